/*
 * Replaces all main-page views with a ProzessbildView. It uses the picture index given to the
 * constructor, applied when the view is created during Execute.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenProzessbildViewCommand : OpenViewCommand
	{
		private int m_BildIndex = 0;

		public OpenProzessbildViewCommand(int bildIndex) 
		{
			m_BildIndex = bildIndex;
		}

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new ProzessbildView() { BildIndex = m_BildIndex};
		}
	}
}
