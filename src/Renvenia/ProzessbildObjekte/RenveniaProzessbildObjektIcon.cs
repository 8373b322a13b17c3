/*
 * Shows one of the numbered GIF images for a process-picture object, chosen by its bool value.
 * Refresh picks the on- or off-index configured for the object, and GetBitmapUri turns a non-zero
 * index into an absolute URI under RenveniaDiconModultabelle.IpAdresseDicon.
 * m_IndexDargestelltesBild remembers the index currently on screen, so an image is loaded or
 * cleared only when the index changes. Index 0 means no image.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaDatenbank;
using System.Windows.Resources;
using System.Windows.Markup;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektIcon : RenveniaBitmapElement, IProzessbildObjekt
    {
        /// <summary>
        /// Parts of the image path: index 7 yields "FS/PROBILD/BMP7.GIF".
        /// </summary>
        private const string m_PfadMitIcons = "FS/PROBILD/";
        private const string m_IconName = "BMP";
        private const string m_IconEndung = ".GIF";


        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;
        /// <summary>
        /// Index of the image on screen, 0 meaning none; it starts at 0 to match the BildLoeschen
        /// call in the constructor.
        /// </summary>
        private int m_IndexDargestelltesBild = 0;

        public RenveniaProzessbildObjektIcon(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            this.Visibility = System.Windows.Visibility.Collapsed;
            // Width and height start at zero; no configured size is applied to this element.
            this.Width = 0;
            this.Height = 0;
            this.RenveniaRahmenArt = RenveniaRahmenElement.RenveniaBorderStyle.nichtssichtbar;
            this.Fill = new SolidColorBrush(Colors.Transparent);


            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));

            m_IndexDargestelltesBild = 0;
            this.BildLoeschen();
        }

        #region IProzessbildObjekt-Elemente

        /// <summary>
        /// Aktualisiert das mit diesem PBO-Objekt verknüpfte Attribut.
        /// </summary>
        public void Refresh()
        {

            this.Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);
            RenveniaTimeComponentT<bool> AktuellesBinaersignalAn = m_ProzessbildObjektReferenz.Boolwert(m_ObjektNummer);

            int Bildindex = 0;
            if (AktuellesBinaersignalAn.Inhalt == true)
            {
                Bildindex = m_ProzessbildObjektReferenz.BildindexAn(m_ObjektNummer);
            }
            else
            {
                Bildindex = m_ProzessbildObjektReferenz.BildindexAus(m_ObjektNummer);
            }
 
            // Example: with BildindexAn 5 and BildindexAus 0, the first Refresh with a true signal
            // loads BMP5.GIF, later true refreshes do nothing, and a switch to false clears the
            // image.
            if (Bildindex != m_IndexDargestelltesBild) // Anzeige ändert sich
            {
                if (Bildindex == 0) // Bild ausblenden
                {
                    this.BildLoeschen();
                }
                else
                {
                    this.BildQuelle(RenveniaProzessbildObjektIcon.GetBitmapUri(Bildindex));
                }
                m_IndexDargestelltesBild = Bildindex;
            }
            

        }

        /// <summary>
        /// Aktuelles Darstellungselement in diesem Objekt.
        /// </summary>
        public UIElement Graphics
        {
            get { return this; }
        }

        #endregion


        /// <summary>
        /// Ermittelt die interne URL der Bildressource.
        /// in der Form "<root>/<DiconTouchIP-Adresse>>/<PfadMitIcons>/<IconName><IndexNummer>.gif"
        /// Beispiel: 192.168.250.2/FS/PROBILD/BMP3.gif
        /// </summary>
        /// <param name="BitmapIndex">Bildindex.</param>
        /// <returns>interne URI</returns>

        public static Uri GetBitmapUri(int BitmapIndex)
        {
            // The root's string form is joined directly to the relative path, so the result
            // depends on how that string ends.
            Uri root = RenveniaDiconModultabelle.IpAdresseDicon;
            string path;
            path = m_PfadMitIcons + m_IconName + BitmapIndex.ToString() + m_IconEndung;
            return new Uri(root + path, UriKind.Absolute);
            
        }
    }
}
