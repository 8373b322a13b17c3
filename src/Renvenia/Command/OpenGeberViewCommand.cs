/*
 * Replaces all main-page views with a GeberContent view via OpenViewCommand.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenGeberViewCommand : OpenViewCommand
	{
		protected override System.Windows.FrameworkElement createNewView()
		{
			return new GeberContent();
		}
	}
}
