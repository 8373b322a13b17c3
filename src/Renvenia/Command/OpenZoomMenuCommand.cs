using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenZoomMenuCommand : OpenMenuCommand
	{
		/// <summary>
		/// Opens the ZoomMenueView as a menu, after OpenMenuCommand closes any other open menu.
		/// </summary>
		public OpenZoomMenuCommand() { }

		protected override System.Windows.FrameworkElement createNewView()
		{
			return new ZoomMenueView();
		}
	}
}
