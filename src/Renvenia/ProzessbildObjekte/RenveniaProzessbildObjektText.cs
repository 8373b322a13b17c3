/*
 * Shows a text value of one process-picture object. The constructor reads border, font size,
 * alignment, orientation, size and position for object ObjNr from the shared
 * RenveniaProzessbildObjekt. Refresh re-reads visibility, background, text color and the current
 * text with its timestamp, and the element stays collapsed and transparent until Refresh first
 * runs.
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
    public class RenveniaProzessbildObjektText : RenveniaTextElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektText(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            // Hidden until Refresh; fill and text start transparent.
            this.Visibility = System.Windows.Visibility.Collapsed;
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            this.RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            this.HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);

            this.Fill = new SolidColorBrush(Colors.Transparent);
            this.TextColor = new SolidColorBrush(Colors.Transparent);

            // For a vertical text object width and height are swapped, e.g. Breite 200 and Hoehe
            // 24 give an element 24 wide and 200 high.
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
            // Transparent objects get a transparent fill and others get HintergrundFarbe. Colors
            // are rebuilt on each call, so configuration changes show at the next refresh.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }
            TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.Vordergrundfarbe(m_ObjektNummer)).ColorBrush;

            // The text and its Veraltet flag come from the same Textwert reading, so
            // ElementEinfrieren tracks the age of exactly the text shown.
            RenveniaTimeComponentT<string> aktuellerTextwert = m_ProzessbildObjektReferenz.Textwert(m_ObjektNummer);
            this.Text = aktuellerTextwert.Inhalt;
            this.ElementEinfrieren(aktuellerTextwert.Veraltet);
            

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
