/*
 * Replaces all main-page views with a ReglerContent view. The controller index comes from the
 * constructor and is applied when Execute creates the view.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenReglerViewCommand : OpenViewCommand
	{
		private int m_ReglerIndex = 0;

		public OpenReglerViewCommand(int reglerIndex) 
		{
			m_ReglerIndex = reglerIndex;
		}

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new ReglerContent() { ReglerIndex = m_ReglerIndex};
		}
	}
}
