/*
 * Icon control with an optional arrow, Pfeil, and a Graufilter overlay painted in the window
 * background brush. The constructor arguments fix arrow and overall visibility, and Filter_ein and
 * Filter_aus toggle the overlay afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class ChannelBitmap : UserControl
    {
        public ChannelBitmap()
        {
            InitializeComponent();
            this.Graufilter.Fill = Renvenia.RenveniaGrafikBibliothek.RenveniaWindow.FarbeFensterHintergrund;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the markup is loaded and the overlay
        /// brush set before Pfeil or LayoutRoot are touched.
        /// </summary>
        public ChannelBitmap(bool NextPfeil, bool ausblenden)
            : this()
        {
            // When ausblenden is true the arrow setting is ignored and the whole LayoutRoot
            // collapses; otherwise NextPfeil alone decides whether Pfeil shows.
            if (!ausblenden)
            {
                if (NextPfeil)
                {
                    this.Pfeil.Visibility = Visibility.Visible;
                }
                else
                {
                    this.Pfeil.Visibility = Visibility.Collapsed;
                }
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
