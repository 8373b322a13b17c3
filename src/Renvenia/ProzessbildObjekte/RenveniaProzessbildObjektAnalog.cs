/*
 * Shows one analog process-image object as a text element. The constructor copies border, font
 * size, alignment, colours, size and canvas position for object number ObjNr from the shared
 * RenveniaProzessbildObjekt. Refresh re-reads visibility, colours and the formatted value from the
 * same reference and object number, and the element stays collapsed until the first Refresh.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGrafikBibliothek;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektAnalog : RenveniaTextElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektAnalog(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            m_ObjektNummer = ObjNr;
            Visibility = Visibility.Collapsed;

            RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);
                        
            // A transparent object ignores HintergrundFarbe, while the foreground colour is
            // applied in either case.
            if (ProzessbildObjektReferenz.ObjektTransparent(ObjNr) == true)
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(ProzessbildObjektReferenz.HintergrundFarbe(ObjNr)).ColorBrush;                
            }
            TextColor = new RenveniaColorValue(ProzessbildObjektReferenz.Vordergrundfarbe(ObjNr)).ColorBrush;

            // Vertikale Darstellung aendern            
            if (ProzessbildObjektReferenz.ObjektArt(ObjNr) == SystemIO.TObjektArt.OBJEKT_ART_ANALOGSIGNAL && ProzessbildObjektReferenz.Orientierung(ObjNr) == SystemIO.TObjektTyp.OBJEKTTYP_VERTIKAL)
            {
                // A vertical analog signal swaps the dimensions and sets the orientation to
                // Horizontal. With Breite 100 and Hoehe 20 the element becomes 20 wide and 100
                // high.
                Orientierung = Orientation.Horizontal;
                Height = ProzessbildObjektReferenz.Breite(ObjNr);
                Width = ProzessbildObjektReferenz.Hoehe(ObjNr);
            }
            else
            {
                // Every other case, including other object kinds with vertical orientation, keeps
                // Breite as the width and Hoehe as the height.
                Width = ProzessbildObjektReferenz.Breite(ObjNr);
                Height = ProzessbildObjektReferenz.Hoehe(ObjNr);
            }

            // Position setzen
            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));            
        }

        public void Refresh()
        {
            // Visibility, fill and text colour are read again on each call, so changes in the
            // reference show up at the next Refresh.
            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);


            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer) == true)
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;                    
            }
            TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.Vordergrundfarbe(m_ObjektNummer)).ColorBrush;

            // The value arrives with an outdated flag: Inhalt becomes the shown text and Veraltet
            // is passed to ElementEinfrieren.
            RenveniaTimeComponentT<string> wert = m_ProzessbildObjektReferenz.AnalogwertString(m_ObjektNummer);

            Text = wert.Inhalt;
            ElementEinfrieren(wert.Veraltet);            
        }

        /// <summary>
        /// Returns the element itself, so the process-image object and its visual are the same
        /// instance.
        /// </summary>
        public UIElement Graphics
        {
            get { return this; }
        }
    }
}
