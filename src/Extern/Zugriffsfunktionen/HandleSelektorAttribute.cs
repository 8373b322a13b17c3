/*
 * Maps an analog selector to its row in SystemIO.AnalogSelectorIDTable and turns that row number
 * into identifiers for the selector's configuration attributes. Each public method calls the
 * private lookup first and returns null when no row matches. On a match, the row number becomes
 * the third identifier argument, under block MB167 or MB168, with a fixed object id and instance
 * per attribute. The alarm min/max methods instead use the same row number to read a local table,
 * so that table's rows must line up with AnalogSelectorIDTable. The class keeps no state between
 * calls; every call scans the table again.
 */
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
namespace Extern.Zugriffsfunktionen
{
    /// <summary>
    /// The only field is a read-only table with four columns: function id, function instance and
    /// two object ids, one for min and one for max. It is indexed by the row number found in
    /// SystemIO.AnalogSelectorIDTable, not by its own contents. Inserting or removing a row in
    /// either table shifts every later mapping, and a row number past this table's end throws.
    /// </summary>
    public static class HandleSelektorAttribute
    {
        /// <summary>
        /// AnalogAlarmProzesswertIDTable = AnalogSelectorIDTable, PV_Analog_Alarm(), PV_ActualValue()
        /// </summary>
        private static readonly int[,] AnalogAlarmProzesswertIDTable = 
            {   {323, 000, 000, 000}, {269, 000, 000, 001},
                {269, 001, 000, 001}, {269, 002, 000, 001},
                {269, 003, 000, 001}, {171, 000, 002, 003},
                {171, 001, 002, 003}, {171, 002, 002, 003},
                {171, 003, 002, 003}, {171, 004, 002, 003},
                {171, 005, 002, 003}, {171, 006, 002, 003},
                {171, 007, 002, 003}, {301, 000, 000, 001},
                {301, 001, 000, 001}, {301, 002, 000, 001},
                {301, 003, 000, 001}, {301, 004, 000, 001},
                {301, 005, 000, 001}, {301, 006, 000, 001},
                {301, 007, 000, 001}, {301, 008, 000, 001},
                {301, 009, 000, 001}, {301, 010, 000, 001},
                {301, 011, 000, 001}, {301, 012, 000, 001},
                {301, 013, 000, 001}, {301, 014, 000, 001},
                {301, 015, 000, 001}, {323, 000, 000, 000},
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 },

                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                // Text 00-Selector-Display
                { 323, 001, 000, 000 }, { 323, 002, 000, 000 }, { 323, 003, 000, 000 },
                { 323, 004, 000, 000 }, { 323, 005, 000, 000 }, { 323, 006, 000, 000 },
                { 323, 007, 000, 000 },

                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 },
                { 323, 000, 000, 000 }, { 323, 000, 000, 000 }, { 323, 000, 000, 000 }
            }; // 323 Text Prozesswert Standardtexte

        /// <summary>
        /// Returns the shared singleton on each access instead of caching it, so a replaced
        /// instance is picked up at once.
        /// </summary>
        public static RenveniaDatenWaechterSingleton DatenWaechter
        {
            get
            {
                return RenveniaDatenWaechterSingleton.Instance;
            }
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "bezeichner"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorBezeichnerAttribut(RenveniaSelektor analogSelektor)
        {
            // Stays null when the selector is not in the table, so callers must check for null
            // before using the result.
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Row number goes into the third argument, object id 0 selects this attribute,
                // instance 0. Example: a selector found at row 4 gives (ModulAdresse, MB167, 4, 0,
                // 0).
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB167, (selIndex), 0, 0);
            }

            return attr;
        }
        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "temperatureingang"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorTemperatureingangAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Same layout as the identifier attribute; only the object id differs (1).
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB167, (selIndex), 1, 0);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "einheit"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorEinheitAttribut(RenveniaSelektor analogSelektor, bool isTemperaturEingang)
        {
            RenveniaIdentifier attr = null;

            // A temperature input takes its unit from the device-wide setting, not from the
            // selector's own table row.
            if (isTemperaturEingang)
            {
                // TempEinheit
                var einheit = HandleAllgemein.TemperaturEinheit;
                // The enum's numeric value becomes the object instance, so the enum order has to
                // match the order of the stored unit entries.
                int einheitInt = (int)einheit;
                // This branch never consults the selector table, so it returns a non-null
                // identifier even for a selector that has no row. The layout (block
                // MB161_selektoren_gesamtgeraet, instance 0, object 1, unit as index) matches the
                // one used for temperature unit texts in HandleTexte.
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse,
                                                                SystemIO.MB161_selektoren_gesamtgeraet,
                                                                0,
                                                                1,
                                                                einheitInt);
            }
            else
            {
                // Non-temperature inputs read the unit per selector from MB167 with object id 3.
                var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

                if (selIndex >= 0)
                {
                    attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB167, selIndex, 3, 0);
                }
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "kommaformat"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorKommaformatAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Object id 4 in MB167. Object id 2 is not used by any method here.
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB167, (selIndex), 4, 0);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "AnzeigebereichAnfang"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAnzeigebereichAnfangAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB167, (selIndex), 5, 0);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "AnzeigebereichEnde"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAnzeigebereichEndeAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB167, (selIndex), 6, 0);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "Alarm 1 Typ"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAlarm1TypAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Alarm attributes live in MB168. Object id 2 holds the alarm type, and the last
                // argument (0 or 1) distinguishes alarm 1 from alarm 2.
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB168, (selIndex), 2, 0);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "Alarm 2 Typ"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAlarm2TypAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Same as alarm 1 type except for instance 1. Example: row 4 gives (ModulAdresse,
                // MB168, 4, 2, 1).
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB168, (selIndex), 2, 1);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "Alarm 1 Grenzwert"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAlarm1GrenzwertAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Object id 0 in MB168 holds the limit value, and instance 0 means alarm 1.
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB168, (selIndex), 0, 0);
            }

            return attr;
        }

        /// <summary>
        /// liefert den ObjectIndex für das Selektorattribut "Alarm 2 Grenzwert"
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAlarm2GrenzwertAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier attr = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Instance 1 of the limit-value object, which pairs with instance 1 of the alarm 2
                // type.
                attr = new RenveniaIdentifier(analogSelektor.ModulAdresse, SystemIO.MB168, (selIndex), 0, 1);
            }

            return attr;
        }




        /// <summary>
        /// getSelektorAttributeTabelleIndex
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        private static int getSelektorAttributeTabelleIndex(RenveniaSelektor analogSelektor)
        {
            // -1 signals "no matching row" and is what every caller tests with selIndex >= 0.
            int ret = -1;

            // Linear scan in row order, repeated on every attribute request.
            for (int i = 0; i < SystemIO.AnalogSelectorIDTable.GetLength(0); i++)
            {
                // The module address is taken from the argument and column 0 of the table is never
                // read. Only columns 1–4 (function id, function instance, object id, object
                // instance) decide a match, so the same table serves every module.
                int modulAdresse = analogSelektor.ModulAdresse;
                int funktionsId = SystemIO.AnalogSelectorIDTable[i, 1];
                int funktionsInstanz = SystemIO.AnalogSelectorIDTable[i, 2];
                int objektId = SystemIO.AnalogSelectorIDTable[i, 3];
                int objektInstanz = SystemIO.AnalogSelectorIDTable[i, 4];
                RenveniaSelektor tabledata = new RenveniaSelektor(modulAdresse, funktionsId, funktionsInstanz, objektId, objektInstanz);

                // The match depends on how RenveniaSelektor defines ==, comparing a freshly built
                // object against the argument.
                if (analogSelektor == tabledata)
                {
                    ret = i;
                    // First match wins: if two rows carry the same four values, only the earlier
                    // row number is ever returned.
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// getSelektorAlamMinAttribut
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAlamMinAttribut(RenveniaSelektor analogSelektor)
        {
            // Declared as RenveniaIdentifier, but a RenveniaSelektor is stored in it on success.
            RenveniaIdentifier idSelektorAlamMin = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                // Example: a selector found at row 5 reads local row {171, 001... no: {171, 000,
                // 002, 003}. This yields the selector (ModulAdresse, 171, 0, 2, 0). The max method
                // would use object id 3 instead.
                int modulAdresse = analogSelektor.ModulAdresse;
                // Columns 0 and 1 of the local table become the function id and function instance
                // of the result.
                int funktionsId = AnalogAlarmProzesswertIDTable[selIndex, 0];
                int funktionsInstanz = AnalogAlarmProzesswertIDTable[selIndex, 1];
                // Column 2 holds the object id for the minimum, and the object instance is forced
                // to 0.
                int objektId = AnalogAlarmProzesswertIDTable[selIndex, 2];
                int objektInstanz = 0;

                // A RenveniaSelektor is returned through the RenveniaIdentifier return type.
                idSelektorAlamMin = new RenveniaSelektor(modulAdresse, funktionsId, funktionsInstanz, objektId, objektInstanz);
            }

            // Null when the selector has no row in SystemIO.AnalogSelectorIDTable.
            return idSelektorAlamMin;
        }

        /// <summary>
        /// getSelektorAlamMaxAttribut
        /// </summary>
        /// <param name="analogSelektor"></param>
        /// <returns></returns>
        public static RenveniaIdentifier getSelektorAlamMaxAttribut(RenveniaSelektor analogSelektor)
        {
            RenveniaIdentifier idSelektorAlamMax = null;

            var selIndex = getSelektorAttributeTabelleIndex(analogSelektor);

            if (selIndex >= 0)
            {
                int modulAdresse = analogSelektor.ModulAdresse;
                // Same function id and instance as the min method, so min and max differ only in
                // the object id.
                int funktionsId = AnalogAlarmProzesswertIDTable[selIndex, 0];
                int funktionsInstanz = AnalogAlarmProzesswertIDTable[selIndex, 1];
                // Column 3 instead of column 2, which is the only difference from
                // getSelektorAlamMinAttribut.
                int objektId = AnalogAlarmProzesswertIDTable[selIndex, 3];
                int objektInstanz = 0;

                idSelektorAlamMax = new RenveniaSelektor(modulAdresse, funktionsId, funktionsInstanz, objektId, objektInstanz);
            }

            // Null when no table row matched.
            return idSelektorAlamMax;
        }
    }
}
