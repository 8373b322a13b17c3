/*
 * Draws an alarm bell whose fill colour and surrounding arcs show one of four states. The setter
 * maps a state to a brush and to a set of visible arcs; the getter recovers the state from the
 * bell's current brush.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public partial class AlarmBitmap : UserControl
    {
        /// <summary>
        /// The four brushes are per-instance fields because the getter identifies the state by
        /// comparing against these exact objects.
        /// </summary>
        private SolidColorBrush m_Gruen = new SolidColorBrush(Color.FromArgb(255, 0, 255, 0));
        private SolidColorBrush m_Rot = new SolidColorBrush(Colors.Red);
        private SolidColorBrush m_Gelb = new SolidColorBrush(Colors.Yellow);
        private SolidColorBrush m_Grau = RenveniaRahmenElement.Blaugrau;

        public enum GlockenFarbe { KeinAlarm_gruen, Alarm_rot, Stoerung_gelb, Deaktiviert_grau }

        public AlarmBitmap()
        {
            InitializeComponent();
        }

        public GlockenFarbe ColorGlocke
        {
            get
            {
                // The == comparison matches the brush object itself, not its colour, so only a
                // fill assigned by this setter is recognised. Any other fill, including an
                // equal-coloured brush set elsewhere, falls through to Deaktiviert_grau.
                if ( this.Glocke1.Fill == m_Gruen )
                    return GlockenFarbe.KeinAlarm_gruen;
                else if ( this.Glocke1.Fill == m_Rot )
                    return GlockenFarbe.Alarm_rot;
                else if ( this.Glocke1.Fill == m_Gelb )
                    return GlockenFarbe.Stoerung_gelb;
                else 
                    return GlockenFarbe.Deaktiviert_grau;
            }
            set
            {
                // The number of visible arcs rises with severity: none for green and grey, the two
                // small arcs for yellow, all four for red. A value outside the enum matches no
                // case and leaves fill and arcs unchanged.
                switch ( value )
                {
                    case GlockenFarbe.KeinAlarm_gruen:
                        this.Glocke1.Fill = m_Gruen;
                        this.arcGrossLinks.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcGrossRechts.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcKleinLinks.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcKleinRechts.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case GlockenFarbe.Alarm_rot:
                        this.Glocke1.Fill = m_Rot;
                        this.arcGrossLinks.Visibility = System.Windows.Visibility.Visible;
                        this.arcGrossRechts.Visibility = System.Windows.Visibility.Visible;
                        this.arcKleinLinks.Visibility = System.Windows.Visibility.Visible;
                        this.arcKleinRechts.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case GlockenFarbe.Stoerung_gelb:
                        this.Glocke1.Fill = m_Gelb;
                        this.arcGrossLinks.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcGrossRechts.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcKleinLinks.Visibility = System.Windows.Visibility.Visible;
                        this.arcKleinRechts.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case GlockenFarbe.Deaktiviert_grau:
                        this.Glocke1.Fill = m_Grau;
                        this.arcGrossLinks.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcGrossRechts.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcKleinLinks.Visibility = System.Windows.Visibility.Collapsed;
                        this.arcKleinRechts.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                }
            }
        }

    }
}
