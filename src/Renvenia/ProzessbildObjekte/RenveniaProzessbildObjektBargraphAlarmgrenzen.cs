/*
 * Draws a bargraph with alarm limits for one entry of a shared process-image object, picked by
 * object number. The constructor only sets size and canvas position and leaves the element
 * collapsed, transparent and borderless. Refresh later pulls visibility, colors, scale, decimal
 * places, alarm settings and the current value from the same entry and writes them into the
 * inherited bargraph properties. The decimal places come from a database read keyed by the signal
 * selector, so every Refresh performs one such read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.Converter;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using Extern.Zugriffsfunktionen;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektBargraphAlarmgrenzen : RenveniaBargraphAlarmgrenzenElement, IProzessbildObjekt
    {
        RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;


        public RenveniaProzessbildObjektBargraphAlarmgrenzen(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            m_ObjektNummer = ObjNr;

            //Sichtbarkeit den Silverlight-Property zuordnen
            Visibility = Visibility.Collapsed;

            Width = m_ProzessbildObjektReferenz.Breite(m_ObjektNummer);
            Height = m_ProzessbildObjektReferenz.Hoehe(m_ObjektNummer);
            
            // Starts fully transparent with no border, so nothing shows before the first Refresh
            // supplies the configured colors.
            Foreground = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            Fill = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            Rahmen = RenveniaRahmenElement.RenveniaBorderStyle.None;
            
            //Initialwerte setzen
            Width = m_ProzessbildObjektReferenz.Breite(m_ObjektNummer);
            Height = m_ProzessbildObjektReferenz.Hoehe(m_ObjektNummer);
            Canvas.SetTop(this, m_ProzessbildObjektReferenz.PositionY(m_ObjektNummer));
            Canvas.SetLeft(this, m_ProzessbildObjektReferenz.PositionX(m_ObjektNummer));
        }

        /// <summary>
        /// Aktualisiert das Dargestellte Ereignis
        /// </summary>
        public void Refresh()
        {
            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);
            Foreground = new RenveniaColorValue(m_ProzessbildObjektReferenz.VordergrundfarbeBargraph(m_ObjektNummer)).ColorBrush;

            // A transparent object gets a transparent fill and no border, overriding the
            // configured border style; otherwise both the background color and the border come
            // from the configuration.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
                Rahmen = RenveniaRahmenElement.RenveniaBorderStyle.None;

            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundfarbeBargraph(m_ObjektNummer)).ColorBrush;
                Rahmen = m_ProzessbildObjektReferenz.BorderStyle(m_ObjektNummer);
            }

            // The selector leads to the identifier of its comma-format attribute, which is read
            // through the data guardian singleton; its integer value is then used as the number of
            // decimal places for the scale labels.
            RenveniaSelektor selektor = m_ProzessbildObjektReferenz.SignalSelektorId(m_ObjektNummer);
            RenveniaIdentifier idKomma = Extern.Zugriffsfunktionen.HandleSelektorAttribute.getSelektorKommaformatAttribut(selektor);

            RenveniaIdWertPaar wertKomma = new RenveniaIdWertPaar(idKomma);
            RenveniaDatenbank.RenveniaDatenWaechterSingleton.Instance.LeseId(wertKomma);

            TKomma iKomma = (TKomma)wertKomma.iWert;

            //SkalierungsMinMax
            double skalaMin, skalaMax;
            skalaMin = m_ProzessbildObjektReferenz.SkalaMin(m_ObjektNummer);
            skalaMax = m_ProzessbildObjektReferenz.SkalaMax(m_ObjektNummer);

            // One converter formats both scale ends with the process image's decimal separator;
            // the numeric limits are set alongside their text.
            Double2FormatedStringConverter converter = new Double2FormatedStringConverter();
            converter.Nachkommastellen = (int)iKomma;
            converter.DezimalTrennzeichen = HandleProzessbild.GetProzessbildDezimalTrennzeichen();

            SkalierungMin = skalaMin;
            SkalierungMax = skalaMax;
            SkalierungMinString = (string)converter.Convert(skalaMin, skalaMin.GetType(), null, null);
            SkalierungMaxString = (string)converter.Convert(skalaMax, skalaMax.GetType(), null, null);

            //Alarm und Grenzwerte
            SystemIO.TAlarmTyp alarmMin = m_ProzessbildObjektReferenz.AlarmMin(m_ObjektNummer);
            SystemIO.TAlarmTyp alarmMax = m_ProzessbildObjektReferenz.AlarmMax(m_ObjektNummer);

            // With both alarms off, no alarm is shown. If exactly one is set, that one's type and
            // limit become alarm 1. If both are set, they are shown as one window alarm described
            // by its centre and width.
            if (alarmMin == SystemIO.TAlarmTyp._alarmtyp_OFF && alarmMax == SystemIO.TAlarmTyp._alarmtyp_OFF)
            {
                //keine Einstellungen vorhanden
                Alarm1Alarmtyp = Alarmtyp.Kein;
            }
            else if (alarmMin == SystemIO.TAlarmTyp._alarmtyp_OFF || alarmMax == SystemIO.TAlarmTyp._alarmtyp_OFF)
            {
                //Fall MinOff MaxXalue oder MinValue MaxOff
                if (alarmMin != SystemIO.TAlarmTyp._alarmtyp_OFF)
                {
                    Alarm1Alarmtyp = convertAlarmttypGeraetToAlarmtypBargraph(m_ProzessbildObjektReferenz.AlarmMin(m_ObjektNummer));
                    Alarm1Grenzwert = m_ProzessbildObjektReferenz.GrenzwertAlarmMin(m_ObjektNummer);
                }
                else
                {
                    Alarm1Alarmtyp = convertAlarmttypGeraetToAlarmtypBargraph(m_ProzessbildObjektReferenz.AlarmMax(m_ObjektNummer));
                    Alarm1Grenzwert = m_ProzessbildObjektReferenz.GrenzwertAlarmMax(m_ObjektNummer);
                }
            }
            else
            {
                //Alarmart Fensteralarm
                double min, max, fensterGroesse, grenzeMitte;
                min = m_ProzessbildObjektReferenz.GrenzwertAlarmMin(m_ObjektNummer);
                max = m_ProzessbildObjektReferenz.GrenzwertAlarmMax(m_ObjektNummer);
                // Worked example: min 20 and max 80 give a width of 60 and a centre of 20 + 30 =
                // 50.
                fensterGroesse = max - min;
                grenzeMitte = min + (fensterGroesse / 2);
                
                Alarm1Alarmtyp = Alarmtyp.Fenster;
                Alarm1Grenzwert = grenzeMitte;
                Alarm1Fensterbreite = fensterGroesse;
            }

            //Istwert
            RenveniaTimeComponentT<double> inhaltIstwert = m_ProzessbildObjektReferenz.Analogwert(m_ObjektNummer);
            // The value and its stale flag come from one time component, and on each refresh the
            // flag is passed to ElementEinfrieren together with the new value.
            Istwert = inhaltIstwert.Inhalt;
            ElementEinfrieren(inhaltIstwert.Veraltet);
        }

        /// <summary>
        /// Wandelt den Alarmtyp des Geräts in den Alarmtyp des Bargraphen
        /// </summary>
        public static Alarmtyp convertAlarmttypGeraetToAlarmtypBargraph(SystemIO.TAlarmTyp alarmtypGeraet)
        {
            // Starts at Kein, and the default case leaves it there, so any device alarm type other
            // than MIN or MAX maps to Kein.
            RenveniaBargraphAlarmgrenzenElement.Alarmtyp result = RenveniaBargraphAlarmgrenzenElement.Alarmtyp.Kein;

            switch(alarmtypGeraet)
            {
                case TAlarmTyp._alarmtyp_OFF:
                    result = RenveniaBargraphAlarmgrenzenElement.Alarmtyp.Kein;
                    break;
                case TAlarmTyp._alarmtyp_MIN:
                    result = RenveniaBargraphAlarmgrenzenElement.Alarmtyp.Min;
                    break;
                case TAlarmTyp._alarmtyp_MAX:
                    result = RenveniaBargraphAlarmgrenzenElement.Alarmtyp.Max;
                    break;
                default:
                   break;
            }

            return result;
        }

        #region Properties
        public UIElement Graphics
        {
            get
            {
                // Returns the element itself, so callers place this object directly in the visual
                // tree.
                return this;
            }
        }
        #endregion  
    }
}
