/*
 * Opens the alarm menu through OpenMenuCommand, which first closes any other open menu.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenAlarmMenuCommand : OpenMenuCommand
	{
        public OpenAlarmMenuCommand() { }

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new AlarmMenueView();
		}
	}
}
