/*
 * Shows one configurable attribute of a signal as text. For object ObjNr, the shared
 * RenveniaProzessbildObjekt names the attribute (UniversalAttribut) and the signal
 * (SignalSelektorId). AttributeToText maps that pair to a data ID, reads it through the
 * RenveniaDatenWaechterSingleton and formats it. Numeric attributes use the signal's
 * decimal-places setting and the process picture's decimal separator, while names and units are
 * shown as read. Refresh writes the text and hands the reading's Veraltet flag to
 * ElementEinfrieren; an attribute outside the supported set makes Refresh throw.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using Renvenia.RenveniaDatenbank;
using Extern.Zugriffsfunktionen;
using Renvenia.Converter;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektUniversalanzeige : RenveniaTextElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        /// <summary>
        /// Resolves the singleton on each access instead of holding it in a field.
        /// </summary>
        private static RenveniaDatenWaechterSingleton DatenWaechter { get { return RenveniaDatenWaechterSingleton.Instance; } }

        public RenveniaProzessbildObjektUniversalanzeige(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            this.Visibility = System.Windows.Visibility.Collapsed;
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            this.RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            this.HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);

            this.Fill = new SolidColorBrush(Colors.Transparent);
            this.TextColor = new SolidColorBrush(Colors.Transparent);

            // When the object kind and vertical orientation match, width and height are swapped,
            // e.g. Breite 150 and Hoehe 20 give an element 20 wide and 150 high.
            if (ProzessbildObjektReferenz.ObjektArt(ObjNr) == TObjektArt.OBJEKT_ART_TEXT && ProzessbildObjektReferenz.Orientierung(ObjNr) == TObjektTyp.OBJEKTTYP_VERTIKAL)
            {
                this.Orientierung = System.Windows.Controls.Orientation.Vertical;
                this.Height = ProzessbildObjektReferenz.Breite(ObjNr);
                this.Width = ProzessbildObjektReferenz.Hoehe(ObjNr);
            }
            else
            {
                this.Width = ProzessbildObjektReferenz.Breite(ObjNr);
                this.Height = ProzessbildObjektReferenz.Hoehe(ObjNr);
            }
            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));

        }

        /// <summary>
        /// Aktualisiert das mit diesem PBO-Objekt verknüpfte Attribut.
        /// </summary>
        public void Refresh()
        {
            this.Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }
            TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.Vordergrundfarbe(m_ObjektNummer)).ColorBrush;

            // Both the text and its Veraltet flag come from AttributeToText, whose timestamp is
            // that of the attribute reading itself.
            RenveniaTimeComponentT<string> ausgelesenUniversalanzeige = AttributeToText();
            this.Text = ausgelesenUniversalanzeige.Inhalt;
            this.ElementEinfrieren(ausgelesenUniversalanzeige.Veraltet);
        }

        /// <summary>
        /// Returns the display text for the configured attribute, with the timestamp of the value
        /// it was built from.
        /// </summary>
        private RenveniaTimeComponentT<string> AttributeToText()
        {
            // Fallback result: empty text with a timestamp of status Immer. It is returned only
            // when no attribute is read, which happens for EINHEIT_TXT while the temperature-input
            // reading is Veraltet.
            RenveniaTimeComponentT<string> returnString = new RenveniaTimeComponentT<string>("", new RenveniaZeitstempel(RenveniaZeitstempel.Status.Immer));
            ShowKonfigApiAttribut anzeigeInhalt = this.m_ProzessbildObjektReferenz.UniversalAttribut(m_ObjektNummer);
            RenveniaSelektor signalSelektor = this.m_ProzessbildObjektReferenz.SignalSelektorId(m_ObjektNummer);
            

            // The decimal-places setting is read for every attribute but used only by the four
            // numeric cases below; its own timestamp does not enter the result.
            RenveniaIdWertPaar kommaformatAuslesen = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorKommaformatAttribut(signalSelektor));
            DatenWaechter.LeseId(kommaformatAuslesen);
            RenveniaTimeComponentT<TKomma> kommaformatAktuell = new RenveniaTimeComponentT<TKomma>((TKomma)kommaformatAuslesen.iWert, kommaformatAuslesen.Stempel);
            
            RenveniaIdWertPaar temperatureingangAuslesen = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorTemperatureingangAttribut(signalSelektor));
            DatenWaechter.LeseId(temperatureingangAuslesen);
            // Any value other than _Temp_keine counts as an existing temperature input; this bool,
            // with the reading's timestamp, chooses the unit attribute for EINHEIT_TXT.
            T_TEMPERATUR temperatureingangAktuell = (T_TEMPERATUR)temperatureingangAuslesen.iWert;
            var temperatureingangVorhanden = !(temperatureingangAktuell == T_TEMPERATUR._Temp_keine);
            RenveniaTimeComponentT<bool> temperatureingangVorhandenAktuell = new RenveniaTimeComponentT<bool>(temperatureingangVorhanden, temperatureingangAuslesen.Stempel);
            
            RenveniaIdWertPaar id2Wert = null;
            // Each supported attribute maps to one selector-specific data ID; for example,
            // SKALIERUNG_ENDE uses getSelektorAnzeigebereichEndeAttribut(signalSelektor).
            switch (anzeigeInhalt)
            {
                case ShowKonfigApiAttribut.ANALOG_KANALBEZEICHNUNG:
                    id2Wert = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorBezeichnerAttribut(signalSelektor));
                    break;
                case ShowKonfigApiAttribut.SKALIERUNG_ANFANG:
                    id2Wert = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorAnzeigebereichAnfangAttribut(signalSelektor));
                    break;
                case ShowKonfigApiAttribut.SKALIERUNG_ENDE:
                    id2Wert = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorAnzeigebereichEndeAttribut(signalSelektor));
                    break;
                case ShowKonfigApiAttribut.EINHEIT_TXT:
                    // The unit ID takes the temperature-input flag as an argument, so it is looked
                    // up only while that flag is current; otherwise id2Wert stays null and the
                    // empty fallback is returned.
                    if (temperatureingangVorhandenAktuell.Veraltet == false)
                    {
                        id2Wert = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorEinheitAttribut(signalSelektor, temperatureingangVorhandenAktuell.Inhalt));
                    }
                    break;
                case ShowKonfigApiAttribut.ALARM1_GRENZWERT:
                    id2Wert = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorAlarm1GrenzwertAttribut(signalSelektor));
                    break;
                case ShowKonfigApiAttribut.ALARM2_GRENZWERT:
                    id2Wert = new RenveniaIdWertPaar(HandleSelektorAttribute.getSelektorAlarm2GrenzwertAttribut(signalSelektor));
                    break;
                // Unknown attributes throw instead of showing empty text, and the exception
                // propagates out of Refresh; the message carries the object number.
                default:
                    throw new NotSupportedException("Unbekanntes Attribut für die Universalanzeige (Objektnr. " + m_ObjektNummer + ").");
            }

            if (id2Wert != null)
            {
                DatenWaechter.LeseId(id2Wert);
                string stringAnzeige = "";
                // Range limits and alarm limits are numbers. Their dWert goes through
                // Double2FormatedStringConverter with Nachkommastellen from the decimal-places
                // setting and the process picture's separator, while channel name and unit use the
                // string value Wert.
                if (anzeigeInhalt == ShowKonfigApiAttribut.SKALIERUNG_ANFANG ||
                    anzeigeInhalt == ShowKonfigApiAttribut.SKALIERUNG_ENDE ||
                    anzeigeInhalt == ShowKonfigApiAttribut.ALARM1_GRENZWERT ||
                    anzeigeInhalt == ShowKonfigApiAttribut.ALARM2_GRENZWERT)
                {
                    stringAnzeige = (string)new Double2FormatedStringConverter()
                    {
                        Nachkommastellen = (int)kommaformatAktuell.Inhalt,
                        DezimalTrennzeichen = HandleProzessbild.GetProzessbildDezimalTrennzeichen()
                    }.Convert(id2Wert.dWert, null, null, null);
                }
                else
                {
                    stringAnzeige = id2Wert.Wert;
                }
                // The result carries id2Wert's timestamp, so staleness reflects the attribute
                // actually displayed.
                returnString = new RenveniaTimeComponentT<string>(stringAnzeige, id2Wert.Stempel);
            }

            return returnString;
        }


        /// <summary>
        /// Aktuelles Darstellungselement in diesem Objekt.
        /// </summary>
        public UIElement Graphics
        {
            get { return this; }
        }
    }
}
