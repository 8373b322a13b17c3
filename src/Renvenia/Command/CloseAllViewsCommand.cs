/*
 * Closes every view via OpenViewCommand; returning null here opens nothing afterwards.
 */
namespace Renvenia.Command
{
	public class CloseAllViewsCommand : OpenViewCommand
	{
		public CloseAllViewsCommand() { }

		protected override System.Windows.FrameworkElement createNewView()
		{
			return null;
		}
	}
}
