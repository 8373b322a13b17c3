/*
 * Shows an image button for one entry of a shared process-image object, chosen by object number.
 * Layout is set once in the constructor, which starts with no image. Refresh updates visibility
 * and background, and it swaps the bitmap only when the configured icon index differs from the one
 * last shown. Bitmap addresses are built by GetBitmapUri from the module table's base address.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaBasics;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;
using Renvenia.RenveniaGrafikBibliothek;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektTasterWithIcon : RenveniaBitmapButtonElement, IProzessbildObjekt
    {
        private const string m_PfadMitIcons = "FS/PROBILD/";
        private const string m_IconName = "BMP";
        private const string m_IconEndung = ".GIF";

        //Wird benötigt, da Bitmap nicht austauschbar in der Source ist
        private int m_IndexDargestelltesBild = 0;

        RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        public RenveniaProzessbildObjektTasterWithIcon(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            m_ObjektNummer = ObjNr;
            //Sichtbarkeit den Silverlight-Property zuordnen
            Visibility = Visibility.Collapsed;
            RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            Fill = new SolidColorBrush(System.Windows.Media.Colors.Transparent);

            // Same swap as the text button: a vertical text object gets Orientation.Horizontal,
            // with Breite used as Height and Hoehe as Width.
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
            // Resetting the cached index to 0 together with BildLoeschen keeps the field and the
            // display in step, so a first Refresh with icon 0 changes nothing.
            m_IndexDargestelltesBild = 0;
            BildLoeschen();
        }

        public void Refresh()
        {
            //Sichtbarkeit
            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);

            //Hintergrund
            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }

            //Tasterbild
            int IconIndex = m_ProzessbildObjektReferenz.IntegerwertIconTaster(m_ObjektNummer);
            // Index 0 clears the image. Any other value loads file number index plus one, so icon
            // 3 loads BMP4.GIF.
            if (IconIndex != m_IndexDargestelltesBild)
            {
                if (IconIndex == 0)
                {
                    BildLoeschen();
                }
                else
                {
                    //IconIndex um eins erhöhen, da das erste Tasterbild mit dem Icon=1 aufgerufen wird
                    BildQuelle(GetBitmapUri(IconIndex + 1));
                }

                // Remembered after either branch, so the next Refresh with the same index does
                // nothing.
                m_IndexDargestelltesBild = IconIndex;
            }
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

        public static Uri GetBitmapUri(int BitmapIndex)
        {
            // The relative path is appended to the string form of IpAdresseDicon with no separator
            // added, so that base must already end where the path can follow; index 4 gives the
            // suffix FS/PROBILD/BMP4.GIF. A result that is not a valid absolute URI makes the Uri
            // constructor throw UriFormatException.
            System.Uri uri = RenveniaDiconModultabelle.IpAdresseDicon;
            string bitmapname = m_PfadMitIcons + m_IconName + BitmapIndex.ToString() + m_IconEndung;
            return new System.Uri(uri + bitmapname, System.UriKind.Absolute);
        }
    }
}
