using System;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Ein Konfigurationswert, den das Programm braucht, liegt (noch) nicht in der Datenbank vor.
    /// </summary>
    public class KonfigWertFehltInDatenbankException : Exception
    {
        public KonfigWertFehltInDatenbankException(string meldung)
            : base(meldung)
        {
        }
    }
}
