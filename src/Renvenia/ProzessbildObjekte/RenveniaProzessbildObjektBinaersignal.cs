/*
 * Shows a binary signal of one process-picture object as text. The constructor copies layout
 * values for object ObjNr from the shared RenveniaProzessbildObjekt. Each Refresh call re-reads
 * visibility, background, the current bool value and its staleness from that same reference. The
 * bool value decides which of the two configured texts and text colors is shown, and the element
 * stays collapsed and transparent until Refresh first runs.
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
    public class RenveniaProzessbildObjektBinaersignal : RenveniaTextElement, IProzessbildObjekt
    {
        /// <summary>
        /// Configuration and live data are queried from this reference by object number; the
        /// element keeps no copies of them, so each Refresh sees the current values.
        /// </summary>
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektBinaersignal(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            // Stays hidden, with transparent fill and text, until the first Refresh supplies
            // visibility and colors.
            this.Visibility = System.Windows.Visibility.Collapsed;
            this.Width = ProzessbildObjektReferenz.Breite(ObjNr);
            this.Height = ProzessbildObjektReferenz.Hoehe(ObjNr);
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            this.Fill = new SolidColorBrush(Colors.Transparent);
            this.TextColor = new SolidColorBrush(Colors.Transparent);
            this.RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            this.Text = "";

            this.HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);

            // For a vertical binary signal the configured width and height are swapped, e.g.
            // Breite 120 and Hoehe 20 give an element 20 wide and 120 high; otherwise they are
            // taken as configured.
            if (ProzessbildObjektReferenz.ObjektArt(ObjNr) == TObjektArt.OBJEKT_ART_BINAERSIGNAL && ProzessbildObjektReferenz.Orientierung(ObjNr) == TObjektTyp.OBJEKTTYP_VERTIKAL)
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
            // Canvas attached properties; they position the element only while it sits on a
            // Canvas.
            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));
        }


        /// <summary>
        /// Aktualisiert das mit diesem PBO-Objekt verknüpfte Attribut.
        /// </summary>
        public void Refresh()
        {

            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);
            // Transparent objects get a transparent fill, all others the HintergrundFarbe read on
            // this call.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }
            // True selects TextAn and FarbeAn, false selects TextAus and FarbeAus.
            RenveniaTimeComponentT<bool> BinaersignalAktuell = m_ProzessbildObjektReferenz.Boolwert(m_ObjektNummer);
            if (BinaersignalAktuell.Inhalt == true)
            {
                Text = m_ProzessbildObjektReferenz.TextAn(m_ObjektNummer);
                TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.FarbeAn(m_ObjektNummer)).ColorBrush;
            }
            else
            {
                Text = m_ProzessbildObjektReferenz.TextAus(m_ObjektNummer);
                TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.FarbeAus(m_ObjektNummer)).ColorBrush;
 
            }

            // The Veraltet flag of the same bool reading goes to ElementEinfrieren, so the frozen
            // state tracks the age of the value shown.
            ElementEinfrieren(BinaersignalAktuell.Veraltet);
                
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
