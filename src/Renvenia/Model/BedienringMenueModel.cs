/*
 * Builds the data model for an operating menu: the constructor fills a string-keyed dictionary
 * with id/value pairs, and read-only properties then hand out single entries by key. Most entries
 * get an identifier made from the module address passed in plus four further numbers. Several text
 * entries take the separate text module address from HandleTexte instead. A set of value entries
 * is created with no identifier, each beside a Selektor entry of the same name. Every getter only
 * indexes the dictionary the constructor builds, and no member here fetches or changes any value
 * itself.
 */
namespace Renvenia.Model
{
    /// <summary>
    /// Model for the operating-menu screen. Every exposed value is a RenveniaIdWertPaar looked up by
    /// name in PropertyDictionary, so the key strings in the constructor and in the property
    /// getters must match exactly.
    /// </summary>
    public class BedienringMenueModel : IdentifierBasedModel
    {
        #region CTor

        /// <summary>
        /// The base constructor receives modulAdresse first, as C# runs base(...) before this body.
        /// The dictionary is then assigned wholesale, so anything the base constructor might have
        /// placed in PropertyDictionary is discarded. The same modulAdresse becomes the first
        /// argument of every RenveniaIdentifier here, except the text entries that use
        /// HandleTexte.ModulAdresseTexte. Two models built with different addresses therefore get
        /// separate identifier sets, even though their key strings are identical.
        /// </summary>
        public BedienringMenueModel(int modulAdresse)
         :base(modulAdresse)
        {
            // The collection initializer calls Add for each pair, so a key written twice throws
            // ArgumentException when any model is constructed. The default string comparer is
            // ordinal and case-sensitive, so "SchreiberbildText" and a hypothetical
            // "SchreiberBildText" would be two different keys. Enumeration order of a Dictionary
            // is not guaranteed, so code walking PropertyDictionary must not rely on the order
            // written here. Entries built with the parameterless RenveniaIdWertPaar constructor
            // carry no identifier, and nothing in this class assigns one later.
            this.PropertyDictionary = new System.Collections.Generic.Dictionary<string, Renvenia.RenveniaBasics.RenveniaIdWertPaar>()
            {
                { "SystemBedienStatus", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 211, 0, 0, 0)) },
                { "RegleruebersichtBildAktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 0, 0)) },
                { "ReglerBild1Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 1, 0)) },
                { "ReglerBild2Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 2, 0)) },
                { "GeberBildAktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 3, 0)) },
                { "Uebersichtsbild1Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 4, 0)) },
                { "Uebersichtsbild2Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 5, 0)) },
                { "SchreiberBildAktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 6, 0)) },
                { "Prozessbild1Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 7, 0)) },
                { "Prozessbild2Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 8, 0)) },
                { "Prozessbild3Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 9, 0)) },
                { "Prozessbild4Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 10, 0)) },
                { "RegleruebersichtBild2Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 11, 0)) },
                { "ReglerBild3Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 12, 0)) },
                { "ReglerBild4Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 13, 0)) },
                { "SchreiberBild2Aktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 17, 0, 14, 0)) },
                { "ReglerArt1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 101, 0, 0, 0)) },
                { "ReglerArt2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 101, 1, 0, 0)) },
                { "ReglerArt3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 101, 2, 0, 0)) },
                { "ReglerArt4", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 101, 3, 0, 0)) },
                { "Regler34OptionVorhanden", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 0, 0, 11, 4)) },
                { "SchreiberGruppenStatus", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 55, 0, 0, 0)) },
                { "SchreiberAnalogwert1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 0, 0, 0)) },
                { "SchreiberAnalogwert2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 1, 0, 0)) },
                { "SchreiberAnalogwert3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 2, 0, 0)) },
                { "SchreiberAnalogwert4Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 3, 0, 0)) },
                { "SchreiberBinerkanal1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 62, 0, 0, 0)) },
                { "SchreiberBinerkanal2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 62, 1, 0, 0)) },
                { "SchreiberBinerkanal3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 62, 2, 0, 0)) },
                { "SchreiberAnalogwert1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "SchreiberAnalogwert2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "SchreiberAnalogwert3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "SchreiberAnalogwert4", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "SchreiberBinerkanal1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "SchreiberBinerkanal2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "SchreiberBinerkanal3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2GruppenStatus", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 55, 1, 0, 0)) },
                { "Schreiber2Analogwert1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 4, 0, 0)) },
                { "Schreiber2Analogwert2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 5, 0, 0)) },
                { "Schreiber2Analogwert3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 6, 0, 0)) },
                { "Schreiber2Analogwert4Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 61, 7, 0, 0)) },
                { "Schreiber2Binerkanal1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 62, 3, 0, 0)) },
                { "Schreiber2Binerkanal2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 62, 4, 0, 0)) },
                { "Schreiber2Binerkanal3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 62, 5, 0, 0)) },
                { "Schreiber2Analogwert1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2Analogwert2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2Analogwert3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2Analogwert4", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2Binerkanal1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2Binerkanal2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Schreiber2Binerkanal3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "GeberOptionVorhanden", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 0, 0, 11, 3)) },
                { "GeberFunktion", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 108, 0, 0, 0)) },
                { "Prozessbild1Eingeschaltet", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 0, 3, 0)) },
                { "Prozessbild2Eingeschaltet", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 1, 3, 0)) },
                { "Prozessbild3Eingeschaltet", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 2, 3, 0)) },
                { "Prozessbild4Eingeschaltet", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 3, 3, 0)) },
                { "AnzeigeNachNeustart", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 16, 0, 1, 0)) },
                { "Funktionstaste1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 16, 0, 5, 0)) },
                { "Funktionstaste2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 16, 0, 6, 0)) },
                { "HomeButtonEinstellung", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 16, 0, 7, 0)) },
                { "MenueTitel", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 149, 0, 0, 54)) },
                { "RegleruebersichtText", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 0, 0)) },
                { "Regler1Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 1, 0)) },
                { "Regler2Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 2, 0)) },
                { "Uebersichtsbild1Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 23, 0, 0, 0)) },
                { "Uebersichtsbild2Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 23, 1, 0, 0)) },
                { "GeberBildText", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 3, 0)) },
                { "SchreiberbildText", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 55, 0, 1, 0)) },
                { "Prozessbild1Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 0, 4, 0)) },
                { "Prozessbild2Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 1, 4, 0)) },
                { "Prozessbild3Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 2, 4, 0)) },
                { "Prozessbild4Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 32, 3, 4, 0)) },
                { "Regleruebersicht2Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 11, 0)) },
                { "Regler3Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 12, 0)) },
                { "Regler4Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 17, 0, 13, 0)) },
                { "Schreiberbild2Text", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 55, 1, 1, 0)) },
                { "PasswortAktiv", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 12, 0, 0, 0)) },
                { "Timeout", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 12, 0, 3, 0)) },
                { "Uebersichtsbild1Analogwert1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 24, 0, 1, 0)) },
                { "Uebersichtsbild1Analogwert2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 24, 1, 1, 0)) },
                { "Uebersichtsbild1Analogwert3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 24, 2, 1, 0)) },
                { "Uebersichtsbild1Analogwert1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild1Analogwert2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild1Analogwert3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild1Binarekontakte1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 25, 0, 1, 0)) },
                { "Uebersichtsbild1Binarekontakte2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 25, 1, 1, 0)) },
                { "Uebersichtsbild1Binarekontakte3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 25, 2, 1, 0)) },
                { "Uebersichtsbild1Binarekontakte1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild1Binarekontakte2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild1Binarekontakte3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild2Analogwert1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 24, 3, 1, 0)) },
                { "Uebersichtsbild2Analogwert2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 24, 4, 1, 0)) },
                { "Uebersichtsbild2Analogwert3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 24, 5, 1, 0)) },
                { "Uebersichtsbild2Analogwert1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild2Analogwert2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild2Analogwert3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild2Binarekontakte1Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 25, 3, 1, 0)) },
                { "Uebersichtsbild2Binarekontakte2Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 25, 4, 1, 0)) },
                { "Uebersichtsbild2Binarekontakte3Selektor", new Renvenia.RenveniaBasics.RenveniaIdWertPaar(new Renvenia.RenveniaBasics.RenveniaIdentifier(modulAdresse, 25, 5, 1, 0)) },
                { "Uebersichtsbild2Binarekontakte1", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild2Binarekontakte2", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() },
                { "Uebersichtsbild2Binarekontakte3", new Renvenia.RenveniaBasics.RenveniaIdWertPaar() }
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// The Aktiv flags all share 17 as the second identifier argument and 0 as the third. The
        /// fourth argument rises with the order written in the constructor. This one uses 0,
        /// ReglerBild1Aktiv and ReglerBild2Aktiv use 1 and 2, and the run continues up to
        /// SchreiberBild2Aktiv at 14. When adding a flag, its fourth argument must not collide with
        /// one already in use under 17.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar RegleruebersichtBildAktiv { get { return this.PropertyDictionary["RegleruebersichtBildAktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerBild1Aktiv { get { return this.PropertyDictionary["ReglerBild1Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerBild2Aktiv { get { return this.PropertyDictionary["ReglerBild2Aktiv"]; } }
        /// <summary>
        /// GeberBildAktiv uses fourth argument 3 under group 17, the same numbers that
        /// GeberBildText uses with the text module address.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar GeberBildAktiv { get { return this.PropertyDictionary["GeberBildAktiv"]; } }
        /// <summary>
        /// The two Uebersichtsbild flags take fourth arguments 4 and 5. Their texts, unlike the
        /// Regler texts, come from group 23 under modulAdresse rather than from the text module.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Aktiv { get { return this.PropertyDictionary["Uebersichtsbild1Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Aktiv { get { return this.PropertyDictionary["Uebersichtsbild2Aktiv"]; } }
        /// <summary>
        /// SchreiberBildAktiv sits at position 6, while the second recorder flag,
        /// SchreiberBild2Aktiv, is placed much later at position 14.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberBildAktiv { get { return this.PropertyDictionary["SchreiberBildAktiv"]; } }
        /// <summary>
        /// Prozessbild1Aktiv through Prozessbild4Aktiv take consecutive fourth arguments 7 to 10
        /// under group 17. This is a separate identifier family from the Prozessbild Eingeschaltet
        /// entries in group 32.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild1Aktiv { get { return this.PropertyDictionary["Prozessbild1Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild2Aktiv { get { return this.PropertyDictionary["Prozessbild2Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild3Aktiv { get { return this.PropertyDictionary["Prozessbild3Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild4Aktiv { get { return this.PropertyDictionary["Prozessbild4Aktiv"]; } }
        /// <summary>
        /// The second block of Aktiv flags continues the group-17 numbering at 11, 12, 13 and 14
        /// instead of sitting next to the first Regler flags. RegleruebersichtBild2Aktiv is 11,
        /// ReglerBild3Aktiv is 12, ReglerBild4Aktiv is 13 and SchreiberBild2Aktiv is 14. The
        /// matching Regleruebersicht2Text, Regler3Text and Regler4Text reuse 11, 12 and 13 with the
        /// text module address.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar RegleruebersichtBild2Aktiv { get { return this.PropertyDictionary["RegleruebersichtBild2Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerBild3Aktiv { get { return this.PropertyDictionary["ReglerBild3Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerBild4Aktiv { get { return this.PropertyDictionary["ReglerBild4Aktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberBild2Aktiv { get { return this.PropertyDictionary["SchreiberBild2Aktiv"]; } }
        /// <summary>
        /// The four ReglerArt entries use second argument 101 and vary only the third argument. The
        /// third argument runs 0, 1, 2, 3 for ReglerArt1 to ReglerArt4, so the number in the name
        /// is one more than the index.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerArt1 { get { return this.PropertyDictionary["ReglerArt1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerArt2 { get { return this.PropertyDictionary["ReglerArt2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerArt3 { get { return this.PropertyDictionary["ReglerArt3"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar ReglerArt4 { get { return this.PropertyDictionary["ReglerArt4"]; } }
        /// <summary>
        /// Regler34OptionVorhanden and GeberOptionVorhanden share the identifier (modulAdresse, 0,
        /// 0, 11, …) and differ only in the fifth argument. Regler34OptionVorhanden uses 4 and
        /// GeberOptionVorhanden uses 3. Changing that last number moves the option to a different
        /// entry.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Regler34OptionVorhanden { get { return this.PropertyDictionary["Regler34OptionVorhanden"]; } }
        /// <summary>
        /// The group status of the first recorder uses group 55 with third argument 0. The second
        /// recorder status uses 55 with third argument 1. Their bild texts also live in group 55,
        /// with fourth argument 1.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberGruppenStatus { get { return this.PropertyDictionary["SchreiberGruppenStatus"]; } }
        /// <summary>
        /// These four values were created without an identifier. Their counterparts
        /// SchreiberAnalogwert1Selektor to SchreiberAnalogwert4Selektor (group 61, indices 0 to 3)
        /// have no property here. Those selector entries are reachable only through
        /// PropertyDictionary by key.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberAnalogwert1 { get { return this.PropertyDictionary["SchreiberAnalogwert1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberAnalogwert2 { get { return this.PropertyDictionary["SchreiberAnalogwert2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberAnalogwert3 { get { return this.PropertyDictionary["SchreiberAnalogwert3"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberAnalogwert4 { get { return this.PropertyDictionary["SchreiberAnalogwert4"]; } }
        /// <summary>
        /// The three binary channel values also carry no identifier. The matching Selektor entries
        /// use group 62 with indices 0, 1 and 2 and have no getter of their own.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberBinerkanal1 { get { return this.PropertyDictionary["SchreiberBinerkanal1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberBinerkanal2 { get { return this.PropertyDictionary["SchreiberBinerkanal2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberBinerkanal3 { get { return this.PropertyDictionary["SchreiberBinerkanal3"]; } }
        /// <summary>
        /// For the second recorder the selector indices continue after the first recorder's instead
        /// of restarting. Its analog selectors use group 61 indices 4 to 7, and its binary
        /// selectors use group 62 indices 3 to 5. As a worked example,
        /// Schreiber2Analogwert1Selektor is (modulAdresse, 61, 4, 0, 0), one past
        /// SchreiberAnalogwert4Selektor at index 3.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2GruppenStatus { get { return this.PropertyDictionary["Schreiber2GruppenStatus"]; } }
        /// <summary>
        /// Like the first recorder's values, these four analog entries are built with the
        /// parameterless constructor and have no identifier of their own.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Analogwert1 { get { return this.PropertyDictionary["Schreiber2Analogwert1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Analogwert2 { get { return this.PropertyDictionary["Schreiber2Analogwert2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Analogwert3 { get { return this.PropertyDictionary["Schreiber2Analogwert3"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Analogwert4 { get { return this.PropertyDictionary["Schreiber2Analogwert4"]; } }
        /// <summary>
        /// The three binary channel values of the second recorder have no identifier either. Their
        /// selectors sit at group 62 indices 3 to 5.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Binerkanal1 { get { return this.PropertyDictionary["Schreiber2Binerkanal1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Binerkanal2 { get { return this.PropertyDictionary["Schreiber2Binerkanal2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiber2Binerkanal3 { get { return this.PropertyDictionary["Schreiber2Binerkanal3"]; } }
        /// <summary>
        /// GeberOptionVorhanden is the fifth-argument-3 sibling of Regler34OptionVorhanden in the
        /// (0, 0, 11, …) identifier.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar GeberOptionVorhanden { get { return this.PropertyDictionary["GeberOptionVorhanden"]; } }
        /// <summary>
        /// GeberFunktion uses its own group 108 with all further arguments 0.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar GeberFunktion { get { return this.PropertyDictionary["GeberFunktion"]; } }
        /// <summary>
        /// Group 32 holds one block per Prozessbild, indexed by the third argument 0 to 3, so
        /// Prozessbild1 uses index 0. Within a block, fourth argument 3 is the Eingeschaltet entry
        /// and 4 is the Text entry. For example, Prozessbild3Eingeschaltet is (modulAdresse, 32, 2,
        /// 3, 0) and Prozessbild3Text is (modulAdresse, 32, 2, 4, 0).
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild1Eingeschaltet { get { return this.PropertyDictionary["Prozessbild1Eingeschaltet"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild2Eingeschaltet { get { return this.PropertyDictionary["Prozessbild2Eingeschaltet"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild3Eingeschaltet { get { return this.PropertyDictionary["Prozessbild3Eingeschaltet"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild4Eingeschaltet { get { return this.PropertyDictionary["Prozessbild4Eingeschaltet"]; } }
        /// <summary>
        /// AnzeigeNachNeustart, Funktionstaste1, Funktionstaste2 and HomeButtonEinstellung share
        /// group 16 with third argument 0. Their fourth arguments are 1, 5, 6 and 7, so 2 to 4 are
        /// not used by this model.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar AnzeigeNachNeustart { get { return this.PropertyDictionary["AnzeigeNachNeustart"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Funktionstaste1 { get { return this.PropertyDictionary["Funktionstaste1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Funktionstaste2 { get { return this.PropertyDictionary["Funktionstaste2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar HomeButtonEinstellung { get { return this.PropertyDictionary["HomeButtonEinstellung"]; } }
        /// <summary>
        /// MenueTitel is the only entry with a non-zero fifth argument outside the option flags.
        /// Its identifier is (modulAdresse, 149, 0, 0, 54), and the numbers are taken as written.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar MenueTitel { get { return this.PropertyDictionary["MenueTitel"]; } }
        /// <summary>
        /// RegleruebersichtText, Regler1Text and Regler2Text are addressed with
        /// HandleTexte.ModulAdresseTexte, not with the constructor's modulAdresse. They use group
        /// 17 with fourth arguments 0, 1 and 2, the same numbers as the matching Aktiv flags. A
        /// model built for any module address therefore reads these texts from the same text
        /// module.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar RegleruebersichtText { get { return this.PropertyDictionary["RegleruebersichtText"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Regler1Text { get { return this.PropertyDictionary["Regler1Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Regler2Text { get { return this.PropertyDictionary["Regler2Text"]; } }
        /// <summary>
        /// Unlike the Regler texts, the Uebersichtsbild texts stay on modulAdresse and use group
        /// 23, with third argument 0 for bild 1 and 1 for bild 2.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Text { get { return this.PropertyDictionary["Uebersichtsbild1Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Text { get { return this.PropertyDictionary["Uebersichtsbild2Text"]; } }
        /// <summary>
        /// GeberBildText returns to the text module address, with group 17 and fourth argument 3,
        /// matching GeberBildAktiv.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar GeberBildText { get { return this.PropertyDictionary["GeberBildText"]; } }
        /// <summary>
        /// SchreiberbildText is (modulAdresse, 55, 0, 1, 0). Its key is spelled with a lowercase
        /// "b" in "bild", unlike the SchreiberBildAktiv key, and the case-sensitive lookup requires
        /// that exact spelling.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SchreiberbildText { get { return this.PropertyDictionary["SchreiberbildText"]; } }
        /// <summary>
        /// Each Prozessbild text is the fourth-argument-4 entry of its block in group 32, next to
        /// the Eingeschaltet entry at 3.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild1Text { get { return this.PropertyDictionary["Prozessbild1Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild2Text { get { return this.PropertyDictionary["Prozessbild2Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild3Text { get { return this.PropertyDictionary["Prozessbild3Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Prozessbild4Text { get { return this.PropertyDictionary["Prozessbild4Text"]; } }
        /// <summary>
        /// These three texts use the text module address with group 17 and fourth arguments 11, 12
        /// and 13, matching the second block of Aktiv flags.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Regleruebersicht2Text { get { return this.PropertyDictionary["Regleruebersicht2Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Regler3Text { get { return this.PropertyDictionary["Regler3Text"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Regler4Text { get { return this.PropertyDictionary["Regler4Text"]; } }
        /// <summary>
        /// Schreiberbild2Text is (modulAdresse, 55, 1, 1, 0). It pairs with Schreiber2GruppenStatus
        /// by sharing third argument 1 in group 55.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Schreiberbild2Text { get { return this.PropertyDictionary["Schreiberbild2Text"]; } }
        /// <summary>
        /// PasswortAktiv and Timeout share group 12 with third argument 0. They are told apart only
        /// by the fourth argument, 0 and 3.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar PasswortAktiv { get { return this.PropertyDictionary["PasswortAktiv"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Timeout { get { return this.PropertyDictionary["Timeout"]; } }
        /// <summary>
        /// These values have no identifier. Their selectors use group 24 with third arguments 0 to
        /// 2 and fourth argument 1, and are reachable only through PropertyDictionary.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Analogwert1 { get { return this.PropertyDictionary["Uebersichtsbild1Analogwert1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Analogwert2 { get { return this.PropertyDictionary["Uebersichtsbild1Analogwert2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Analogwert3 { get { return this.PropertyDictionary["Uebersichtsbild1Analogwert3"]; } }
        /// <summary>
        /// The binary contact values of overview 1 are identifier-less. Their selectors sit in
        /// group 25 at third arguments 0 to 2 with fourth argument 1.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Binarekontakte1 { get { return this.PropertyDictionary["Uebersichtsbild1Binarekontakte1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Binarekontakte2 { get { return this.PropertyDictionary["Uebersichtsbild1Binarekontakte2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild1Binarekontakte3 { get { return this.PropertyDictionary["Uebersichtsbild1Binarekontakte3"]; } }
        /// <summary>
        /// For overview 2 the selector indices continue rather than restart. Its analog selectors
        /// use group 24 third arguments 3 to 5, so Uebersichtsbild2Analogwert1Selektor is
        /// (modulAdresse, 24, 3, 1, 0).
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Analogwert1 { get { return this.PropertyDictionary["Uebersichtsbild2Analogwert1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Analogwert2 { get { return this.PropertyDictionary["Uebersichtsbild2Analogwert2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Analogwert3 { get { return this.PropertyDictionary["Uebersichtsbild2Analogwert3"]; } }
        /// <summary>
        /// The binary contact selectors of overview 2 use group 25 third arguments 3 to 5. The
        /// values returned here have no identifier, like every other value that has a Selektor
        /// twin.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Binarekontakte1 { get { return this.PropertyDictionary["Uebersichtsbild2Binarekontakte1"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Binarekontakte2 { get { return this.PropertyDictionary["Uebersichtsbild2Binarekontakte2"]; } }
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar Uebersichtsbild2Binarekontakte3 { get { return this.PropertyDictionary["Uebersichtsbild2Binarekontakte3"]; } }
        /// <summary>
        /// SystemBedienStatus is the first entry in the initializer but its getter comes last. Its
        /// identifier is (modulAdresse, 211, 0, 0, 0). As with every getter, a key missing from the
        /// dictionary makes the indexer throw KeyNotFoundException rather than return null.
        /// </summary>
        public Renvenia.RenveniaBasics.RenveniaIdWertPaar SystemBedienStatus { get { return this.PropertyDictionary["SystemBedienStatus"]; } }

        #endregion
    }
}
