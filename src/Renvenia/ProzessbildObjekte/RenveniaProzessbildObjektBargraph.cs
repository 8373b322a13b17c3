/*
 * Shows one process-image object as a bar graph. The constructor sets size, orientation and canvas
 * position from the shared RenveniaProzessbildObjekt for object number ObjNr, starting
 * transparent, borderless, collapsed and without percentage display. Refresh then supplies
 * visibility, colours, border, scale and the current value for that same object number.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGrafikBibliothek;
using SystemIO = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektBargraph : RenveniaBargraphElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektBargraph(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            m_ObjektNummer = ObjNr;
            Visibility = Visibility.Collapsed;

            Width = m_ProzessbildObjektReferenz.Breite(m_ObjektNummer);
            Height = m_ProzessbildObjektReferenz.Hoehe(m_ObjektNummer);
            
            // Both brushes start transparent, and real colours arrive only with Refresh.
            Foreground = new SolidColorBrush(Colors.Transparent);
            Fill = new SolidColorBrush(Colors.Transparent);

            RenveniaRahmenArt = RenveniaRahmenElement.RenveniaBorderStyle.ohneEffekt;

            AnzeigeProzent = Visibility.Collapsed;

            // For a vertical object only the orientation changes; unlike the analog text element,
            // width and height are not swapped.
            if (m_ProzessbildObjektReferenz.Orientierung(m_ObjektNummer) == SystemIO.TObjektTyp.OBJEKTTYP_VERTIKAL)
            {
                Orientierung = Orientation.Horizontal;
            }
            
            // Breite und Hoehe
            Width = m_ProzessbildObjektReferenz.Breite(m_ObjektNummer);
            Height = m_ProzessbildObjektReferenz.Hoehe(m_ObjektNummer);

            // Position setzen
            Canvas.SetTop(this, m_ProzessbildObjektReferenz.PositionY(m_ObjektNummer));
            Canvas.SetLeft(this, m_ProzessbildObjektReferenz.PositionX(m_ObjektNummer));
        }

        public void Refresh()
        {
            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);

            // The foreground always takes the bar-specific colour, whether or not the object is
            // transparent.
            Foreground = new RenveniaColorValue(m_ProzessbildObjektReferenz.VordergrundfarbeBargraph(m_ObjektNummer)).ColorBrush;
            // A transparent object also drops its border. Otherwise the border comes from
            // BorderStyle, so it can change with each Refresh.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer) == true)
            {
                Fill = new SolidColorBrush(Colors.Transparent);
                RenveniaRahmenArt = RenveniaRahmenElement.RenveniaBorderStyle.ohneEffekt;
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundfarbeBargraph(m_ObjektNummer)).ColorBrush;
                RenveniaRahmenArt = m_ProzessbildObjektReferenz.BorderStyle(m_ObjektNummer);                
            }

            // The scale bounds are read from SkalaMin and SkalaMax on every call, before the value
            // is set.
            SkalierungsAnfang = m_ProzessbildObjektReferenz.SkalaMin(m_ObjektNummer);
            SkalierungsEnde = m_ProzessbildObjektReferenz.SkalaMax(m_ObjektNummer);
            // Inhalt becomes the bar value and Veraltet is passed to ElementEinfrieren.
            RenveniaTimeComponentT<double> wert = m_ProzessbildObjektReferenz.Analogwert(m_ObjektNummer);
            Istwert = wert.Inhalt;
            ElementEinfrieren(wert.Veraltet);               
        }

        public UIElement Graphics
        {
            get { return this; }
        }

    }
}
