/*
 * Replaces all main-page views with a new AnmeldungsView via OpenViewCommand.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenAnmeldungsCommand : OpenViewCommand
	{
		protected override System.Windows.FrameworkElement createNewView()
		{
			return new AnmeldungsView();
		}
	}
}
