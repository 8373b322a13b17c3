/*
 * A WPF user control whose integer BildIndex dependency property selects which of two screen-reset
 * types FensterTyp reports, and is forwarded to a view model held in the control's resources. Each
 * change to BildIndex runs the callback that copies the value to that view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renvenia.View
{
    public partial class ReglerUebersichtsContent : UserControl, IFensterTyp
    {
        public Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset FensterTyp
        {
            get
            {
                // Only 0 and 1 are mapped; any other index throws when FensterTyp is read, not
                // when BildIndex is set.
                if (BildIndex == 0)
                    return Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset._SammelBild;
                else if (BildIndex == 1)
                    return Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset._SammelBild2;
                else
                    throw new NotSupportedException("Unbekannter Reglerindex");
            }
        }

        /// <summary>
        /// With the default 0, a new control reports _SammelBild; the callback fires only on
        /// changes, so the default is never pushed to the view model.
        /// </summary>
        public static readonly DependencyProperty BildIndexProperty =
            DependencyProperty.Register("BildIndex", typeof(int),
            typeof(ReglerUebersichtsContent), new PropertyMetadata(0, BildIndexChanged));  

        public int BildIndex
        {
            get { return (int)GetValue(BildIndexProperty); }
            set { SetValue(BildIndexProperty, value); }
        }

        private static void BildIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ReglerUebersichtsContent uebersichtContent = sender as ReglerUebersichtsContent;
            int bildIndex = (int)e.NewValue;
            // If the resource is missing or of another type, the new index is not forwarded.
            Renvenia.ViewModel.ReglerUebersichtsViewModel uebersichtViewModel = uebersichtContent.Resources["ReglerUebersichtsViewModelDataSource"] as Renvenia.ViewModel.ReglerUebersichtsViewModel;
            if (uebersichtViewModel != null) uebersichtViewModel.BildIndex = bildIndex;
        }

        public ReglerUebersichtsContent()
        {
            InitializeComponent();
        }
    }
}
