using System;
using System.Globalization;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Ein Zeitpunkt, wie ihn das Gerät liefert, mit Gültigkeit. Vergleich (==, &lt;, &gt;) nach dem Zeitpunkt. <para />
    /// Die Textform des Gerätes ist "JJJJMMDDHHMMSS"; ganze Zahlen sind Sekunden seit der
    /// <see cref="RenveniaZeitbasis"/> bzw. seit dem 01.01.1970. Zeiten des Gerätes werden ohne Umrechnung
    /// der Zeitzone übernommen (Ortszeit des Gerätes).
    /// </summary>
    public class RenveniaDatumUhrzeit
    {
        /// <summary>
        /// Format der Textform "JJJJMMDDHHMMSS".
        /// </summary>
        private const string m_RenveniaFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// Die Zeitbasis des Gerätes für Sekundenwerte (Historie, Datum/Uhrzeit-Werte): der 01.01.2000;
        /// Gerät (bzw. sein Ersatz) und Programm müssen übereinstimmen.
        /// </summary>
        public static readonly DateTime RenveniaZeitbasis = new DateTime(2000, 1, 1, 0, 0, 0);

        /// <summary>
        /// Der Beginn für Sekundenwerte, die sich nicht auf die Zeitbasis beziehen (z. B. Uhrzeiten).
        /// </summary>
        private static readonly DateTime m_Zeitbasis1970 = new DateTime(1970, 1, 1, 0, 0, 0);

        #region Eigenschaften

        /// <summary>
        /// Der Zeitpunkt; bei einem ungültigen Zeitpunkt <see cref="DateTime.MinValue"/>.
        /// Setzen macht den Zeitpunkt gültig.
        /// </summary>
        public DateTime DatumUhrzeit
        {
            get { return m_DatumUhrzeit; }
            set
            {
                m_DatumUhrzeit = value;
                isValid = true;
            }
        }
        private DateTime m_DatumUhrzeit = DateTime.MinValue;

        /// <summary>
        /// true, wenn ein Zeitpunkt gesetzt ist.
        /// </summary>
        public bool isValid { get; private set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Ungültiger Zeitpunkt.
        /// </summary>
        public RenveniaDatumUhrzeit()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sDatumUhrzeit">Zeitpunkt der in der RenveniaDatumUhrzeit-Instanz gespeichert wird.</param>
        public RenveniaDatumUhrzeit(DateTime sDatumUhrzeit)
        {
            DatumUhrzeit = sDatumUhrzeit;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="strRenveniaDatumUhrzeit">Wert im Formatstandart JJJJMMDDHHMMSS; ein anderer Text ergibt einen ungültigen Zeitpunkt.</param>
        public RenveniaDatumUhrzeit(string strRenveniaDatumUhrzeit)
        {
            DateTime zeit;
            if (DateTime.TryParseExact((strRenveniaDatumUhrzeit ?? "").Trim(), m_RenveniaFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out zeit))
            {
                DatumUhrzeit = zeit;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="iRenveniaSekundenZeit">Sekunden seit der Zeitbasis (gültig ab 1; 0 und negative Werte
        /// kennzeichnen leere Einträge) bzw. seit dem 01.01.1970 (gültig ab 0).</param>
        /// <param name="bSekundenSeitRenveniaZeitbasis">true: bezogen auf <see cref="RenveniaZeitbasis"/>.</param>
        public RenveniaDatumUhrzeit(int iRenveniaSekundenZeit, bool bSekundenSeitRenveniaZeitbasis)
        {
            if (bSekundenSeitRenveniaZeitbasis)
            {
                if (iRenveniaSekundenZeit > 0)
                {
                    DatumUhrzeit = RenveniaZeitbasis.AddSeconds(iRenveniaSekundenZeit);
                }
            }
            else if (iRenveniaSekundenZeit >= 0)
            {
                DatumUhrzeit = m_Zeitbasis1970.AddSeconds(iRenveniaSekundenZeit);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Der Zeitpunkt in der Textform des Gerätes "JJJJMMDDHHMMSS"; "" bei einem ungültigen Zeitpunkt.
        /// </summary>
        public string getRenveniaTimeString()
        {
            if (!isValid)
            {
                return "";
            }
            return m_DatumUhrzeit.ToString(m_RenveniaFormat, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            if (!isValid)
            {
                return "ungültig";
            }
            return m_DatumUhrzeit.ToString("dd.MM.yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Vergleich

        public override bool Equals(object obj)
        {
            RenveniaDatumUhrzeit other = obj as RenveniaDatumUhrzeit;
            return !ReferenceEquals(other, null) && other.isValid == isValid && other.m_DatumUhrzeit == m_DatumUhrzeit;
        }

        public override int GetHashCode()
        {
            return m_DatumUhrzeit.GetHashCode();
        }

        public static bool operator ==(RenveniaDatumUhrzeit a, RenveniaDatumUhrzeit b)
        {
            if (ReferenceEquals(a, null))
            {
                return ReferenceEquals(b, null);
            }
            return a.Equals(b);
        }

        public static bool operator !=(RenveniaDatumUhrzeit a, RenveniaDatumUhrzeit b)
        {
            return !(a == b);
        }

        /// <summary>
        /// true, wenn a vor b liegt; false, wenn einer von beiden fehlt.
        /// </summary>
        public static bool operator <(RenveniaDatumUhrzeit a, RenveniaDatumUhrzeit b)
        {
            return !ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.m_DatumUhrzeit < b.m_DatumUhrzeit;
        }

        /// <summary>
        /// true, wenn a nach b liegt; false, wenn einer von beiden fehlt.
        /// </summary>
        public static bool operator >(RenveniaDatumUhrzeit a, RenveniaDatumUhrzeit b)
        {
            return !ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.m_DatumUhrzeit > b.m_DatumUhrzeit;
        }

        #endregion
    }
}
