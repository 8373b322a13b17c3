/*
 * An alarm bell button for the toolbar that holds one bell graphic and shows its state as a
 * colour. The constructor creates the bell in green and adds it to the button through the
 * inherited Add. Setting GlockenZustand goes through a dependency property whose change callback
 * recolours that same bell, so styles and bindings can drive the colour.
 */
using Renvenia.RenveniaGrafikBibliothek;
using System.Windows;
using Renvenia.ProzessbildObjekte;

namespace Ressorcen
{
    public class ToolbarButtonAlarm : RenveniaButtonElement
    {

        public enum GlockenZustaende
        { 
            Normal = 0,
            Alarm = 1,
            Stoerung = 2,
            Inaktiv = 3
        }
        /// <summary>
        /// The default Normal matches the green set in the constructor, so no callback is needed
        /// before the first change.
        /// </summary>
        public static readonly DependencyProperty GlockenZustandProperty =
            DependencyProperty.Register("GlockenZustand", typeof(GlockenZustaende), typeof(ToolbarButtonAlarm),
            new PropertyMetadata(GlockenZustaende.Normal, ToolbarButtonAlarmZustandChanged));

        
        /// <summary>
        /// Created in the constructor, before any change callback can run, so the callback can use
        /// it without a null check.
        /// </summary>
        private GlockeBitmap m_Glocke;

        public ToolbarButtonAlarm()
        {
            this.ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            this.m_Glocke = new GlockeBitmap();
            this.m_Glocke.ColorGlocke = GlockeBitmap.GlockenFarbe.KeinAlarm_gruen;
            this.Add(m_Glocke);            
        }

        /// <summary>
        /// Virtual wrapper; the colour changes only through the dependency property callback, not
        /// in this setter.
        /// </summary>
        public virtual GlockenZustaende GlockenZustand
        {
            get { return (GlockenZustaende)GetValue(GlockenZustandProperty); }
            set { SetValue(GlockenZustandProperty, value); }
        }


        private static void ToolbarButtonAlarmZustandChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolbarButtonAlarm alarmButton = (ToolbarButtonAlarm)sender;
            // One case for each of the four states; a value outside the enum would leave the
            // colour unchanged.
            switch ((GlockenZustaende)e.NewValue)
            {
                case GlockenZustaende.Normal:
                    alarmButton.m_Glocke.ColorGlocke = GlockeBitmap.GlockenFarbe.KeinAlarm_gruen;
                    break;
                case GlockenZustaende.Stoerung:
                    alarmButton.m_Glocke.ColorGlocke = GlockeBitmap.GlockenFarbe.Stoerung_gelb;
                    break;
                case GlockenZustaende.Alarm:
                    alarmButton.m_Glocke.ColorGlocke = GlockeBitmap.GlockenFarbe.Alarm_rot;
                    break;
                case GlockenZustaende.Inaktiv:
                    alarmButton.m_Glocke.ColorGlocke = GlockeBitmap.GlockenFarbe.Deaktiviert_grau;
                    break;
            }//switch
        }

    }
}
