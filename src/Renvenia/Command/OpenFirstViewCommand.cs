/*
 * Command that is always executable. When the application's root visual is the main page, it adds
 * a new search view, opened with the oeffneErstesBild action, to the page's layout grid at the top
 * left with a 12-pixel margin.
 */
using System.Windows;
using System.Windows.Controls;
using Renvenia.View;

namespace Renvenia.Command
{
    public class OpenFirstViewCommand : CommandBase
    {
        public OpenFirstViewCommand() : base() { }

        public override void Execute(object parameter)
        {
            Grid layoutRoot = null;

            // The type test is exact, so a root visual of any other type, derived types included,
            // leaves the grid null and nothing is added.
            if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
            {
                layoutRoot = ((NorneLia.MainPage)Application.Current.RootVisual).LayoutRoot;
            }

            if (layoutRoot != null)
            {
                FrameworkElement fElem = new SucheBedienringFensterView(BedienringAktion.oeffneErstesBild);
                fElem.HorizontalAlignment = HorizontalAlignment.Left;
                fElem.VerticalAlignment = VerticalAlignment.Top;
                fElem.Margin = new Thickness(12, 12, 0, 0);
                // Each execution adds another view instance.
                layoutRoot.Children.Add(fElem);
            }
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }
    }
}
