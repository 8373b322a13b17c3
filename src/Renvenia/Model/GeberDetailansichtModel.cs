/*
 * Builds, for one module address, a table of identifier/value pairs keyed by string, and exposes
 * each entry through a read-only property. The constructor fills PropertyDictionary once. Most
 * entries get a RenveniaIdentifier made from an address and four further numbers. The entries
 * whose keys start with "Bezeichner" take the address from
 * Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, and apart from BezeichnerAnalogwert1
 * and 2 they reuse the numbers of a matching value entry. Twelve entries are created without any
 * identifier. Every property getter only looks up its key, so the string keys in the constructor
 * and in the getters are the sole link between the two halves.
 */
using System.Collections.Generic;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// Innerhalb dieses Modells werden die Org-Daten eines Gebers abgelegt.
    /// </summary>
    public class GeberDetailansichtModel : IdentifierBasedModel
    {
        /// <summary>
        /// The address is passed on to the base constructor and is also the first argument of most
        /// identifiers built below. Each instance therefore builds its own dictionary for exactly
        /// one module, and two instances with different addresses hold entries that differ only in
        /// that first argument.
        /// </summary>
        public GeberDetailansichtModel(int modulAdresse)
            : base(modulAdresse)
        {
            // The collection initializer calls Add for each entry, so a duplicated key throws
            // ArgumentException as soon as the constructor runs. Groups follow a fixed pattern:
            // after the address come four integers, and within a group only one of them counts up.
            // For example, the program names count in the third argument while the programmed
            // setpoints count in the fourth. A new key here needs a getter below that uses the
            // identical string.
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>()
            {
                // Anlagenübersicht Sollwert1
                // Anlagenübersicht Sollwert2
                {"Sollwert1Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21, 0, 1, 0))},
                {"Sollwert2Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21, 1, 1, 0))},
                
                // Hier kommen die Analogwerte der jeweiligen Sollwerte hinein
                {"Sollwert1", new RenveniaIdWertPaar()},
                {"Sollwert2", new RenveniaIdWertPaar()},
                {"KommaformatSollwert1", new RenveniaIdWertPaar()},
                {"KommaformatSollwert2", new RenveniaIdWertPaar()},
                {"EinheitSollwert1", new RenveniaIdWertPaar()},
                {"EinheitSollwert2", new RenveniaIdWertPaar()},
                {"TemperaturEingangSollwert1", new RenveniaIdWertPaar()},
                {"TemperaturEingangSollwert2", new RenveniaIdWertPaar()},
                {"AlarmMinSollwert1", new RenveniaIdWertPaar()},
                {"AlarmMaxSollwert1", new RenveniaIdWertPaar()},
                {"AlarmMinSollwert2", new RenveniaIdWertPaar()},
                {"AlarmMaxSollwert2", new RenveniaIdWertPaar()},
                
                // Die programmierbaren Werte...
                {"ProgrammSollwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 317, 0, 0, 0))},                              
                {"ProgrammSollwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 317, 0, 1, 0))},
                {"ProgrammSollwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 317, 0, 2, 0))},
                {"ProgrammSollwert4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 317, 0, 3, 0))},
                {"KommaformatProgrammSollwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 85, 4, 0))},                              
                {"KommaformatProgrammSollwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 86, 4, 0))},
                {"KommaformatProgrammSollwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 87, 4, 0))},
                {"KommaformatProgrammSollwert4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 88, 4, 0))},
                {"EinheitProgrammSollwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 85, 3, 0))},                              
                {"EinheitProgrammSollwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 86, 3, 0))},
                {"EinheitProgrammSollwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 87, 3, 0))},
                {"EinheitProgrammSollwert4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 88, 3, 0))},
                {"TemperaturProgrammSollwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 85, 1, 0))},                              
                {"TemperaturProgrammSollwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 86, 1, 0))},
                {"TemperaturProgrammSollwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 87, 1, 0))},
                {"TemperaturProgrammSollwert4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 167, 88, 1, 0))},
                
                // Programmübersicht
                {"Programmnummer", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 276, 0, 10, 0))},
                {"Programmname1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 0, 0, 0))},
                {"Programmname2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 1, 0, 0))},
                {"Programmname3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 2, 0, 0))},
                {"Programmname4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 3, 0, 0))},
                {"Programmname5", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 4, 0, 0))},
                {"Programmname6", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 5, 0, 0))},
                {"Programmname7", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 6, 0, 0))},
                {"Programmname8", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 7, 0, 0))},
                {"Programmname9", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 8, 0, 0))},
                {"Programmname10", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 9, 0, 0))},
                {"Programmname11", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 10, 0, 0))},
                {"Programmname12", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 11, 0, 0))},
                {"Programmname13", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 12, 0, 0))},
                {"Programmname14", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 13, 0, 0))},
                {"Programmname15", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 14, 0, 0))},
                {"Programmname16", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 15, 0, 0))},
                {"Programmname17", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 16, 0, 0))},
                {"Programmname18", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 17, 0, 0))},
                {"Programmname19", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 18, 0, 0))},
                {"Programmname20", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 19, 0, 0))},
                {"Programmname21", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 20, 0, 0))},
                {"Programmname22", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 21, 0, 0))},
                {"Programmname23", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 22, 0, 0))},
                {"Programmname24", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 23, 0, 0))},
                {"Programmname25", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 24, 0, 0))},
                {"Programmname26", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 25, 0, 0))},
                {"Programmname27", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 26, 0, 0))},
                {"Programmname28", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 27, 0, 0))},
                {"Programmname29", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 28, 0, 0))},
                {"Programmname30", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 29, 0, 0))},
                {"Programmname31", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 30, 0, 0))},
                {"Programmname32", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 120, 31, 0, 0))},
                {"Abschnittsnummer", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 278, 0, 1, 0))},
                {"Paraemersatznummer", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 273, 0, 9, 0))},
                
                // Laufzeiten des Programms
                {"Programmlaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,348,0,0,0))},
                {"Programmrestlaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,348,0,1,0))},
                {"Abschnittslaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,348,0,2,0))},
                {"Abschnittsrestzeitlauf", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,348,0,3,0))},
                
                // Programmzeit
                {"Prorgammzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,349,0,0,0))},
                
                //Detailansicht
                {"DetailText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0, 0, 10))},                              
                {"BezeichnerParametersatz", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 273, 0, 9, 0))},
                {"BezeichnerAnalogwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21, 0, 0, 0))},
                {"BezeichnerAnalogwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21, 1, 0, 0))},
                {"BezeichnerProgrammsollwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 317, 0, 0, 0))},
                {"BezeichnerProgrammsollwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 317, 0, 1, 0))},
                {"BezeichnerProgrammsollwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 317, 0, 2, 0))},
                {"BezeichnerProgrammsollwert4", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte, 317, 0, 3, 0))},
                {"BezeichnerProgrammlaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte,348,0,0,0))},
                {"BezeichnerProgrammrestlaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte,348,0,1,0))},
                {"BezeichnerAbschnittslaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte,348,0,2,0))},
                {"BezeichnerAbschnittsrestlaufzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte,348,0,3,0))},
                {"BezeichnerProgrammzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(Extern.Zugriffsfunktionen.HandleTexte.ModulAdresseTexte,349,0,0,0))},
                
                //Die Uebersicht zu den Steuerkontakten
                {"Steuerkontakt1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 0, 0, 0))},
                {"Steuerkontakt2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 1, 0, 0))},
                {"Steuerkontakt3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 2, 0, 0))},
                {"Steuerkontakt4", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 3, 0, 0))},
                {"Steuerkontakt5", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 4, 0, 0))},
                {"Steuerkontakt6", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 5, 0, 0))},
                {"Steuerkontakt7", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 6, 0, 0))},
                {"Steuerkontakt8", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 7, 0, 0))},
                {"Steuerkontakt9", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 8, 0, 0))},
                {"Steuerkontakt10", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 9, 0, 0))},
                {"Steuerkontakt11", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 10, 0, 0))},
                {"Steuerkontakt12", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 11, 0, 0))},
                {"Steuerkontakt13", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 12, 0, 0))},
                {"Steuerkontakt14", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 13, 0, 0))},
                {"Steuerkontakt15", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 14, 0, 0))},
                {"Steuerkontakt16", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 277, 15, 0, 0))},                              
                
                // Die DezimalTrennzeichen
                {"DezimalTrennzeichen", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,2, 0, 3, 0))},
            };
        }

        // Hier kommen die Analogwerte der jeweiligen Sollwerte hinein
        public RenveniaIdWertPaar Sollwert1
        {
            // The getter uses the Dictionary indexer. If the key were missing or spelled
            // differently from the constructor, it would throw KeyNotFoundException on first
            // access, not fail at compile time. This is one of the twelve entries built with the
            // parameterless RenveniaIdWertPaar constructor, so no identifier is assigned to it in
            // this class.
            get { return PropertyDictionary["Sollwert1"]; }
        }

        public RenveniaIdWertPaar Sollwert2
        {
            // Like Sollwert1, this entry is created without an identifier. Where the table ties
            // the suffixes 1 and 2 to identifiers under 21, suffix 1 uses third argument 0 and
            // suffix 2 uses third argument 1. Examples are the two selector keys and the two
            // BezeichnerAnalogwert keys.
            get { return PropertyDictionary["Sollwert2"]; }
        }

        // Die Programmübersicht
        public RenveniaIdWertPaar Programmnummer
        {
            // Programmnummer is the only entry built with 276. Its identifier is (modulAdresse,
            // 276, 0, 10, 0), so its index sits in the fourth argument, not the third.
            get { return PropertyDictionary["Programmnummer"]; }
        }

        public RenveniaIdWertPaar Programmname1
        {
            // The program names use identifier (modulAdresse, 120, k-1, 0, 0) for Programmname k.
            // The index counts from zero in the third argument, so this first name uses 0.
            get { return PropertyDictionary["Programmname1"]; }
        }

        public RenveniaIdWertPaar Programmname2
        {
            get { return PropertyDictionary["Programmname2"]; }
        }

        public RenveniaIdWertPaar Programmname3
        {
            get { return PropertyDictionary["Programmname3"]; }
        }

        public RenveniaIdWertPaar Programmname4
        {
            get { return PropertyDictionary["Programmname4"]; }
        }

        public RenveniaIdWertPaar Programmname5
        {
            get { return PropertyDictionary["Programmname5"]; }
        }

        public RenveniaIdWertPaar Programmname6
        {
            get { return PropertyDictionary["Programmname6"]; }
        }

        public RenveniaIdWertPaar Programmname7
        {
            get { return PropertyDictionary["Programmname7"]; }
        }

        public RenveniaIdWertPaar Programmname8
        {
            get { return PropertyDictionary["Programmname8"]; }
        }

        public RenveniaIdWertPaar Programmname9
        {
            get { return PropertyDictionary["Programmname9"]; }
        }

        public RenveniaIdWertPaar Programmname10
        {
            // Following the k-1 rule, Programmname10 maps to third argument 9. Adding an entry to
            // the table needs both a new key in the constructor and a matching getter here.
            get { return PropertyDictionary["Programmname10"]; }
        }

        public RenveniaIdWertPaar Programmname11
        {
            get { return PropertyDictionary["Programmname11"]; }
        }

        public RenveniaIdWertPaar Programmname12
        {
            get { return PropertyDictionary["Programmname12"]; }
        }

        public RenveniaIdWertPaar Programmname13
        {
            get { return PropertyDictionary["Programmname13"]; }
        }

        public RenveniaIdWertPaar Programmname14
        {
            get { return PropertyDictionary["Programmname14"]; }
        }

        public RenveniaIdWertPaar Programmname15
        {
            get { return PropertyDictionary["Programmname15"]; }
        }

        public RenveniaIdWertPaar Programmname16
        {
            get { return PropertyDictionary["Programmname16"]; }
        }

        public RenveniaIdWertPaar Programmname17
        {
            get { return PropertyDictionary["Programmname17"]; }
        }

        public RenveniaIdWertPaar Programmname18
        {
            get { return PropertyDictionary["Programmname18"]; }
        }

        public RenveniaIdWertPaar Programmname19
        {
            get { return PropertyDictionary["Programmname19"]; }
        }

        public RenveniaIdWertPaar Programmname20
        {
            // Programmname20 resolves to (modulAdresse, 120, 19, 0, 0). The keys run from 1 to 32,
            // while the third argument runs from 0 to 31.
            get { return PropertyDictionary["Programmname20"]; }
        }

        public RenveniaIdWertPaar Programmname21
        {
            get { return PropertyDictionary["Programmname21"]; }
        }

        public RenveniaIdWertPaar Programmname22
        {
            get { return PropertyDictionary["Programmname22"]; }
        }

        public RenveniaIdWertPaar Programmname23
        {
            get { return PropertyDictionary["Programmname23"]; }
        }

        public RenveniaIdWertPaar Programmname24
        {
            get { return PropertyDictionary["Programmname24"]; }
        }

        public RenveniaIdWertPaar Programmname25
        {
            get { return PropertyDictionary["Programmname25"]; }
        }

        public RenveniaIdWertPaar Programmname26
        {
            get { return PropertyDictionary["Programmname26"]; }
        }

        public RenveniaIdWertPaar Programmname27
        {
            get { return PropertyDictionary["Programmname27"]; }
        }

        public RenveniaIdWertPaar Programmname28
        {
            get { return PropertyDictionary["Programmname28"]; }
        }

        public RenveniaIdWertPaar Programmname29
        {
            get { return PropertyDictionary["Programmname29"]; }
        }

        public RenveniaIdWertPaar Programmname30
        {
            get { return PropertyDictionary["Programmname30"]; }
        }

        public RenveniaIdWertPaar Programmname31
        {
            get { return PropertyDictionary["Programmname31"]; }
        }

        public RenveniaIdWertPaar Programmname32
        {
            // Programmname32 is the last name key and uses third argument 31. Asking the
            // dictionary for "Programmname33" would throw, because no such key is added.
            get { return PropertyDictionary["Programmname32"]; }
        }

        public RenveniaIdWertPaar Abschnittsnummer
        {
            // Abschnittsnummer is built as (modulAdresse, 278, 0, 1, 0) and is the only entry that
            // uses 278.
            get { return PropertyDictionary["Abschnittsnummer"]; }
        }

        public RenveniaIdWertPaar Paraemersatznummer
        {
            // The key string "Paraemersatznummer" must match the constructor character for
            // character, because the lookup uses the literal. Its numbers (273, 0, 9, 0) are the
            // same as BezeichnerParametersatz. Only the first argument differs: this entry uses
            // modulAdresse, the other uses ModulAdresseTexte.
            get { return PropertyDictionary["Paraemersatznummer"]; }
        }
        
        // Programmierte Werte
        public RenveniaIdWertPaar ProgrammSollwert1
        {
            // The programmed setpoints use (modulAdresse, 317, 0, k-1, 0). Unlike the program
            // names, their index is in the fourth argument. ProgrammSollwert1 therefore uses
            // fourth argument 0.
            get { return PropertyDictionary["ProgrammSollwert1"]; }
        }

        public RenveniaIdWertPaar ProgrammSollwert2
        {
            get { return PropertyDictionary["ProgrammSollwert2"]; }
        }

        public RenveniaIdWertPaar ProgrammSollwert3
        {
            get { return PropertyDictionary["ProgrammSollwert3"]; }
        }

        public RenveniaIdWertPaar ProgrammSollwert4
        {
            // ProgrammSollwert4 is the last of the four and uses fourth argument 3. It is the same
            // slot that BezeichnerProgrammsollwert4 uses under the text module address.
            get { return PropertyDictionary["ProgrammSollwert4"]; }
        }

        public RenveniaIdWertPaar KommaformatProgrammSollwert1
        {
            // The format, unit and temperature entries for programmed setpoint k all use 167, with
            // third argument 84+k and a fixed fourth argument per kind. Format uses 4, so setpoint
            // 1 gives (167, 85, 4, 0).
            get { return PropertyDictionary["KommaformatProgrammSollwert1"]; }
        }

        public RenveniaIdWertPaar KommaformatProgrammSollwert2
        {
            get { return PropertyDictionary["KommaformatProgrammSollwert2"]; }
        }

        public RenveniaIdWertPaar KommaformatProgrammSollwert3
        {
            get { return PropertyDictionary["KommaformatProgrammSollwert3"]; }
        }

        public RenveniaIdWertPaar KommaformatProgrammSollwert4
        {
            // Applying 84+k with k = 4 gives third argument 88. This entry is therefore
            // (modulAdresse, 167, 88, 4, 0).
            get { return PropertyDictionary["KommaformatProgrammSollwert4"]; }
        }

        public RenveniaIdWertPaar EinheitProgrammSollwert1
        {
            // Unit entries share the third argument with the format entry of the same setpoint but
            // use fourth argument 3. Setpoint 1 is (167, 85, 3, 0).
            get { return PropertyDictionary["EinheitProgrammSollwert1"]; }
        }

        public RenveniaIdWertPaar EinheitProgrammSollwert2
        {
            get { return PropertyDictionary["EinheitProgrammSollwert2"]; }
        }

        public RenveniaIdWertPaar EinheitProgrammSollwert3
        {
            get { return PropertyDictionary["EinheitProgrammSollwert3"]; }
        }

        public RenveniaIdWertPaar EinheitProgrammSollwert4
        {
            get { return PropertyDictionary["EinheitProgrammSollwert4"]; }
        }

        public RenveniaIdWertPaar TemperaturProgrammSollwert1
        {
            // Temperature entries use fourth argument 1 with the same third argument as their
            // setpoint. Setpoint 1 is (167, 85, 1, 0).
            get { return PropertyDictionary["TemperaturProgrammSollwert1"]; }
        }

        public RenveniaIdWertPaar TemperaturProgrammSollwert2
        {
            get { return PropertyDictionary["TemperaturProgrammSollwert2"]; }
        }

        public RenveniaIdWertPaar TemperaturProgrammSollwert3
        {
            get { return PropertyDictionary["TemperaturProgrammSollwert3"]; }
        }

        public RenveniaIdWertPaar TemperaturProgrammSollwert4
        {
            // For setpoint 4 the third argument is 84+4 = 88, giving (modulAdresse, 167, 88, 1,
            // 0). That is the largest third argument used under 167.
            get { return PropertyDictionary["TemperaturProgrammSollwert4"]; }
        }

        //Detailansicht
        public RenveniaIdWertPaar DetailText
        {
            // DetailText is built as (modulAdresse, 149, 0, 0, 10). It is the only entry whose
            // fifth argument is not zero, and the only one that uses 149.
            get { return PropertyDictionary["DetailText"]; }
        }

        public RenveniaIdWertPaar BezeichnerParametersatz
        {
            // ModulAdresseTexte is read when the constructor runs. This entry and the other label
            // entries built from it therefore use whatever address it held at that moment. The
            // remaining numbers (273, 0, 9, 0) match Paraemersatznummer.
            get { return PropertyDictionary["BezeichnerParametersatz"]; }
        }

        public RenveniaIdWertPaar BezeichnerAnalogwert1
        {
            // This label entry uses modulAdresse, not the text address, with (21, 0, 0, 0). Its
            // numbers match the Sollwert1Selektor entry except for the fourth argument, which is 0
            // here and 1 there.
            get { return PropertyDictionary["BezeichnerAnalogwert1"]; }
        }

        public RenveniaIdWertPaar BezeichnerAnalogwert2
        {
            // BezeichnerAnalogwert2 is (modulAdresse, 21, 1, 0, 0). The step from 1 to 2 is in the
            // third argument, the same as between the two selector entries.
            get { return PropertyDictionary["BezeichnerAnalogwert2"]; }
        }

        public RenveniaIdWertPaar KommaformatSollwert1
        {
            // This entry has no identifier. KommaformatProgrammSollwert1 above does carry one
            // built under 167, so the two format keys for "Sollwert1" behave differently.
            get { return PropertyDictionary["KommaformatSollwert1"]; }
        }

        public RenveniaIdWertPaar KommaformatSollwert2
        {
            get { return PropertyDictionary["KommaformatSollwert2"]; }
        }

        public RenveniaIdWertPaar EinheitSollwert1
        {
            get { return PropertyDictionary["EinheitSollwert1"]; }
        }

        public RenveniaIdWertPaar EinheitSollwert2
        {
            get { return PropertyDictionary["EinheitSollwert2"]; }
        }

        public RenveniaIdWertPaar TemperaturEingangSollwert1
        {
            // TemperaturEingangSollwert1 is also created without an identifier. Any value it
            // carries has to be set on the returned pair, since the table does not tie it to an
            // address.
            get { return PropertyDictionary["TemperaturEingangSollwert1"]; }
        }

        public RenveniaIdWertPaar TemperaturEingangSollwert2
        {
            get { return PropertyDictionary["TemperaturEingangSollwert2"]; }
        }

        public RenveniaIdWertPaar AlarmMinSollwert1
        {
            // The four alarm entries, min and max for both setpoints, are created without
            // identifiers, the same as the other entries under the existing analog-values comment
            // in the constructor.
            get { return PropertyDictionary["AlarmMinSollwert1"]; }
        }

        public RenveniaIdWertPaar AlarmMaxSollwert1
        {
            get { return PropertyDictionary["AlarmMaxSollwert1"]; }
        }

        public RenveniaIdWertPaar AlarmMinSollwert2
        {
            get { return PropertyDictionary["AlarmMinSollwert2"]; }
        }

        public RenveniaIdWertPaar AlarmMaxSollwert2
        {
            // AlarmMaxSollwert2 is the last of the twelve identifier-free entries in the
            // constructor's order.
            get { return PropertyDictionary["AlarmMaxSollwert2"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammsollwert1
        {
            // Label for programmed setpoint 1. It uses (317, 0, 0, 0) like ProgrammSollwert1, but
            // under ModulAdresseTexte instead of modulAdresse.
            get { return PropertyDictionary["BezeichnerProgrammsollwert1"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammsollwert2
        {
            get { return PropertyDictionary["BezeichnerProgrammsollwert2"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammsollwert3
        {
            get { return PropertyDictionary["BezeichnerProgrammsollwert3"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammsollwert4
        {
            // Index 3 in the fourth argument, the same as ProgrammSollwert4. Only the first
            // argument, the text module address, separates the two.
            get { return PropertyDictionary["BezeichnerProgrammsollwert4"]; }
        }

        // Laufzeiten des Programms
        public RenveniaIdWertPaar Programmlaufzeit
        {
            // The four run-time entries share 348 with third argument 0 and count in the fourth
            // argument. Programmlaufzeit is fourth argument 0, and the remaining-time keys follow
            // with 1, 2 and 3.
            get { return PropertyDictionary["Programmlaufzeit"]; }
        }

        public RenveniaIdWertPaar Programmrestlaufzeit
        {
            // Programmrestlaufzeit is (modulAdresse, 348, 0, 1, 0). BezeichnerProgrammrestlaufzeit
            // holds the same numbers under the text module address.
            get { return PropertyDictionary["Programmrestlaufzeit"]; }
        }

        public RenveniaIdWertPaar Abschnittslaufzeit
        {
            get { return PropertyDictionary["Abschnittslaufzeit"]; }
        }

        public RenveniaIdWertPaar Abschnittsrestzeitlauf
        {
            // The lookup string "Abschnittsrestzeitlauf" must be kept exactly as in the
            // constructor. Its identifier is (348, 0, 3, 0), the last of the run-time group.
            get { return PropertyDictionary["Abschnittsrestzeitlauf"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammlaufzeit
        {
            // Uses the same (348, 0, 0, 0) numbers as Programmlaufzeit but with ModulAdresseTexte
            // as first argument.
            get { return PropertyDictionary["BezeichnerProgrammlaufzeit"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammrestlaufzeit
        {
            get { return PropertyDictionary["BezeichnerProgrammrestlaufzeit"]; }
        }

        public RenveniaIdWertPaar BezeichnerAbschnittslaufzeit
        {
            get { return PropertyDictionary["BezeichnerAbschnittslaufzeit"]; }
        }

        public RenveniaIdWertPaar BezeichnerAbschnittsrestlaufzeit
        {
            // This key does not follow the "Bezeichner" plus value-key pattern exactly. The value
            // entry with the same numbers (348, 0, 3, 0) is keyed "Abschnittsrestzeitlauf", so
            // code that builds label keys by adding a prefix to value keys would not find it.
            get { return PropertyDictionary["BezeichnerAbschnittsrestlaufzeit"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt1
        {
            // The control contacts use (modulAdresse, 277, k-1, 0, 0). Steuerkontakt1 therefore
            // sits at third argument 0.
            get { return PropertyDictionary["Steuerkontakt1"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt2
        {
            get { return PropertyDictionary["Steuerkontakt2"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt3
        {
            get { return PropertyDictionary["Steuerkontakt3"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt4
        {
            get { return PropertyDictionary["Steuerkontakt4"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt5
        {
            get { return PropertyDictionary["Steuerkontakt5"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt6
        {
            get { return PropertyDictionary["Steuerkontakt6"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt7
        {
            get { return PropertyDictionary["Steuerkontakt7"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt8
        {
            get { return PropertyDictionary["Steuerkontakt8"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt9
        {
            get { return PropertyDictionary["Steuerkontakt9"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt10
        {
            // Steuerkontakt10 maps to third argument 9 under 277.
            get { return PropertyDictionary["Steuerkontakt10"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt11
        {
            get { return PropertyDictionary["Steuerkontakt11"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt12
        {
            get { return PropertyDictionary["Steuerkontakt12"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt13
        {
            get { return PropertyDictionary["Steuerkontakt13"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt14
        {
            get { return PropertyDictionary["Steuerkontakt14"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt15
        {
            get { return PropertyDictionary["Steuerkontakt15"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt16
        {
            // Steuerkontakt16 is the last contact key, at (277, 15, 0, 0). There are sixteen
            // contact entries in all, indexed 0 to 15.
            get { return PropertyDictionary["Steuerkontakt16"]; }
        }

        // Programmzeit
        public RenveniaIdWertPaar Prorgammzeit
        {
            // The lookup string "Prorgammzeit" matches the constructor's key exactly. Its
            // identifier is (modulAdresse, 349, 0, 0, 0), the only value entry under 349.
            get { return PropertyDictionary["Prorgammzeit"]; }
        }

        public RenveniaIdWertPaar BezeichnerProgrammzeit
        {
            // This label entry repeats the (349, 0, 0, 0) numbers of Prorgammzeit under the text
            // module address.
            get { return PropertyDictionary["BezeichnerProgrammzeit"]; }
        }
        
        // Die Dezimaltrennzeichen
        public RenveniaIdWertPaar DezimalTrennzeichen
        {
            // DezimalTrennzeichen is (modulAdresse, 2, 0, 3, 0), the only entry built with 2. It
            // is tied to this model's own address, not to the text address.
            get { return PropertyDictionary["DezimalTrennzeichen"]; }
        }
    }
}
