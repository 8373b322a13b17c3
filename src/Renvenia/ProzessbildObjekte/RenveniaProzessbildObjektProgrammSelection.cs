/*
 * Bitmap button placed on a process-image canvas that shows the icon configured for the start
 * structure program. The constructor copies border, size and canvas position for its object number
 * from the process-image object, then starts hidden with no picture. Refresh, called afterwards,
 * reads visibility, background and the icon number from the same object, and reloads the bitmap
 * only when that number changes. Icon addresses are built by GetBitmapUri from the device address
 * and a numbered GIF name. Graphics exposes the element itself as the UIElement to add to the
 * canvas.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaGrafikBibliothek;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektProgrammSelection : RenveniaBitmapButtonElement, IProzessbildObjekt
    {
        private const string m_PfadMitIcons = "FS/PROBILD/";
        private const string m_PfadProgrammIcons = "FS/PRGBILD/";
        private const string m_IconName = "BMP";
        private const string m_IconEndung = ".GIF";
        /// <summary>
        /// Source of all layout and state values; every lookup passes m_ObjektNummer.
        /// </summary>
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;

        // welches Bild ist dargestellt ? / welches Bild soll dargestellt werden?
        private int m_IndexDargestelltesBild = 0;

        public RenveniaProzessbildObjektProgrammSelection(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            m_ObjektNummer = ObjNr;

            // Visibility
            this.Visibility = Visibility.Collapsed;

            // Layout
            RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            Fill = new SolidColorBrush(Colors.Transparent);
            // A vertical text object is shown with horizontal orientation, so the configured width
            // becomes the height and the height the width.
            if ((ProzessbildObjektReferenz.ObjektArt(ObjNr) == SystemIO.TObjektArt.OBJEKT_ART_TEXT)
            && (ProzessbildObjektReferenz.Orientierung(ObjNr) == SystemIO.TObjektTyp.OBJEKTTYP_VERTIKAL))
            {
                Orientierung = Orientation.Horizontal;

                // width, height array koordinate vertauschen
                Height = (ProzessbildObjektReferenz.Breite(ObjNr));
                Width = (ProzessbildObjektReferenz.Hoehe(ObjNr));
            }
            else
            {
                Width = (ProzessbildObjektReferenz.Breite(ObjNr));
                Height = (ProzessbildObjektReferenz.Hoehe(ObjNr));
            }


            // Position
            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            // Placement is absolute, so the element only positions correctly inside a Canvas.
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));

            // Starts at -1 (no icon) with the image cleared, so the first refresh loads any icon,
            // icon number 0 included.
            m_IndexDargestelltesBild = -1;

            // Starts with the picture cleared, matching the -1 index above.
            BildLoeschen();
        }

        /// <summary>
        /// Visibility and fill are reapplied on every call; the bitmap is not.
        /// </summary>
        public void Refresh()
        {
            // Visibility
            Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);

            if (m_ProzessbildObjektReferenz.ObjektTransparent(m_ObjektNummer))
            {
                // A transparent object gets a transparent brush instead of its configured
                // background colour.
                Fill = new SolidColorBrush(Colors.Transparent);
            }
            else
            {
                Fill = new RenveniaColorValue(m_ProzessbildObjektReferenz.HintergrundFarbe(m_ObjektNummer)).ColorBrush;
            }

            int iconNummer = m_ProzessbildObjektReferenz.IntegerwertIconTaster(m_ObjektNummer);
            int startProgNummer = m_ProzessbildObjektReferenz.StartStrukturProgrammNummer();
            // The icon shown is the one the process-image object returns for the start structure
            // program number.
            iconNummer = m_ProzessbildObjektReferenz.ProzessbildProgrammAuswahlProgrammIcon(startProgNummer);

            // Reloading only on a change keeps repeated refreshes from fetching the same image
            // again.
            if (iconNummer != m_IndexDargestelltesBild)
            {
                // -1 means no icon, so the picture is cleared instead of loaded.
                if (iconNummer == -1)
                {
                    // no image to display.
                    BildLoeschen();
                }
                else
                {
                    // Example: icon number 0 loads the file BMP1.GIF.
                    BildQuelle(GetBitmapUri(iconNummer+1));// +1, sonst ist Zugriff nicht korrekt
                }

                // Remembered in both cases, so -1 after a shown icon clears once and then stays
                // quiet.
                m_IndexDargestelltesBild = iconNummer;
            }
        }

        public UIElement Graphics
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Builds the absolute address of a program icon. Example: index 3 gives the device address
        /// followed by "FS/PRGBILD/BMP3.GIF". The path is appended directly to the text form of the
        /// device address.
        /// </summary>
        public static Uri GetBitmapUri(int BitmapIndex)
        {
            Uri renveniaIPAdress = RenveniaDiconModultabelle.IpAdresseDicon;
            string subUriNr = m_PfadProgrammIcons + m_IconName + BitmapIndex.ToString() + m_IconEndung;
            Uri renveniaImageUri = new Uri(renveniaIPAdress + subUriNr, UriKind.Absolute);
            return renveniaImageUri;
        }

    }
}
