using System;
using Renvenia.RenveniaBasics;

namespace Renvenia.Historie
{
    /// <summary>
    /// Kapselt die Analogattribute der Historie.
    /// </summary>
    public class RenveniaSchreiberAnalogAttribute : RenveniaBitfeld
    {
        public RenveniaSchreiberAnalogAttribute() { }


        public RenveniaSchreiberAnalogAttribute(ulong bitfeld)
            : base(bitfeld)
        { }

        /// <summary>
        /// Wenn false, so sind alle Attribute des Kanals aus. In diesem Fall sollten die authenzifierenden Abfragen
        /// entsprechend implementiert werden.
        /// </summary>
        public bool hasAttributs
        {
            get
            {
                // True as soon as any bit is set, including bits that none of the four getters
                // below read.
                return (this.Dezimalwert != 0) ? true : false;
            }
        }
        /// <summary>
        /// Masks 1 and 2 are the tolerance band bits, and 4 and 8 the two alarms. Each tests one
        /// separate bit.
        /// </summary>
        public bool AnalogAlarmEins
        {
            get { return base.GetBitAtDezimalwert(4); }
        }

        public bool AnalogAlarmZwei
        {
            get { return base.GetBitAtDezimalwert(8); }
        }

        public bool PositiveToleranzbandUeberschreitung
        {
            get { return base.GetBitAtDezimalwert(1); }
        }

        public bool NegativeToleranzbandUeberschreitung
        {
            get { return base.GetBitAtDezimalwert(2); }
        }

    }
}
