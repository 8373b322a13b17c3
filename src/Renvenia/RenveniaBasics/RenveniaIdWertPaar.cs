using System;
using System.Globalization;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Ein Datenpunkt des Gerätes: sein Identifier, sein Wert als Text und dessen Lesarten als
    /// int (<see cref="iWert"/>), double (<see cref="dWert"/>) und bool (<see cref="bWert"/>),
    /// dazu Gültigkeit und Zeitstempel. <para />
    /// Ein noch nicht gelesener Wert ist "", ungültig und hat keinen Stempel.
    /// </summary>
    public class RenveniaIdWertPaar
    {
        /// <summary>
        /// Texte, die <see cref="bWert"/> schreibt und (neben Zahlen) liest.
        /// </summary>
        private const string m_TrueString = "TRUE";
        private const string m_FalseString = "FALSE";

        /// <summary>
        /// Zeichen, mit denen Messwerte ungültig (NaN), unter oder über dem Messbereich (-∞/+∞) gemeldet werden.
        /// </summary>
        private const string m_UngueltigString = "-----";
        private const string m_UnterbereichString = "<<<<<";
        private const string m_UeberbereichString = ">>>>>";

        #region Eigenschaften

        /// <summary>
        /// Adresse des Datenpunktes; ohne Adresse ein ungültiger Identifier.
        /// </summary>
        public RenveniaIdentifier Id
        {
            get { return m_Id; }
            set { m_Id = value ?? new RenveniaIdentifier(); }
        }
        private RenveniaIdentifier m_Id;

        /// <summary>
        /// Der Wert als Text ("" = noch kein Wert).
        /// </summary>
        public string Wert
        {
            get { return m_Wert; }
            set { m_Wert = value ?? ""; }
        }
        private string m_Wert = "";

        /// <summary>
        /// Der Wert als ganze Zahl (Aufzählungen, Farben, Indizes, Sekunden); 0, wenn der Text keine Zahl ist.
        /// Ein Text mit Nachkommastellen wird abgeschnitten.
        /// </summary>
        public int iWert
        {
            get
            {
                int i;
                if (int.TryParse(m_Wert, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                {
                    return i;
                }
                double d = dWert;
                if (double.IsNaN(d) || double.IsInfinity(d) || d > int.MaxValue || d < int.MinValue)
                {
                    return 0;
                }
                return (int)d;
            }
        }

        /// <summary>
        /// Der Wert als Gleitkommazahl ("." als Dezimaltrennzeichen). NaN für ungültig bzw. keinen Zahlentext,
        /// -∞/+∞ für unter/über dem Messbereich ("&lt;&lt;&lt;&lt;&lt;" / "&gt;&gt;&gt;&gt;&gt;").
        /// </summary>
        public double dWert
        {
            get
            {
                string wert = m_Wert.Trim();
                if (wert == m_UnterbereichString)
                {
                    return double.NegativeInfinity;
                }
                if (wert == m_UeberbereichString)
                {
                    return double.PositiveInfinity;
                }
                double d;
                if (wert != m_UngueltigString &&
                    double.TryParse(wert, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
                {
                    return d;
                }
                return double.NaN;
            }
        }

        /// <summary>
        /// Der Wert als Wahrheitswert: "TRUE"/"FALSE" (in jeder Schreibweise) oder eine Zahl ungleich 0.
        /// Schreiben setzt den Text auf "TRUE" bzw. "FALSE".
        /// </summary>
        public bool bWert
        {
            get
            {
                bool b;
                if (bool.TryParse(m_Wert.Trim(), out b))
                {
                    return b;
                }
                double d = dWert;
                return !double.IsNaN(d) && d != 0;
            }
            set
            {
                Wert = value ? m_TrueString : m_FalseString;
            }
        }

        /// <summary>
        /// true, wenn <see cref="Wert"/> ein gültiger, vom Gerät gelieferter Wert ist.
        /// </summary>
        public bool WertIstGueltig { get; set; }

        /// <summary>
        /// Zeitstempel des Wertes; null, solange er noch nie gelesen wurde.
        /// </summary>
        public RenveniaZeitstempel Stempel { get; set; }

        /// <summary>
        /// true, wenn der Datenpunkt ein Prozesswert ist. Das entscheidet das Modul des Identifiers
        /// (<see cref="RenveniaModul.DelegateProzesswertbestimmung"/>); ein ungültiger Identifier oder
        /// ein unbekanntes Modul ist kein Prozesswert.
        /// </summary>
        public bool IdIstProzesswert
        {
            get
            {
                RenveniaIdentifier id = m_Id;
                if (id.IsInvalid())
                {
                    return false;
                }
                RenveniaModul modul = RenveniaModultabelle.Instance.getModul(id.ModulAdresse);
                if (modul == null || modul.DelegateProzesswertbestimmung == null)
                {
                    return false;
                }
                return modul.DelegateProzesswertbestimmung(id);
            }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Paar ohne Adresse (ungültiger Identifier); die Adresse wird später gesetzt.
        /// </summary>
        public RenveniaIdWertPaar()
            : this((RenveniaIdentifier)null)
        {
        }

        /// <summary>
        /// Paar zu einem Identifier; null ergibt einen ungültigen Identifier.
        /// </summary>
        public RenveniaIdWertPaar(RenveniaIdentifier id)
        {
            Id = id;
        }

        /// <summary>
        /// Paar zu den fünf Adressteilen.
        /// </summary>
        public RenveniaIdWertPaar(int iModulAdresse, int iFunktionsId, int iFunktionsInstanz, int iObjektId, int iObjektInstanz)
            : this(new RenveniaIdentifier(iModulAdresse, iFunktionsId, iFunktionsInstanz, iObjektId, iObjektInstanz))
        {
        }

        /// <summary>
        /// Paar mit Wert (ohne Stempel, nicht als gültig markiert).
        /// </summary>
        public RenveniaIdWertPaar(RenveniaIdentifier id, string strWert)
            : this(id)
        {
            Wert = strWert;
        }

        /// <summary>
        /// Paar mit Wert, Stempel und Gültigkeit.
        /// </summary>
        public RenveniaIdWertPaar(RenveniaIdentifier id, string strWert, RenveniaZeitstempel stempel, bool bWertIstGueltig)
            : this(id, strWert)
        {
            Stempel = stempel;
            WertIstGueltig = bWertIstGueltig;
        }

        #endregion
    }
}
