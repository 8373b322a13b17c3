/*
 * Replaces all main-page views with a ReglerUebersichtsContent view. Its BildIndex is the index
 * stored by the constructor and set when Execute creates the view.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenReglerUebersichtsViewCommand : OpenViewCommand
	{
		private int m_BildIndex = 0;

		public OpenReglerUebersichtsViewCommand(int bildIndex) 
		{
			m_BildIndex = bildIndex;
		}

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new ReglerUebersichtsContent() { BildIndex = m_BildIndex };
		}
	}
}
