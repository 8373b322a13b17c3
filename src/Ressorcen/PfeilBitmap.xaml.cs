/*
 * Arrow icon holding two arrow shapes, Pfeil_rauf and Pfeil_runter; RichtungPfeil sets both on
 * each call so exactly one is visible.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class PfeilBitmap : UserControl
    {
        /// <summary>
        /// Defaults to false, which shows the downward arrow.
        /// </summary>
        public PfeilBitmap()
            :this(false)
        {
        }

        public PfeilBitmap(bool brauf)
        {
            InitializeComponent();
            this.RichtungPfeil(brauf);
        }

        /// <summary>
        /// Can be called repeatedly to flip direction, since each call sets both shapes and leaves
        /// no earlier state behind.
        /// </summary>
        public void RichtungPfeil(bool brauf)
        {
            if (brauf)
            {
                // Pfeil runterzeigend ist unsichtbar
                this.Pfeil_runter.Visibility = Visibility.Collapsed;
                // Pfeil raufzeigend ist sichtbar
                this.Pfeil_rauf.Visibility = Visibility.Visible;
            }
            else
            {
                // Pfeil runterzeigend, sichtbar
                this.Pfeil_runter.Visibility = Visibility.Visible;
                // Pfeil raufzeigend ist unsichtbar
                this.Pfeil_rauf.Visibility = Visibility.Collapsed;
            }
        }
    }
}
