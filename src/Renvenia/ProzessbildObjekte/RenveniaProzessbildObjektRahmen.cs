/*
 * A frame element for one process-picture object. Size, border style and canvas position are read
 * once in the constructor from the shared RenveniaProzessbildObjekt for object ObjNr, and Refresh
 * updates only its visibility.
 */
using System.Windows;
using System.Windows.Controls;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.ProzessbildObjekte
{
    public class RenveniaProzessbildObjektRahmen : RenveniaRahmenElement, IProzessbildObjekt
    {
        private RenveniaProzessbildObjekt m_ProzessbildObjektReferenz;
        private int m_ObjektNummer;
        public RenveniaProzessbildObjektRahmen(RenveniaProzessbildObjekt ProzessbildObjektReferenz, int ObjNr)
            : base()
        {
            this.m_ProzessbildObjektReferenz = ProzessbildObjektReferenz;
            this.m_ObjektNummer = ObjNr;

            // Starts collapsed, so the frame appears only after Refresh reads the configured
            // visibility.
            this.Visibility = System.Windows.Visibility.Collapsed;
            this.Width = ProzessbildObjektReferenz.Breite(ObjNr);
            this.Height = ProzessbildObjektReferenz.Hoehe(ObjNr);
            this.RenveniaRahmenArt = ProzessbildObjektReferenz.BorderStyle(ObjNr);

            Canvas.SetTop(this, ProzessbildObjektReferenz.PositionY(ObjNr));
            Canvas.SetLeft(this, ProzessbildObjektReferenz.PositionX(ObjNr));

        }

        /// <summary>
        /// Aktualisiert das mit diesem PBO-Objekt verknüpfte Attribut.
        /// </summary>
        public void Refresh()
        {
            // Size and border set in the constructor are not re-read here, so later configuration
            // changes to them don't reach this element.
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
