/*
 * Icon with a Graufilter overlay painted in the window background brush; Filter_ein shows the
 * overlay and Filter_aus collapses it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class HistoryBitmap : UserControl
    {
        public HistoryBitmap()
        {
            InitializeComponent();
            // The fill is set here, after InitializeComponent, because Graufilter exists only once
            // the markup is loaded.
            this.Graufilter.Fill = Renvenia.RenveniaGrafikBibliothek.RenveniaWindow.FarbeFensterHintergrund;
        }
        public void Filter_ein()
        {
            this.Graufilter.Visibility = Visibility.Visible;
        }
        public void Filter_aus()
        {
            this.Graufilter.Visibility = Visibility.Collapsed;
        }
    }
}
