/*
 * Replaces all main-page views with a BedienungGesperrtView, through OpenViewCommand.
 */
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenBedienungGesperrtViewCommand : OpenViewCommand
	{
		protected override System.Windows.FrameworkElement createNewView()
		{
			return new BedienungGesperrtView();
		}
	}
}
