using System;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Diese Klasse dient der Zeitmessung
    /// </summary>
    public class RenveniaZeitmessung
    {
        /// <summary>
        /// Status des Objektes
        /// </summary>
        private enum ObjektStatus
        {
            /// <summary>
            /// Zeitmessung ist initialisiert
            /// </summary>
            Init,
            /// <summary>
            /// Zeitmessung läuft
            /// </summary>
            ZeitmessungLaeuft,
            /// <summary>
            /// Zeitmessung ist gestoppt
            /// </summary>
            ZeitmessungGestoppt
        }

        /// <summary>
        /// Startzeit
        /// </summary>
        /// <remarks>
        /// Start der Zeitmessung
        /// </remarks>
        private DateTime m_StartZeit;

        /// <summary>
        /// End- bzw. Stopp-Zeit
        /// </summary>
        /// <remarks>
        /// Endzeit der gemessenen Zeit-Messung
        /// </remarks>
        private DateTime m_EndZeit;

        /// <summary>
        /// Status der Zeitmessung
        /// </summary>
        /// <remarks>
        /// Status der Zeitmessung:
        /// Init: Initialisiert
        /// ZeitmessungLaeuft: Zeitmessung (Stoppuhr) läuft
        /// ZeitmessungGestoppt: Zeitmessung gestoppt
        /// </remarks>
        private ObjektStatus m_StatusZeitmessung;

        /// <summary>
        /// Standard-CTOR
        /// </summary>
        public RenveniaZeitmessung()
        {
            Reset();
        }

        /// <summary>
        /// Startet die Zeitmessung wieder, wenn sie vorher gestopt wurde
        /// </summary>
        public void Start()
        {
            // The start time is only taken on the first Start after Reset, so Start after Stopp
            // continues from the original start time and includes the stopped interval.
            if (m_StatusZeitmessung == ObjektStatus.Init)
            {
                m_StartZeit = DateTime.Now;
            }
            m_StatusZeitmessung = ObjektStatus.ZeitmessungLaeuft;
        }
        
        /// <summary>
        /// liefert die bereits abgelaufene Zeit
        /// laufende Zeitmessung wird nicht gestoppt
        /// </summary>
        /// <returns></returns>
        public TimeSpan ZwischenZeit()
        {
            // Before any Start the start time is DateTime.MinValue, so this returns the time since
            // year 1, not zero.
            return DateTime.Now - m_StartZeit;
        }

        /// <summary>
        /// Stoppt die Zeitmessung, alle Werte werden dann gehalten.
        /// </summary>
        /// <returns>gemessene Zeitspanne</returns>
        public TimeSpan Stopp()
        {
            // Stopp also works without Start and then measures from DateTime.MinValue.
            m_EndZeit = DateTime.Now;
            m_StatusZeitmessung = ObjektStatus.ZeitmessungGestoppt;

            return (m_EndZeit - m_StartZeit);
        }
        
        /// <summary>
        /// Meldet gemessene Zeitspanne, wenn die Messung noch läuft, wird die Stoppzeit nicht berücksichtigt
        /// </summary>
        /// <returns></returns>
        public TimeSpan GemesseneZeit()
        {
            TimeSpan diff = TimeSpan.Zero;
            switch (m_StatusZeitmessung)
            {
                case ObjektStatus.ZeitmessungLaeuft:
                    // While running, the value grows with every call; after Stopp it stays fixed.
                    diff = ZwischenZeit();
                    break;
                case ObjektStatus.ZeitmessungGestoppt:
                    diff = m_EndZeit-m_StartZeit;
                    break;
                // Init gives zero, in contrast to ZwischenZeit, which uses MinValue as the start
                // time.
                case ObjektStatus.Init:
                    break;
                default:
                    break;
            }
            
            return diff;
        }

        /// <summary>
        /// Zeitmessung wird gestoppt und alle Zeitabschnitte werden auf Min-Werte zurückgesetzt
        /// </summary>
        public void Reset()
        {
            // Resetting to Init is what lets the next Start take a new start time.
            m_StartZeit = DateTime.MinValue;
            m_EndZeit = DateTime.MinValue;
            m_StatusZeitmessung = ObjektStatus.Init;
        }

        /// <summary>
        /// True, wenn die Zeitmessung aktuell läuft. 
        /// </summary>
        public bool ZeitmessungAktiv
        {
            get { return m_StatusZeitmessung == ObjektStatus.ZeitmessungLaeuft; }
        }
    }
}
