namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Ein Bitfeld, wie es das Gerät als Dezimalzahl liefert (z. B. Attribute der Historie).
    /// </summary>
    public class RenveniaBitfeld
    {
        /// <summary>
        /// Das Bitfeld als Zahl.
        /// </summary>
        public ulong Dezimalwert { get; private set; }

        /// <summary>
        /// Leeres Bitfeld (kein Bit gesetzt).
        /// </summary>
        public RenveniaBitfeld()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="bitfeld">Das Bitfeld als Zahl.</param>
        public RenveniaBitfeld(ulong bitfeld)
        {
            Dezimalwert = bitfeld;
        }

        /// <summary>
        /// Liefert, ob das Bit mit der gegebenen Wertigkeit (1, 2, 4, 8, ...) gesetzt ist.
        /// </summary>
        /// <param name="bitWertigkeit">Wertigkeit des Bits im Dezimalwert.</param>
        public bool GetBitAtDezimalwert(ulong bitWertigkeit)
        {
            return (Dezimalwert & bitWertigkeit) != 0;
        }
    }
}
