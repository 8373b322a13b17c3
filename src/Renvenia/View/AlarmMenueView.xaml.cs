using System.Windows;
using System.Windows.Controls;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.ViewModel;
using Ressorcen;
using Renvenia.View;

using Renvenia.RenveniaBasics;

namespace Renvenia.View
{
    /// <summary>
    /// This is a view (GUI) that is used by Renvenia Dicon Touch to show
    /// the complete Alarm Status
    /// you can select one of two types of events by pushing one of 
    /// those buttons
    /// 
    /// KickOff-Buttons to visualize Historie der Eingänge and Gerätealarme!
    /// 
    /// the in-ressources-availabe ListenViews are used and parametrized
    /// </summary>
    public partial class AlarmMenueView : UserControl, IMenueView
    {
        public AlarmMenueView()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// this is called whenever the CloseButton is clicked
        /// is implemenmted in a way that the interface for Menues can be used
        /// Menues are able to dessolve themselves from the MainPage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CloseButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            // Only a MainPage root is handled; with any other root visual the view stays in the
            // tree, but the view model is still told the menu closed.
            if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
            {
                Grid LayoutRoot = ((NorneLia.MainPage)(Application.Current.RootVisual)).LayoutRoot;
                if (LayoutRoot != null)
                {
                    // Removing the menu from the page's layout root closes it; removing a child
                    // that is not there has no effect.
                    LayoutRoot.Children.Remove(this);
                }
            }
            // The view model is notified after removal, fetched from the same resource key the
            // XAML uses as the data context.
            AlarmMenueViewModel vmEvent = this.Resources["AlarmMenueViewModelDataSource"] as AlarmMenueViewModel;
            if (vmEvent != null)
            {
                vmEvent.menueCloseButtonClicked();
            }
        }
        
    }

}
