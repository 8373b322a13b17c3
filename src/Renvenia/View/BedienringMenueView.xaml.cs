/*
 * Code-behind for a menu control that closes itself. Its close handler first detaches the control
 * from the main page's layout grid. It then tells the view model kept in its own resources that
 * the menu was closed.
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
    public partial class BedienringMenueView : UserControl, IMenueView
    {
        public BedienringMenueView()
        {
            InitializeComponent();
        }

        public void CloseButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            Grid LayoutRoot;
            // The check compares exact types, so a root visual of a type derived from MainPage
            // leaves the control attached.
            if (Application.Current.RootVisual.GetType() == typeof(MainPage))
            { 
                LayoutRoot = (Application.Current.RootVisual as MainPage).LayoutRoot;

                if (LayoutRoot != null)
                {
                    LayoutRoot.Children.Remove(this);
                }
            }

            // Removal and notification are independent: if this lookup yields no
            // BedienringMenueViewModel, the control is still removed but nothing is notified.
            BedienringMenueViewModel viewModel = this.Resources["BedienringMenueViewModelDataSource"] as BedienringMenueViewModel; 
            if (viewModel != null)
            {
                viewModel.menueCloseButtonClicked();
            }
        }
    }
}
