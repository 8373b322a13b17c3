namespace Extern.RenveniaDiconTouchKonfigSystemIO
{
    /// <summary>
    /// Funktions-Ids der Gerätefunktionen, Tabelle der Analogselektoren, Reglerart der Reglerbilder
    /// und die Füllung der Funktionstabelle (DICONloc//ALL).
    /// </summary>
    public static partial class SystemIO
    {
        #region Funktions-Ids (MB = Gerätefunktion mit dieser Nummer)

        /// <summary>
        /// Einstellungen des Gerätes (Objekt 0: Kompatibilitätsindex / Produktcode der Texte).
        /// </summary>
        public const int MB000_einstellungen = 0;

        /// <summary>
        /// Bedientexte: Objekt 0 Kurztexte, 1 Langtexte, 2 Texte der Online-Visualisierung; die Objektinstanz wählt den Text.
        /// </summary>
        public const int MB149_bedientexte = 149;

        /// <summary>
        /// Selektoren des Gesamtgerätes: Objekt 0 Einheiten, Objekt 1 Temperatureinheiten.
        /// </summary>
        public const int MB161_selektoren_gesamtgeraet = 161;

        /// <summary>
        /// Attribute der Analogselektoren (Instanz = Zeile in <see cref="AnalogSelectorIDTable"/>):
        /// Objekt 0 Bezeichner, 1 Temperatureingang, 3 Einheit, 4 Kommaformat, 5/6 Anzeigebereich Anfang/Ende.
        /// </summary>
        public const int MB167 = 167;

        /// <summary>
        /// Alarmattribute der Analogselektoren (Instanz = Zeile in <see cref="AnalogSelectorIDTable"/>):
        /// Objekt 0 Grenzwert, Objekt 2 Alarmtyp; Objektinstanz 0 Alarm 1, 1 Alarm 2.
        /// </summary>
        public const int MB168 = 168;

        #endregion

        #region Reglerbild

        /// <summary>
        /// Reglerart eines Reglerbildes. Das Gerät liefert sie im selben Wert (101, Instanz, 0, 0) wie
        /// <see cref="TRegKonf"/>; dort ist 0 "NoRegFkt": ohne Reglerfunktion gibt es kein Reglerbild.
        /// </summary>
        public enum TRglBildReglerArt
        {
            _Reglerart_ohneBild,
        };

        #endregion

        #region Analogselektoren

        /// <summary>
        /// Die Analogselektoren, eine Zeile je Selektor: Spalte 0 Platzhalter der Modul-Adresse (die Adresse
        /// kommt vom Aufrufer), Spalten 1 bis 4 Funktions-Id, Funktionsinstanz, Objekt-Id, Objektinstanz. <para />
        /// Die Zeilen gehören zu denen von AnalogAlarmProzesswertIDTable (HandleSelektorAttribute), deren erste zwei
        /// Spalten laut ihrem Kommentar aus dieser Tabelle stammen; Funktion und Instanz sind von dort übernommen.
        /// Objekt-Id und Objektinstanz der Selektoren zeigt der Code nicht: sie sind hier 0. Zeilen, für die jene
        /// Tabelle nur den Platzhalter 323/0 hat (abgeschalteter Selektor), sind auch hier 323/0.
        /// </summary>
        public static int[,] AnalogSelectorIDTable
        {
            get { return m_AnalogSelectorIDTable; }
        }

        private static readonly int[,] m_AnalogSelectorIDTable =
            {
                {0, 323, 0, 0, 0}, {0, 269, 0, 0, 0}, {0, 269, 1, 0, 0}, {0, 269, 2, 0, 0}, {0, 269, 3, 0, 0},
                {0, 171, 0, 0, 0}, {0, 171, 1, 0, 0}, {0, 171, 2, 0, 0}, {0, 171, 3, 0, 0}, {0, 171, 4, 0, 0},
                {0, 171, 5, 0, 0}, {0, 171, 6, 0, 0}, {0, 171, 7, 0, 0}, {0, 301, 0, 0, 0}, {0, 301, 1, 0, 0},
                {0, 301, 2, 0, 0}, {0, 301, 3, 0, 0}, {0, 301, 4, 0, 0}, {0, 301, 5, 0, 0}, {0, 301, 6, 0, 0},
                {0, 301, 7, 0, 0}, {0, 301, 8, 0, 0}, {0, 301, 9, 0, 0}, {0, 301, 10, 0, 0}, {0, 301, 11, 0, 0},
                {0, 301, 12, 0, 0}, {0, 301, 13, 0, 0}, {0, 301, 14, 0, 0}, {0, 301, 15, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 1, 0, 0}, {0, 323, 2, 0, 0}, {0, 323, 3, 0, 0}, {0, 323, 4, 0, 0},
                {0, 323, 5, 0, 0}, {0, 323, 6, 0, 0}, {0, 323, 7, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0},
                {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}, {0, 323, 0, 0, 0}
            };

        #endregion

        #region Funktionstabelle

        /// <summary>
        /// Funktionen, die die Aufrufer als Prozesswerte zeigen, deren Id aber unter 190 liegt:
        /// 169 (Datum/Uhrzeit der Werkzeugleiste, alle 500 ms gelesen) und 171 (Analogwerte, deren Alarme
        /// AnalogAlarmProzesswertIDTable als Prozesswerte führt).
        /// </summary>
        private static readonly int[] m_ProzesswertFunktionenUnter190 = { 169, 171 };

        /// <summary>
        /// Füllt die Funktionstabelle. Die Zeilen der Tabelle aus DICONloc//ALL liegen dem Programm nicht vor;
        /// es liest aus ihr nur, ob die Zeile einer Funktion ab 190 liegt (dann sind ihre Werte Prozesswerte,
        /// siehe DiconZugriffsfunktionen.isDiconProzesswert). Daher erhält jede Funktions-Id ihre eigene Nummer als
        /// Zeile, und die Prozesswert-Funktionen unter 190 tauschen ihre Zeile mit den letzten Zeilen der Tabelle
        /// (443, 442), deren Ids kein Aufrufer verwendet.
        /// </summary>
        static SystemIO()
        {
            for (int i = 0; i < FktIndexDICON.Length; i++)
            {
                FktIndexDICON[i] = i;
            }
            for (int i = 0; i < m_ProzesswertFunktionenUnter190.Length; i++)
            {
                int id = m_ProzesswertFunktionenUnter190[i];
                int tausch = FktIndexDICON.Length - 1 - i;
                FktIndexDICON[id] = tausch;
                FktIndexDICON[tausch] = id;
            }
            for (int i = 0; i < FktIndexDICON.Length; i++)
            {
                FktIndex2IDDICON[FktIndexDICON[i]] = i;
            }
        }

        #endregion
    }
}
