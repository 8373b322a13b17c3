using System.Runtime.CompilerServices;
using System.Windows;

namespace Extern.RenveniaDiconTouchKonfigSystemIO
{
    public static partial class SystemIO
    {
        #region private Felder
        //--------------------------------------------------------------------------
        //Einträge (EN, GE) 444
        private static readonly int[] FktIndexDICON = new int[444];                    //Verweis auf anzuzeigende Zeile in der Tabelle mit den Informationen aus der Datei DICONloc//ALL <-> DICONloc//xx
        private static readonly int[] FktIndex2IDDICON = new int[444];                 //Verweis auf anzuzeigende Zeile vom Read in der Tabelle mit den Informationen aus der Datei DICONloc//ALL <-> DICONloc//xx
        private static readonly int[] GerFkt_IDFktDICON = new int[444];                //Verweis auf anzuzeigende Zeile in der Tabelle mit den Informationen aus der Datei DICONloc//ALL <-> DICONloc//xx


        //Gerätefunktionen (aus DICONloc//ALL) 148       
        private static readonly int[] GerFktToFirstFktDICON = new int[148];             //Verweis auf Zeile in der Tabelle mit den Informationen aus der Datei DICONloc//ALL in "ALL" von der Gerätefunktion zur ersten GesamtFunktion
        private static readonly string[] DateiTblKonfConstDICON = new string[148];      //Liste der Konstantenbeschreibung aus DICONloc//ALL
        private static readonly string[] DateiListeBeConstDICON = new string[148];      //Liste der zugehörigen Beschreibung aus der Listendatei
        //--------------------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------------------
        //Zugriffsfunktionen


        public static int GetFktIndexDICON(uint ID)
        {
            int Ergebnis = -1;
            // The limit 444 must match the length of the entry arrays. Because ID is unsigned,
            // this one comparison also rules out negative indexes, so 444 or more returns -1
            // instead of throwing.
            if (ID < FktIndexDICON.Length) { Ergebnis = FktIndexDICON[ID]; }
            return Ergebnis;
        }

        /// <summary>
        /// -1 marks an index outside the 444 entries, while an in-range slot never assigned reads
        /// 0.
        /// </summary>
        public static int GetFktIndex2IDDICON(uint ID)
        {
            int Ergebnis = -1;
            if (ID < FktIndex2IDDICON.Length) { Ergebnis = FktIndex2IDDICON[ID]; }
            return Ergebnis;
        }

        public static int GetGerFkt_IDFktDICON(uint ID)
        {
            int Ergebnis = -1;
            if (ID < GerFkt_IDFktDICON.Length) { Ergebnis = GerFkt_IDFktDICON[ID]; }
            return Ergebnis;
        }

        public static int GetGerFktToFirstFktDICON(uint ID)
        {
            int Ergebnis = -1;
            // The limit 148 matches the device function arrays, not the entries: ID 200 returns -1
            // here but is valid for the entry getters.
            if (ID < GerFktToFirstFktDICON.Length) { Ergebnis = GerFktToFirstFktDICON[ID]; }
            return Ergebnis;
        }

        public static string GetDateiTblKonfConstDICON(uint ID)
        {
            string Ergebnis = "";
            // An in-range slot never assigned holds null, so "" comes only from indexes of 148 or
            // more.
            if (ID < DateiTblKonfConstDICON.Length) { Ergebnis = DateiTblKonfConstDICON[ID]; }
            return Ergebnis;
        }
        public static string GetDateiListeBeConstDICON(uint ID)
        {
            string Ergebnis = "";
            if (ID < DateiListeBeConstDICON.Length) { Ergebnis = DateiListeBeConstDICON[ID]; }
            return Ergebnis;
        }
        //--------------------------------------------------------------------------    
    }
}
