/*
 * Pairs a value with the timestamp it was read at, so callers can tell whether the value has
 * become stale. The generic class stores the typed value, and the abstract base holds the
 * timestamp and the staleness rule.
 */
using System;

namespace Renvenia.RenveniaBasics
{
    public abstract class RenveniaTimeComponentBase
    {
        /// <summary>
        /// Values older than this are reported as stale.
        /// </summary>
        private static readonly TimeSpan VeraltetZeitspanne = TimeSpan.FromSeconds(10);

        #region Eigenschaften

        public RenveniaZeitstempel Zeitstempel { get; protected set; }

        protected bool isKonfigWert { get; set; }

        #endregion Eigenschaften

        #region Konstruktoren

        protected RenveniaTimeComponentBase(RenveniaZeitstempel stempel, bool konfigWert)
        {
            Zeitstempel = stempel;
            isKonfigWert = konfigWert;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Configuration values are never stale. Any other value is stale only when its age is
        /// strictly greater than 10 seconds, so an age of exactly 10 seconds still counts as
        /// current.
        /// </summary>
        public bool Veraltet
        {
            get
            {
                if (isKonfigWert)
                {
                    return false;
                }
                else
                {
                    return (Zeitstempel.Alter > VeraltetZeitspanne);
                }
            }
        }

        #endregion
    }

    public class RenveniaTimeComponentT<T> : RenveniaTimeComponentBase
    {
        #region Eigenschaften

        public T Inhalt { get; private set; }

        #endregion Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// Always marks the value as a non-configuration value, so it can become stale.
        /// </summary>
        public RenveniaTimeComponentT(T tInhalt, RenveniaZeitstempel stempel) : base(stempel, false)
        {
            Inhalt = tInhalt;
        }

        public RenveniaTimeComponentT(T tInhalt, RenveniaZeitstempel stempel, bool konfigWert) : base(stempel, konfigWert)
        {
            Inhalt = tInhalt;
        }

        #endregion Konstruktoren
    }
}
