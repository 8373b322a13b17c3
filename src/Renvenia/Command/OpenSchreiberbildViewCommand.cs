/*
 * Replaces all main-page views with a SchreiberBildView. It uses the picture index given to the
 * constructor, set when Execute creates the view.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenSchreiberbildViewCommand : OpenViewCommand
	{
		private int m_BildIndex = 0;

		public OpenSchreiberbildViewCommand(int bildIndex) 
		{
			m_BildIndex = bildIndex;
		}

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new SchreiberBildView() { BildIndex = m_BildIndex };
		}
	}
}
