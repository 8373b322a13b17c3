/*
 * Builds, for one module address, a fixed table that maps German-named keys to RenveniaIdWertPaar
 * entries, and exposes most of those entries through read-only properties. The constructor passes
 * the address to IdentifierBasedModel and then fills PropertyDictionary. Of the 73 entries, 56 get
 * a RenveniaIdentifier whose first argument is that address, and 17 are created with the
 * parameterless constructor. Every property getter is a plain lookup by a string key, which has to
 * match a key written in the constructor exactly. The seven selector entries have no property in
 * this class and are reached by key through PropertyDictionary.
 */
using System.Collections.Generic;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// Keeps no fields of its own. All of its data lives in PropertyDictionary, which the
    /// constructor assigns as a new dictionary of 73 entries.
    /// </summary>
    public class GeberModel : IdentifierBasedModel
    {
        /// <summary>
        /// The base constructor runs with modulAdresse before this body, so any base code run
        /// during construction sees PropertyDictionary as it was before the assignment below. The
        /// same modulAdresse is then the first argument of every RenveniaIdentifier created here,
        /// which ties all addressed entries of one GeberModel to one module. Two models built with
        /// different addresses therefore get identifiers that differ at least in that first
        /// argument.
        /// </summary>
        public GeberModel(int modulAdresse)
            : base(modulAdresse)
        {
            // The collection initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException while the object is being built. No two identifier-bearing entries
            // share the same trailing arguments. For example, group 21 uses (0,1), (1,1), (0,0),
            // (1,0), (0,2) and (1,2). Group 22 uses indexes 0 to 3, with third argument 0 for the
            // Bezeichner entries and 1 for the selectors. The literals 20 and 0x0014 are the same
            // integer, so BezeichnerZeitwert shares a group with ZeitwertSelektor,
            // FarbeHintergrund and FarbeZeitwert, separated by third arguments 1, 2, 0 and 3.
            PropertyDictionary = new Dictionary<string, RenveniaBasics.RenveniaIdWertPaar>()
            {
                {"Analogwert1Selektor"					, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21		, 0				, 1					, 0)	 )},
                {"Analogwert2Selektor"					, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21		, 1				, 1					, 0)	 )},
                {"Analogwert1"							, new RenveniaIdWertPaar()},
                {"Analogwert2"							, new RenveniaIdWertPaar()},
                {"KommaformatAnalogwert1"				, new RenveniaIdWertPaar()},
                {"KommaformatAnalogwert2"				, new RenveniaIdWertPaar()},
                {"EinheitAnalogwert1"		            , new RenveniaIdWertPaar()},
                {"EinheitAnalogwert2"		            , new RenveniaIdWertPaar()},
                {"TemperaturEingangAnalogwert1"			, new RenveniaIdWertPaar()},
                {"TemperaturEingangAnalogwert2"			, new RenveniaIdWertPaar()},
                {"AlarmMinAnalogwert1"					, new RenveniaIdWertPaar()},
                {"AlarmMaxAnalogwert1"					, new RenveniaIdWertPaar()},
                {"AlarmMinAnalogwert2"					, new RenveniaIdWertPaar()},
                {"AlarmMaxAnalogwert2"					, new RenveniaIdWertPaar()},
                {"Programmnummer"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0114	, 0				, 10				, 0)	 )},
                {"Programmname1"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 0				, 0					, 0)	 )},
                {"Programmname2"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 1				, 0					, 0)	 )},
                {"Programmname3"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 2				, 0					, 0)	 )},
                {"Programmname4"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 3				, 0					, 0)	 )},
                {"Programmname5"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 4				, 0					, 0)	 )},
                {"Programmname6"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 5				, 0					, 0)	 )},
                {"Programmname7"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 6				, 0					, 0)	 )},
                {"Programmname8"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 7				, 0					, 0)	 )},
                {"Programmname9"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 8				, 0					, 0)	 )},
                {"Programmname10"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 9				, 0					, 0)	 )},
                {"Programmname11"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 10				, 0					, 0)	 )},
                {"Programmname12"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 11				, 0					, 0)	 )},
                {"Programmname13"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 12				, 0					, 0)	 )},
                {"Programmname14"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 13				, 0					, 0)	 )},
                {"Programmname15"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 14				, 0					, 0)	 )},
                {"Programmname16"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 15				, 0					, 0)	 )},
                {"Programmname17"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 16				, 0					, 0)	 )},
                {"Programmname18"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 17				, 0					, 0)	 )},
                {"Programmname19"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 18				, 0					, 0)	 )},
                {"Programmname20"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 19				, 0					, 0)	 )},
                {"Programmname21"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 20				, 0					, 0)	 )},
                {"Programmname22"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 21				, 0					, 0)	 )},
                {"Programmname23"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 22				, 0					, 0)	 )},
                {"Programmname24"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 23				, 0					, 0)	 )},
                {"Programmname25"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 24				, 0					, 0)	 )},
                {"Programmname26"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 25				, 0					, 0)	 )},
                {"Programmname27"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 26				, 0					, 0)	 )},
                {"Programmname28"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 27				, 0					, 0)	 )},
                {"Programmname29"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 28				, 0					, 0)	 )},
                {"Programmname30"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 29				, 0					, 0)	 )},
                {"Programmname31"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 30				, 0					, 0)	 )},
                {"Programmname32"		            	, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0078	, 31				, 0					, 0)	 )},
                {"Abschnittsnummer"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0116	, 0				, 1					, 0)	 )},
                {"ZeitwertSelektor"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0014	, 0				, 2					, 0)	 )},
                {"Zeitwert"		                        , new RenveniaIdWertPaar()},
                {"ProgrammreglerText"		            , new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x006C	, 0				, 31				, 0)	 )},
                {"BezeichnerAnalogLinkerWert"			, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21		, 0				, 0					, 0)	 )},
                {"BezeichnerAnalogRechterWert"			, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21		, 1				, 0					, 0)	 )},
                {"BezeichnerSteuerkontakt1"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 0				, 0					, 0)	 )},
                {"BezeichnerSteuerkontakt2"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 1				, 0					, 0)	 )},
                {"BezeichnerSteuerkontakt3"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 2				, 0					, 0)	 )},
                {"BezeichnerSteuerkontakt4"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 3				, 0					, 0)	 )},
                {"BezeichnerZeitwert"					, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 20		, 0				, 1					, 0)	 )},
                {"FarbeHintergrund"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0014	, 0				, 0					, 0)	 )},
                {"FarbeZeitwert"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 0x0014	, 0				, 3					, 0)	 )},
                {"FarbeAnalogwert1"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21		, 0				, 2					, 0)	 )},
                {"FarbeAnalogwert2"						, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 21		, 1				, 2					, 0)	 )},
                {"Binarekontakt1Selektor"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 0				, 1					, 0)	 )},
                {"Binarekontakt2Selektor"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 1				, 1					, 0)	 )},
                {"Binarekontakt3Selektor"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 2				, 1					, 0)	 )},
                {"Binarekontakt4Selektor"				, new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 22		, 3				, 1					, 0)	 )},
                {"Binarekontakt1"						, new RenveniaIdWertPaar()},
                {"Binarekontakt2"						, new RenveniaIdWertPaar()},
                {"Binarekontakt3"						, new RenveniaIdWertPaar()},
                {"Binarekontakt4"						, new RenveniaIdWertPaar()},
            {"Geberstatus"                              , new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse    , 0x0114    , 0                 ,19                 ,0)      )},
            {"GeberPause"                               , new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse    , 0x0114    , 0                 ,18                 ,0)      )},

            {"DezimalTrennzeichen"                      ,new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 2          , 0                 , 3                 , 0)     )}
            };
        }

        #region Properties  
        /// <summary>
        /// This entry holds no identifier of its own, while the Analogwert1Selektor entry next to
        /// it in the constructor carries (modulAdresse, 21, 0, 1, 0) and has no property in this
        /// class.
        /// </summary>
        public RenveniaIdWertPaar  Analogwert1  
        {
            get
            {
                // Dictionary indexing throws KeyNotFoundException when the key is absent, so this
                // string and the matching key in the constructor must be changed together. The
                // same holds for every getter below.
                return PropertyDictionary["Analogwert1"];
            }      
        }
        /// <summary>
        /// Like Analogwert1 it has no identifier. In group 21 the second argument, 0 for the first
        /// value and 1 for the second, is the only difference between the matching selector,
        /// Bezeichner and Farbe entries of the two values.
        /// </summary>
        public RenveniaIdWertPaar Analogwert2
        {
            get
            {
                return PropertyDictionary["Analogwert2"];
            }
        }
        /// <summary>
        /// Addressed as (modulAdresse, 0x0114, 0, 10, 0). Geberstatus and GeberPause use the same
        /// group with third arguments 19 and 18, so the third argument alone separates these three
        /// entries.
        /// </summary>
        public RenveniaIdWertPaar Programmnummer
        {
            get
            {
                return PropertyDictionary["Programmnummer"];
            }
        }
        /// <summary>
        /// All 32 Programmname entries use group 0x0078 with third argument 0, and their second
        /// argument is the number in the key minus one. So Programmname1 has index 0, and
        /// Programmname17, for example, maps to (modulAdresse, 0x0078, 16, 0, 0). Adding a name
        /// means adding a key with the next index and a getter with exactly the same string.
        /// </summary>
        public RenveniaIdWertPaar Programmname1
        {
            get
            {
                return PropertyDictionary["Programmname1"];
            }
        }
        public RenveniaIdWertPaar Programmname2
        {
            get
            {
                return PropertyDictionary["Programmname2"];
            }
        }
        public RenveniaIdWertPaar Programmname3
        {
            get
            {
                return PropertyDictionary["Programmname3"];
            }
        }
        public RenveniaIdWertPaar Programmname4
        {
            get
            {
                return PropertyDictionary["Programmname4"];
            }
        }
        public RenveniaIdWertPaar Programmname5
        {
            get
            {
                return PropertyDictionary["Programmname5"];
            }
        }
        public RenveniaIdWertPaar Programmname6
        {
            get
            {
                return PropertyDictionary["Programmname6"];
            }
        }
        public RenveniaIdWertPaar Programmname7
        {
            get
            {
                return PropertyDictionary["Programmname7"];
            }
        }
        public RenveniaIdWertPaar Programmname8
        {
            get
            {
                return PropertyDictionary["Programmname8"];
            }
        }
        public RenveniaIdWertPaar Programmname9
        {
            get
            {
                return PropertyDictionary["Programmname9"];
            }
        }
        public RenveniaIdWertPaar Programmname10
        {
            get
            {
                return PropertyDictionary["Programmname10"];
            }
        }
        public RenveniaIdWertPaar Programmname11
        {
            get
            {
                return PropertyDictionary["Programmname11"];
            }
        }
        public RenveniaIdWertPaar Programmname12
        {
            get
            {
                return PropertyDictionary["Programmname12"];
            }
        }
        public RenveniaIdWertPaar Programmname13
        {
            get
            {
                return PropertyDictionary["Programmname13"];
            }
        }
        public RenveniaIdWertPaar Programmname14
        {
            get
            {
                return PropertyDictionary["Programmname14"];
            }
        }
        public RenveniaIdWertPaar Programmname15
        {
            get
            {
                return PropertyDictionary["Programmname15"];
            }
        }
        public RenveniaIdWertPaar Programmname16
        {
            get
            {
                return PropertyDictionary["Programmname16"];
            }
        }
        public RenveniaIdWertPaar Programmname17
        {
            get
            {
                return PropertyDictionary["Programmname17"];
            }
        }
        public RenveniaIdWertPaar Programmname18
        {
            get
            {
                return PropertyDictionary["Programmname18"];
            }
        }
        public RenveniaIdWertPaar Programmname19
        {
            get
            {
                return PropertyDictionary["Programmname19"];
            }
        }
        public RenveniaIdWertPaar Programmname20
        {
            get
            {
                return PropertyDictionary["Programmname20"];
            }
        }
        public RenveniaIdWertPaar Programmname21
        {
            get
            {
                return PropertyDictionary["Programmname21"];
            }
        }
        public RenveniaIdWertPaar Programmname22
        {
            get
            {
                return PropertyDictionary["Programmname22"];
            }
        }
        public RenveniaIdWertPaar Programmname23
        {
            get
            {
                return PropertyDictionary["Programmname23"];
            }
        }
        public RenveniaIdWertPaar Programmname24
        {
            get
            {
                return PropertyDictionary["Programmname24"];
            }
        }
        public RenveniaIdWertPaar Programmname25
        {
            get
            {
                return PropertyDictionary["Programmname25"];
            }
        }
        public RenveniaIdWertPaar Programmname26
        {
            get
            {
                return PropertyDictionary["Programmname26"];
            }
        }
        public RenveniaIdWertPaar Programmname27
        {
            get
            {
                return PropertyDictionary["Programmname27"];
            }
        }
        public RenveniaIdWertPaar Programmname28
        {
            get
            {
                return PropertyDictionary["Programmname28"];
            }
        }
        public RenveniaIdWertPaar Programmname29
        {
            get
            {
                return PropertyDictionary["Programmname29"];
            }
        }
        public RenveniaIdWertPaar Programmname30
        {
            get
            {
                return PropertyDictionary["Programmname30"];
            }
        }
        public RenveniaIdWertPaar Programmname31
        {
            get
            {
                return PropertyDictionary["Programmname31"];
            }
        }
        /// <summary>
        /// Last of the run, at index 31. The constructor has no Programmname entry with a higher
        /// index, so a key such as Programmname33 would throw on lookup.
        /// </summary>
        public RenveniaIdWertPaar Programmname32
        {
            get
            {
                return PropertyDictionary["Programmname32"];
            }
        }
        /// <summary>
        /// Addressed as (modulAdresse, 0x0116, 0, 1, 0). Group 0x0116 is used by no other entry in
        /// this model.
        /// </summary>
        public RenveniaIdWertPaar Abschnittsnummer
        {
            get
            {
                return PropertyDictionary["Abschnittsnummer"];
            }
        }
        /// <summary>
        /// Has no identifier. ZeitwertSelektor, which has no property of its own, is addressed as
        /// (modulAdresse, 0x0014, 0, 2, 0), and BezeichnerZeitwert and FarbeZeitwert sit in the
        /// same group.
        /// </summary>
        public RenveniaIdWertPaar Zeitwert
        {
            get
            {
                return PropertyDictionary["Zeitwert"];
            }
        }
        /// <summary>
        /// The Kommaformat, Einheit, TemperaturEingang and Alarm entries for both analog values are
        /// all created without an identifier. Their getters return entries in whatever state the
        /// parameterless RenveniaIdWertPaar constructor leaves them, until other code changes them.
        /// </summary>
        public RenveniaIdWertPaar KommaformatAnalogwert1
        {
            get
            {
                return PropertyDictionary["KommaformatAnalogwert1"];
            }
        }
        public RenveniaIdWertPaar KommaformatAnalogwert2
        {
            get
            {
                return PropertyDictionary["KommaformatAnalogwert2"];
            }
        }
        public RenveniaIdWertPaar EinheitAnalogwert1
        {
            get
            {
                return PropertyDictionary["EinheitAnalogwert1"];
            }
        }
        public RenveniaIdWertPaar EinheitAnalogwert2
        {
            get
            {
                return PropertyDictionary["EinheitAnalogwert2"];
            }
        }
        /// <summary>
        /// Same pattern as the Kommaformat and Einheit getters: an unaddressed entry, looked up by
        /// its exact key string.
        /// </summary>
        public RenveniaIdWertPaar TemperaturEingangAnalogwert1
        {
            get
            {
                return PropertyDictionary["TemperaturEingangAnalogwert1"];
            }
        }
        public RenveniaIdWertPaar TemperaturEingangAnalogwert2
        {
            get
            {
                return PropertyDictionary["TemperaturEingangAnalogwert2"];
            }
        }
        /// <summary>
        /// There are four alarm entries, a minimum and a maximum for each of the two analog values,
        /// and none of them is addressed. These getters only return the entries; nothing in this
        /// class compares any value against them.
        /// </summary>
        public RenveniaIdWertPaar AlarmMinAnalogwert1
        {
            get
            {
                return PropertyDictionary["AlarmMinAnalogwert1"];
            }
        }
        public RenveniaIdWertPaar AlarmMaxAnalogwert1
        {
            get
            {
                return PropertyDictionary["AlarmMaxAnalogwert1"];
            }
        }
        public RenveniaIdWertPaar AlarmMinAnalogwert2
        {
            get
            {
                return PropertyDictionary["AlarmMinAnalogwert2"];
            }
        }
        public RenveniaIdWertPaar AlarmMaxAnalogwert2
        {
            get
            {
                return PropertyDictionary["AlarmMaxAnalogwert2"];
            }
        }
        /// <summary>
        /// Addressed as (modulAdresse, 0x006C, 0, 31, 0). Group 0x006C is used by no other key in
        /// this model.
        /// </summary>
        public RenveniaIdWertPaar ProgrammreglerText
        {
            get
            {
                return PropertyDictionary["ProgrammreglerText"];
            }
        }
        /// <summary>
        /// The left and right values map to second arguments 0 and 1 in group 21, the same indexes
        /// the Analogwert1 and Analogwert2 selector and Farbe entries use. The third argument is 0
        /// here, against 1 for the selectors and 2 for the Farbe entries.
        /// </summary>
        public RenveniaIdWertPaar BezeichnerAnalogLinkerWert
        {
            get
            {
                return PropertyDictionary["BezeichnerAnalogLinkerWert"];
            }
        }
        public RenveniaIdWertPaar BezeichnerAnalogRechterWert
        {
            get
            {
                return PropertyDictionary["BezeichnerAnalogRechterWert"];
            }
        }
        /// <summary>
        /// The four Steuerkontakt entries use group 22 with second arguments 0 to 3 and third
        /// argument 0. They match the Binarekontakt selectors index for index, which use third
        /// argument 1. For example, BezeichnerSteuerkontakt3 is (modulAdresse, 22, 2, 0, 0) and
        /// Binarekontakt3Selektor is (modulAdresse, 22, 2, 1, 0).
        /// </summary>
        public RenveniaIdWertPaar BezeichnerSteuerkontakt1
        {
            get
            {
                return PropertyDictionary["BezeichnerSteuerkontakt1"];
            }
        }
        public RenveniaIdWertPaar BezeichnerSteuerkontakt2
        {
            get
            {
                return PropertyDictionary["BezeichnerSteuerkontakt2"];
            }
        }
        public RenveniaIdWertPaar BezeichnerSteuerkontakt3
        {
            get
            {
                return PropertyDictionary["BezeichnerSteuerkontakt3"];
            }
        }
        public RenveniaIdWertPaar BezeichnerSteuerkontakt4
        {
            get
            {
                return PropertyDictionary["BezeichnerSteuerkontakt4"];
            }
        }
        /// <summary>
        /// Written as decimal 20, which equals the 0x0014 used by ZeitwertSelektor,
        /// FarbeHintergrund and FarbeZeitwert. Its third argument, 1, keeps it apart from them.
        /// </summary>
        public RenveniaIdWertPaar BezeichnerZeitwert
        {
            get
            {
                return PropertyDictionary["BezeichnerZeitwert"];
            }
        }
        /// <summary>
        /// Addressed as (modulAdresse, 21, 0, 2, 0). FarbeAnalogwert2 differs only in the second
        /// argument, which is 1.
        /// </summary>
        public RenveniaIdWertPaar FarbeAnalogwert1
        {
            get
            {
                return PropertyDictionary["FarbeAnalogwert1"];
            }
        }
        public RenveniaIdWertPaar FarbeAnalogwert2
        {
            get
            {
                return PropertyDictionary["FarbeAnalogwert2"];
            }
        }
        /// <summary>
        /// Addressed as (modulAdresse, 0x0014, 0, 0, 0), the lowest third argument in its group.
        /// FarbeZeitwert uses 3 in the same group.
        /// </summary>
        public RenveniaIdWertPaar FarbeHintergrund
        {
            get
            {
                return PropertyDictionary["FarbeHintergrund"];
            }
        }
        public RenveniaIdWertPaar FarbeZeitwert
        {
            get
            {
                return PropertyDictionary["FarbeZeitwert"];
            }
        }
        /// <summary>
        /// Binarekontakt1 to 4 are created without identifiers, while their selectors carry
        /// (modulAdresse, 22, n − 1, 1, 0). This class exposes properties for the unaddressed
        /// entries but none for the selectors.
        /// </summary>
        public RenveniaIdWertPaar Binarekontakt1
        {
            get
            {
                return PropertyDictionary["Binarekontakt1"];
            }
        }
        public RenveniaIdWertPaar Binarekontakt2
        {
            get
            {
                return PropertyDictionary["Binarekontakt2"];
            }
        }
        public RenveniaIdWertPaar Binarekontakt3
        {
            get
            {
                return PropertyDictionary["Binarekontakt3"];
            }
        }
        public RenveniaIdWertPaar Binarekontakt4
        {
            get
            {
                return PropertyDictionary["Binarekontakt4"];
            }
        }
        /// <summary>
        /// Addressed as (modulAdresse, 0x0114, 0, 19, 0). In the same group, GeberPause is at 18
        /// and Programmnummer at 10.
        /// </summary>
        public RenveniaIdWertPaar Geberstatus
        {
            get
            {
                return PropertyDictionary["Geberstatus"];
            }
        }
        /// <summary>
        /// Like every property here it has no setter. Callers can't replace the entry stored under
        /// this key through this property; they can only act on the entry it returns.
        /// </summary>
        public RenveniaIdWertPaar GeberPause
        {
            get
            {
                return PropertyDictionary["GeberPause"];
            }
        }
        /// <summary>
        /// The only entry in group 2, addressed as (modulAdresse, 2, 0, 3, 0), and the last key the
        /// constructor adds.
        /// </summary>
        public RenveniaIdWertPaar DezimalTrennzeichen
        {
            get
            {
                return PropertyDictionary["DezimalTrennzeichen"];
            }
        }

        #endregion
    }
}
