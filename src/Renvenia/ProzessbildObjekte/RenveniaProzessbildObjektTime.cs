/*
 * Shows a time-span value of one process-picture object as a formatted string. The constructor
 * takes border, font, alignment, orientation, size, position and the colors for object ObjNr from
 * the shared RenveniaProzessbildObjekt. Refresh re-reads visibility, colors and the value with its
 * timestamp. Because colors are set in both places, they are already correct when the element
 * first becomes visible.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektTime : RenveniaTextElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektTime(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            this.Visibility = System.Windows.Visibility.Collapsed;
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            this.RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            this.HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);

            // Colors are applied here already, from ObjektTransparent, HintergrundFarbe and
            // Vordergrundfarbe; the element still starts collapsed.
            if (ProzessbildObjektReferenz.ObjektTransparent(ObjNr))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(ProzessbildObjektReferenz.HintergrundFarbe(ObjNr)).ColorBrush;
            }
            TextColor = new RenveniaColorValue(ProzessbildObjektReferenz.Vordergrundfarbe(ObjNr)).ColorBrush;

            // A vertical time object only switches Orientierung; width and height below are taken
            // unswapped.
            if (ProzessbildObjektReferenz.ObjektArt(ObjNr) == TObjektArt.OBJEKT_ART_ZEIT && ProzessbildObjektReferenz.Orientierung(ObjNr) == TObjektTyp.OBJEKTTYP_VERTIKAL)
            {
                this.Orientierung = System.Windows.Controls.Orientation.Vertical;
            }
            this.Width = ProzessbildObjektReferenz.Breite(ObjNr);
            this.Height = ProzessbildObjektReferenz.Hoehe(ObjNr);

            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));
        }

        /// <summary>
        /// Aktualisiert das mit diesem PBO-Objekt verknüpfte Attribut.
        /// </summary>
        public void Refresh()
        {
            this.Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);
            // Background and text color are read again here, so changes made after construction
            // appear at the next refresh.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }
            TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.Vordergrundfarbe(m_ObjektNummer)).ColorBrush;

            // TimespanwertString supplies text and timestamp in one reading; its Veraltet flag
            // goes to ElementEinfrieren, so the frozen state matches the text shown.
            RenveniaTimeComponentT<string> aktulleUhrzeitStringMitEinheit = m_ProzessbildObjektReferenz.TimespanwertString(m_ObjektNummer);
            this.Text = aktulleUhrzeitStringMitEinheit.Inhalt;
            this.ElementEinfrieren(aktulleUhrzeitStringMitEinheit.Veraltet);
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
