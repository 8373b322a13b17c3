using System;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Zeitstempel eines gelesenen Wertes: wann er gelesen wurde, wie alt er ist und ob er veraltet ist.
    /// </summary>
    public class RenveniaZeitstempel
    {
        /// <summary>
        /// Ein Wert, der älter als 10 Sekunden ist, gilt als veraltet (wie in <see cref="RenveniaTimeComponentBase"/>).
        /// </summary>
        private static readonly TimeSpan m_VeraltetZeitspanne = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Art des Zeitstempels.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Frischer Stempel: der Wert wurde jetzt gelesen.
            /// </summary>
            Ok,
            /// <summary>
            /// Stempel ohne echte Zeit (<see cref="DateTime.MinValue"/>): der Wert ist immer veraltet,
            /// z. B. ein Ersatzwert oder ein noch nicht gelesener Wert.
            /// </summary>
            Immer
        }

        #region Eigenschaften

        /// <summary>
        /// Zeitpunkt des Lesens; <see cref="DateTime.MinValue"/> heißt: kein echter Stempel.
        /// </summary>
        public DateTime Stempel { get; private set; }

        /// <summary>
        /// Alter des Wertes seit dem Stempel.
        /// </summary>
        public TimeSpan Alter
        {
            get
            {
                return DateTime.Now - Stempel;
            }
        }

        /// <summary>
        /// true, wenn der Wert älter als 10 Sekunden ist (ein Stempel ohne echte Zeit ist es immer).
        /// </summary>
        public bool isVeraltet
        {
            get
            {
                return Alter > m_VeraltetZeitspanne;
            }
        }

        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="status">Ok stempelt mit der aktuellen Zeit, Immer ohne echte Zeit.</param>
        public RenveniaZeitstempel(Status status)
        {
            Stempel = (status == Status.Ok) ? DateTime.Now : DateTime.MinValue;
        }
    }
}
