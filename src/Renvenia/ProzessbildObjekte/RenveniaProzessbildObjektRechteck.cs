/*
 * A filled rectangle for one process-picture object. Size, border style, fill color and canvas
 * position come once from the shared RenveniaProzessbildObjekt in the constructor, and Refresh
 * updates only its visibility.
 */
using System.Windows;
using System.Windows.Controls;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektRechteck : RenveniaRechteckElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;
        public RenveniaProzessbildObjektRechteck(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            // Starts collapsed until Refresh supplies the configured visibility.
            this.Visibility = System.Windows.Visibility.Collapsed;
            this.Width = ProzessbildObjektReferenz.Breite(ObjNr);
            this.Height = ProzessbildObjektReferenz.Hoehe(ObjNr);
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);
            // The fill color is fixed here from FuellFarbe; no transparency flag is checked, and
            // Refresh does not change it.
            this.Fill = new RenveniaColorValue(ProzessbildObjektReferenz.FuellFarbe(ObjNr)).ColorBrush;
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));
            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
           
        }

        /// <summary>
        /// Aktualisiert das mit diesem PBO-Objekt verknüpfte Attribut.
        /// </summary>
        public void Refresh()
        {
            // Only visibility follows the data source at run time.
            this.Visibility = m_ProzessbildObjektReferenz.Visible(m_ObjektNummer);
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
