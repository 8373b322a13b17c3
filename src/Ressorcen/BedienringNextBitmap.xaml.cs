/*
 * Icon control that can start fully collapsed and carries an overlay shape, Graufilter, filled
 * with the window background brush. Callers switch that overlay on with Filter_ein and off with
 * Filter_aus to grey out the icon.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public partial class BedienringNextBitmap : UserControl
    {
        public BedienringNextBitmap(bool ausblenden)
        {
            InitializeComponent();
            // The overlay takes the shared window background brush, so when visible it has the
            // same fill as the window behind it.
            this.Graufilter.Fill = RenveniaWindow.FarbeFensterHintergrund;
            // With ausblenden true the whole LayoutRoot collapses and takes no layout space; with
            // false it is shown.
            if (!ausblenden)
            {
                this.LayoutRoot.Visibility = Visibility.Visible;
            }
            else
            {
                this.LayoutRoot.Visibility = Visibility.Collapsed;
            }
            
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
