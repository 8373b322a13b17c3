using System;
using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Meldung eines Auftrags, der mit einem Fehler beantwortet wurde.
    /// </summary>
    public class RenveniaKommunikationsFehler : EventArgs
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="auftrag">Der fehlerhafte Auftrag</param>
        public RenveniaKommunikationsFehler(RenveniaKommunikationsAuftrag auftrag)
        {
            FehlerhafterAuftrag = auftrag;
            AuftrittsZeitpunkt = new RenveniaDatumUhrzeit(DateTime.Now);
        }

        /// <summary>
        /// Der fehlerhafte Auftrag; sein AuftragsFehler nennt den Fehler.
        /// </summary>
        public RenveniaKommunikationsAuftrag FehlerhafterAuftrag { get; private set; }

        /// <summary>
        /// Wann der Fehler auftrat.
        /// </summary>
        public RenveniaDatumUhrzeit AuftrittsZeitpunkt { get; private set; }
    }
}
