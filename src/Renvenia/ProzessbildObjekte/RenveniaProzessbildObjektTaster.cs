/*
 * Shows a text button for one entry of a shared process-image object, chosen by object number. The
 * constructor fixes border, font size, alignment, size and position, and starts collapsed with
 * transparent fill and text. Refresh then reads visibility, background, text color and text from
 * the same entry.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGrafikBibliothek;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektTaster : RenveniaTextElement, IProzessbildObjekt
    {
        RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektTaster(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            m_ObjektNummer = ObjNr;

            //Sichtbarkeit den Silverlight-Property zuordnen
            Visibility = Visibility.Collapsed;

            RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            RenveniaSchriftGroesse = ProzessbildObjektReferenz.SchriftGroesse(ObjNr);
            HorizontaleTextAusrichtung = ProzessbildObjektReferenz.HorizontaleAusrichtung(ObjNr);
            Fill = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            TextColor = new SolidColorBrush(System.Windows.Media.Colors.Transparent);

            // A text object configured as vertical gets Orientation.Horizontal, and its width and
            // height are swapped: Breite 100 and Hoehe 30 give Height 100 and Width 30.
            if (ProzessbildObjektReferenz.ObjektArt(ObjNr) == TObjektArt.OBJEKT_ART_TEXT && ProzessbildObjektReferenz.Orientierung(ObjNr) == TObjektTyp.OBJEKTTYP_VERTIKAL)
            {
                this.Orientierung = System.Windows.Controls.Orientation.Horizontal;
                Height = ProzessbildObjektReferenz.Breite(ObjNr);
                Width = ProzessbildObjektReferenz.Hoehe(ObjNr);
            }
            else
            {
                Width = ProzessbildObjektReferenz.Breite(ObjNr);
                Height = ProzessbildObjektReferenz.Hoehe(ObjNr);
            }
            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));

            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));
        }

        /// <summary>
        /// Aktualisiert das Dargestellte Ereignis
        /// </summary>
        public void Refresh()
        {
            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);


            // Transparent objects ignore the configured background color; the text color and the
            // text are applied either way.
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(System.Windows.Media.Colors.Transparent);

            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }

            TextColor = new RenveniaColorValue(m_ProzessbildObjektReferenz.Vordergrundfarbe(m_ObjektNummer)).ColorBrush;

            Text = m_ProzessbildObjektReferenz.Text(m_ObjektNummer);
        }


        #region Properties
        public UIElement Graphics
        {
            get
            {
                return this;
            }
        }
        #endregion
    }
}
