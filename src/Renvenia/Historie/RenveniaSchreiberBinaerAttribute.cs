using System;
using Renvenia.RenveniaBasics;

namespace Renvenia.Historie
{
    /// <summary>
    /// Kapselt die Binärattribute der Historie.
    /// </summary>
    public class RenveniaSchreiberBinaerAttribute : RenveniaBitfeld
    {
        public RenveniaSchreiberBinaerAttribute() { }


        public RenveniaSchreiberBinaerAttribute(ulong bitfeld)
            : base(bitfeld)
        {}

        /// <summary>
        /// Wenn false, so sind alle Attribute des Kanals aus. In diesem Fall sollten die authenzifierenden Abfragen
        /// entsprechend implementiert werden.
        /// </summary>
        public bool hasAttributs
        {
            get
            {
                // True for any set bit, not only mask 1, which is the one BinaerAlarm reads.
                return (this.Dezimalwert != 0) ? true : false;
            }
        }

        public bool BinaerAlarm
        {
            get { return base.GetBitAtDezimalwert(1); }
        }

    }
}
