/*
 * Network icon with an overlaid Netz_off symbol; NetzAus shows or collapses that symbol and can be
 * called again at any time after construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class NetzBitmap : UserControl
    {
        /// <summary>
        /// Parameterless construction defaults to the off state, so the Netz_off symbol is visible
        /// until NetzAus(false) is called.
        /// </summary>
        public NetzBitmap()
            :this(true)
        {   }

        public NetzBitmap(bool bNetzOff)
        {
            InitializeComponent();
            this.NetzAus(bNetzOff);

        }

        /// <summary>
        /// Blendet das Netz-aus-Symbol ein oder aus.
        /// </summary>
        /// <param name="bNetzOff">
        ///     true = Netz-aus-Symbol sichtbar
        ///     false = Netz-aus-Symbol ausgeblendet</param>
        public void NetzAus(bool bNetzOff)
        {
            if (bNetzOff)
            {
                this.Netz_off.Visibility = Visibility.Visible;
            }
            else
            {
                this.Netz_off.Visibility = Visibility.Collapsed;
            }
        }
    }
}
