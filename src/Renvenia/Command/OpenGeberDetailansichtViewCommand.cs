/*
 * Replaces all main-page views with a new GeberDetailansicht via OpenViewCommand.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenGeberDetailansichtViewCommand : OpenViewCommand
	{
		protected override System.Windows.FrameworkElement createNewView()
		{
			return new GeberDetailansicht();
		}
	}
}
