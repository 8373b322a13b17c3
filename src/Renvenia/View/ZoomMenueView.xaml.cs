/*
 * Code-behind for a menu control that closes itself by leaving the main page's layout grid. It
 * then notifies the ZoomMenueViewModel stored in its own resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.ViewModel;
using Ressorcen;
using System.Collections.Generic;
using NorneLia;

namespace Renvenia.View
{
    public partial class ZoomMenueView : UserControl, IMenueView
    {
        public ZoomMenueView()
        {
            InitializeComponent();
        }

        public void CloseButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            Grid LayoutRoot;
            // Only an exact MainPage root qualifies; any other root visual leaves the control in
            // place.
            if (Application.Current.RootVisual.GetType() == typeof(MainPage))
            { 
                LayoutRoot = (Application.Current.RootVisual as MainPage).LayoutRoot;

                if (LayoutRoot != null)
                {
                    LayoutRoot.Children.Remove(this);
                }
            }

            // A missing or differently typed resource makes the cast yield null, and only the
            // notification is skipped.
            ZoomMenueViewModel viewModel = this.Resources["ZoomMenueViewModelDataSource"] as ZoomMenueViewModel; 
            if (viewModel != null)
            {
                viewModel.menueCloseButtonClicked();
            }
        }
    }
}
