/*
 * Shows an integer value of one process-picture object as text. The constructor takes border, font
 * size, alignment, size and position for object ObjNr from the shared RenveniaProzessbildObjekt.
 * Refresh re-reads visibility, colors and the value already formatted as a string, and passes the
 * reading's staleness to ElementEinfrieren.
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
    public class RenveniaProzessbildObjektInteger : RenveniaTextElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;
        public RenveniaProzessbildObjektInteger(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            // Hidden and transparent until the first Refresh sets visibility and colors.
            this.Visibility = System.Windows.Visibility.Collapsed;
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            this.RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            this.HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);


            this.Fill = new SolidColorBrush(Colors.Transparent);
            this.TextColor = new SolidColorBrush(Colors.Transparent);
            // For a vertical integer signal only the orientation changes; width and height below
            // are applied unswapped.
            if (ProzessbildObjektReferenz.ObjektArt(ObjNr) == TObjektArt.OBJEKT_ART_INTEGERSIGNAL && ProzessbildObjektReferenz.Orientierung(ObjNr) == TObjektTyp.OBJEKTTYP_VERTIKAL)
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
            // Background is transparent when the object is flagged transparent, otherwise taken
            // from HintergrundFarbe; the text color comes from Vordergrundfarbe on each call.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }
            TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.Vordergrundfarbe(m_ObjektNummer)).ColorBrush;

            // IntegerwertString returns the text together with its timestamp, so the displayed
            // text and its Veraltet flag come from one reading.
            RenveniaTimeComponentT<string> IntegerWertAktuell = m_ProzessbildObjektReferenz.IntegerwertString(m_ObjektNummer);
            this.Text = IntegerWertAktuell.Inhalt;
            ElementEinfrieren(IntegerWertAktuell.Veraltet);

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
