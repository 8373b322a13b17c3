/*
 * A ring graphic that can be hidden at construction and can have a grey filter layer switched on
 * or off over it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class BedienringBitmap : UserControl
    {
        public BedienringBitmap(bool ausblenden)
        {
            InitializeComponent();
            // Passing true for ausblenden collapses the whole layout root; false makes it visible.
            if (!ausblenden)
            {
                LayoutRoot.Visibility = Visibility.Visible;
            }
            else
            {
                LayoutRoot.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Only the filter layer's visibility changes; the ring underneath stays as it is.
        /// </summary>
        public void Filter_ein()
        {
            Graufilter.Visibility = System.Windows.Visibility.Visible;
        }

        public void Filter_aus()
        {
            Graufilter.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
