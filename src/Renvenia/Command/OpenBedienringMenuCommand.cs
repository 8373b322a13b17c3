/*
 * Opens a BedienringMenueView as a menu, after OpenMenuCommand closes any other open menu.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenBedienringMenuCommand : OpenMenuCommand
	{
        public OpenBedienringMenuCommand() { }

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new BedienringMenueView();
		}
	}
}
