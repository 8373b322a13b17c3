/*
 * Bell icon whose state lives only in the fill brush of GlockenKoerper plus the visibility of four
 * arc shapes. Setting ColorGlocke picks one of four brushes held in fields and shows zero, two or
 * four arcs. Reading it compares the current fill against those same brush instances by reference,
 * so the setter and getter must share them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public partial class GlockeBitmap : UserControl
    {
        /// <summary>
        /// Four states, each mapped in the setter to one brush and one arc pattern.
        /// </summary>
        public enum GlockenFarbe { KeinAlarm_gruen,Alarm_rot,Stoerung_gelb,Deaktiviert_grau};
        /// <summary>
        /// These exact instances must be assigned for the getter to recognise them; a separately
        /// created brush of the same colour would read back as Deaktiviert_grau.
        /// </summary>
        private SolidColorBrush m_gruen = new SolidColorBrush(Color.FromArgb(255,0,255,0));
        private SolidColorBrush m_rot   = new SolidColorBrush(Colors.Red);
        private SolidColorBrush m_gelb  = new SolidColorBrush(Colors.Yellow);
        /// <summary>
        /// Shared brush from RenveniaRahmenElement rather than a new instance; the getter never
        /// tests it, since every fill that matches none of the other three counts as grey.
        /// </summary>
        private SolidColorBrush m_gray = RenveniaRahmenElement.Blaugrau;

        public GlockenFarbe ColorGlocke
        {
            get
            {
                // Reference comparison: any fill not assigned by the setter, including whatever
                // the markup sets before the setter first runs, falls through to Deaktiviert_grau.
                if (GlockenKoerper.Fill == m_gruen)
                    return GlockenFarbe.KeinAlarm_gruen;
                else if(GlockenKoerper.Fill == m_rot)
                    return GlockenFarbe.Alarm_rot;
                else if (GlockenKoerper.Fill == m_gelb)
                    return GlockenFarbe.Stoerung_gelb;
                else 
                    return GlockenFarbe.Deaktiviert_grau;
            }
            set
            {
                // Values outside the four enum members match no case and leave fill and arcs
                // unchanged.
                switch (value) 
                {
                    case GlockenFarbe.KeinAlarm_gruen:
                        this.GlockenKoerper.Fill = m_gruen;
                        this.arcGrossLinks.Visibility = Visibility.Collapsed;
                        this.arcGrossRechts.Visibility = Visibility.Collapsed;
                        this.arcKleinLinks.Visibility = Visibility.Collapsed;
                        this.arcKleinRechts.Visibility = Visibility.Collapsed;
                        break;

                        // Alarm shows all four arcs, both large and both small.
                        case GlockenFarbe.Alarm_rot:
                        this.GlockenKoerper.Fill = m_rot;
                        this.arcGrossLinks.Visibility = Visibility.Visible;
                        this.arcGrossRechts.Visibility = Visibility.Visible;
                        this.arcKleinLinks.Visibility = Visibility.Visible;
                        this.arcKleinRechts.Visibility = Visibility.Visible;
                        break;


                        // Fault shows only the two small arcs: arcKleinLinks and arcKleinRechts
                        // visible, both large arcs collapsed.
                        case GlockenFarbe.Stoerung_gelb:
                        this.GlockenKoerper.Fill = m_gelb;
                        this.arcGrossLinks.Visibility = Visibility.Collapsed;
                        this.arcGrossRechts.Visibility = Visibility.Collapsed;
                        this.arcKleinLinks.Visibility = Visibility.Visible;
                        this.arcKleinRechts.Visibility = Visibility.Visible;
                        break;


                        // Same arc pattern as KeinAlarm_gruen, all four collapsed; only the fill
                        // differs.
                        case GlockenFarbe.Deaktiviert_grau:
                        this.GlockenKoerper.Fill = m_gray;
                        this.arcGrossLinks.Visibility = Visibility.Collapsed;
                        this.arcGrossRechts.Visibility = Visibility.Collapsed;
                        this.arcKleinLinks.Visibility = Visibility.Collapsed;
                        this.arcKleinRechts.Visibility = Visibility.Collapsed;
                        break;
                }
            }


        }
        public GlockeBitmap()
        {
            InitializeComponent();
        }
    }
}
