/*
 * Gathers the identifier/value pairs for one controller on a module, addressed by module address
 * and function instance. The constructor fills the inherited PropertyDictionary in one collection
 * initializer. Most pairs get an identifier built from modulAdresse, an object type constant and
 * funktionsInstanz, while others are created empty. Read-only properties look entries up by a key
 * equal to their own name. The seven selector keys have no property in this class and are read
 * through PropertyDictionary by key.
 */
using System.Collections.Generic;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// The addressed entries fall into groups by object type:
    /// HandleControllerElement.ObjektTypIdReglerbild,
    /// HandleControllerOverview.ObjektTypIdUebersichtsbild and ObjektTypIdUebersichtsbildliste,
    /// HandleControllerElement.ObjektTypIdKommunikationsadaptionsliste, the literal 101, and 100
    /// under HandleTexte.ModulAdresseTexte.
    /// </summary>
    public class ReglerModel : IdentifierBasedModel
    {
        /// <summary>
        /// funktionsInstanz becomes the third identifier argument of every addressed pair except
        /// ReglerText and DezimalTrennzeichen. All keys must be distinct, because a duplicate makes
        /// the collection initializer throw ArgumentException during construction.
        /// </summary>
        public ReglerModel(int modulAdresse, int funktionsInstanz)
            : base(modulAdresse)
        {
            // Entries given no RenveniaIdentifier use the parameterless constructor and get no
            // address from this class. The Reglerbild indices used run from 0 to 15. Indices 0 to
            // 5 go to Hintergrund and the Farbe entries, with 3 used twice. Indices 6 to 15
            // alternate between a Bezeichner...Edit entry and a selector, for example 6
            // BezeichnerIstwertEdit and 7 IstwertSelektor.
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>
                                     {
                                         {
                                             "IstwertSelektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 7, 0))
                                                 },
                                         {
                                             "SollwertSelektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 9, 0))
                                                 },
                                         {
                                             "StellgradSelektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 11, 0))
                                                 },
                                         {"Istwert", new RenveniaIdWertPaar()},
                                         {"Sollwert", new RenveniaIdWertPaar()},
                                         {"Stellgrad", new RenveniaIdWertPaar()},
                                         {"KommaformatIstwert", new RenveniaIdWertPaar()},
                                         {"KommaformatSollwert", new RenveniaIdWertPaar()},
                                         {"KommaformatStellgrad", new RenveniaIdWertPaar()},
                                         {"EinheitIstwert", new RenveniaIdWertPaar()},
                                         {"TemperaturEingangIstwert", new RenveniaIdWertPaar()},
                                         {"EinheitSollwert", new RenveniaIdWertPaar()},
                                         {"TemperaturEingangSollwert", new RenveniaIdWertPaar()},
                                         {"EinheitStellgrad", new RenveniaIdWertPaar()},
                                         {"TemperaturEingangStellgrad", new RenveniaIdWertPaar()},
                                         {
                                             "UebersichtIstSelektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbild, funktionsInstanz, 0, 0))
                                                 },
                                         {
                                             "UebersichtSollSelektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbild, funktionsInstanz, 1, 0))
                                                 },
                                         {
                                            "UebersichtIstProzesswert", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 1, 0))
                                         },
                                         {
                                             "UebersichtSollProzesswert", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 3, 0))
                                                 },
                                         {
                                             "UebersichtStell", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 18, 0))
                                                 },
                                         {"KommaformatUebersichtIst", new RenveniaIdWertPaar()},
                                         {"KommaformatUebersichtSoll", new RenveniaIdWertPaar()},
                                         {"KommaformatUebersichtStell", new RenveniaIdWertPaar()},
                                         {"EinheitUebersichtIst", new RenveniaIdWertPaar()},
                                         {"TemperaturEingangUebersichtIst", new RenveniaIdWertPaar()},
                                         {"BargraphWertStellgrad", 
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 18, 0))},
                                         {"Hintergrund",
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 0, 0))},
                                         {"FarbeIstwert",
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 1, 0))},
                                         {"FarbeSollwert",
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 2, 0))},
                                         {"FarbeStellgrad",
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 3, 0))},
                                         {"FarbeBargraph",
                                             new RenveniaIdWertPaar(
                                                new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 3, 0))},
                                         {"FarbeSteuerkontakt1",
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 4, 0))},
                                         {"FarbeSteuerkontakt2",
                                             new RenveniaIdWertPaar(
                                                 new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 5, 0))},
                                         {
                                             "Steuerkontakt1Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 13, 0))
                                                 },
                                         {
                                             "Steuerkontakt2Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 15, 0))
                                                 },
                                         {"Steuerkontakt1", new RenveniaIdWertPaar()},
                                         {"Steuerkontakt2", new RenveniaIdWertPaar()},
                                         {
                                             "UebersichtK1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 29, 0))
                                                 },
                                         {
                                             "UebersichtK2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 30, 0))
                                                 },
                                         {
                                             "StatusHand", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 12, 0))
                                                 },
                                         {
                                             "StatusTune", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerOverview.ObjektTypIdUebersichtsbildliste, funktionsInstanz, 11, 0))
                                                 },
                                         {
                                             "ReglerArt", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 101, funktionsInstanz, 0, 0))
                                                 },
                                         {
                                             "ReglerbildText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 101, funktionsInstanz, 13, 0))
                                                 },
                                         {
                                             "ReglerText", new RenveniaIdWertPaar(new RenveniaIdentifier(HandleTexte.ModulAdresseTexte, 100, 1, HandleTexte.ObjektIdFunktionsHeader, 0))
                                                 },
                                         {
                                             "DezimalTrennzeichen", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdKommunikationsadaptionsliste, 0, 3, 0))
                                                 },
                                         {
                                             "BezeichnerSollwertEdit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 8, 0))
                                                 },
                                         {
                                             "BezeichnerIstwertEdit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 6, 0))
                                                 },
                                         {
                                             "BezeichnerStellgradEdit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 10, 0))
                                                 },
                                         {
                                             "BezeichnerSteuerkontakt1Edit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 12, 0))
                                                 },
                                         {
                                             "BezeichnerSteuerkontakt2Edit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleControllerElement.ObjektTypIdReglerbild, funktionsInstanz, 14, 0))
                                                 },
                                     };
        }

        /// <summary>
        /// Istwert, Sollwert and Stellgrad are created empty, unlike their selector entries at
        /// Reglerbild indices 7, 9 and 11. Nothing in this class links a selector to its value
        /// pair.
        /// </summary>
        public RenveniaIdWertPaar Istwert
        {
            // Every getter indexes PropertyDictionary by a literal that matches a constructor key.
            // A mismatch throws KeyNotFoundException on first read, not at construction.
            get { return PropertyDictionary["Istwert"]; }
        }

        public RenveniaIdWertPaar Sollwert
        {
            get { return PropertyDictionary["Sollwert"]; }
        }

        public RenveniaIdWertPaar Stellgrad
        {
            get { return PropertyDictionary["Stellgrad"]; }
        }

        /// <summary>
        /// The Kommaformat, Einheit and TemperaturEingang entries for the three values all come
        /// from the parameterless constructor, so this class supplies no identifier for them.
        /// </summary>
        public RenveniaIdWertPaar KommaformatIstwert
        {
            get { return PropertyDictionary["KommaformatIstwert"]; }
        }

        public RenveniaIdWertPaar KommaformatSollwert
        {
            get { return PropertyDictionary["KommaformatSollwert"]; }
        }

        public RenveniaIdWertPaar KommaformatStellgrad
        {
            get { return PropertyDictionary["KommaformatStellgrad"]; }
        }

        public RenveniaIdWertPaar EinheitIstwert
        {
            get { return PropertyDictionary["EinheitIstwert"]; }
        }

        /// <summary>
        /// TemperaturEingang entries exist for Istwert, Sollwert, Stellgrad and UebersichtIst, and
        /// each is paired with an Einheit entry of the same suffix.
        /// </summary>
        public RenveniaIdWertPaar TemperaturEingangIstwert
        {
            get { return PropertyDictionary["TemperaturEingangIstwert"]; }
        }

        public RenveniaIdWertPaar EinheitSollwert
        {
            get { return PropertyDictionary["EinheitSollwert"]; }
        }

        public RenveniaIdWertPaar TemperaturEingangSollwert
        {
            get { return PropertyDictionary["TemperaturEingangSollwert"]; }
        }

        public RenveniaIdWertPaar EinheitStellgrad
        {
            get { return PropertyDictionary["EinheitStellgrad"]; }
        }

        public RenveniaIdWertPaar TemperaturEingangStellgrad
        {
            get { return PropertyDictionary["TemperaturEingangStellgrad"]; }
        }

        /// <summary>
        /// This entry uses ObjektTypIdUebersichtsbildliste at index 1. The selectors
        /// UebersichtIstSelektor and UebersichtSollSelektor use the other object type,
        /// ObjektTypIdUebersichtsbild, at indices 0 and 1. Equal indices under different object
        /// types are therefore different identifier arguments.
        /// </summary>
        public RenveniaIdWertPaar UebersichtIstProzesswert
        {
            get { return PropertyDictionary["UebersichtIstProzesswert"]; }
        }

        /// <summary>
        /// This is index 3 in the Uebersichtsbildliste. The overview list indices used in this
        /// class are 1, 3, 11, 12, 18, 29 and 30.
        /// </summary>
        public RenveniaIdWertPaar UebersichtSollProzesswert
        {
            get { return PropertyDictionary["UebersichtSollProzesswert"]; }
        }

        /// <summary>
        /// UebersichtStell is built with the same arguments as BargraphWertStellgrad
        /// (Uebersichtsbildliste, index 18), but the two keys hold separate RenveniaIdWertPaar
        /// instances.
        /// </summary>
        public RenveniaIdWertPaar UebersichtStell
        {
            get { return PropertyDictionary["UebersichtStell"]; }
        }

        /// <summary>
        /// Only the Ist value of the overview has Einheit and TemperaturEingang entries. Soll and
        /// Stell have a Kommaformat entry only, and all three are created empty.
        /// </summary>
        public RenveniaIdWertPaar KommaformatUebersichtIst
        {
            get { return PropertyDictionary["KommaformatUebersichtIst"]; }
        }

        public RenveniaIdWertPaar KommaformatUebersichtSoll
        {
            get { return PropertyDictionary["KommaformatUebersichtSoll"]; }
        }

        public RenveniaIdWertPaar KommaformatUebersichtStell
        {
            get { return PropertyDictionary["KommaformatUebersichtStell"]; }
        }

        public RenveniaIdWertPaar EinheitUebersichtIst
        {
            get { return PropertyDictionary["EinheitUebersichtIst"]; }
        }

        public RenveniaIdWertPaar TemperaturEingangUebersichtIst
        {
            get { return PropertyDictionary["TemperaturEingangUebersichtIst"]; }
        }

        /// <summary>
        /// This is the second key built on Uebersichtsbildliste index 18 for this funktionsInstanz;
        /// UebersichtStell is the other.
        /// </summary>
        public RenveniaIdWertPaar BargraphWertStellgrad
        {
            get { return PropertyDictionary["BargraphWertStellgrad"]; }
        }

        /// <summary>
        /// Reglerbild index 0. The Farbe entries follow at indices 1 to 5.
        /// </summary>
        public RenveniaIdWertPaar Hintergrund
        {
            get { return PropertyDictionary["Hintergrund"]; }
        }

        public RenveniaIdWertPaar FarbeIstwert
        {
            get { return PropertyDictionary["FarbeIstwert"]; }
        }

        public RenveniaIdWertPaar FarbeSollwert
        {
            get { return PropertyDictionary["FarbeSollwert"]; }
        }

        public RenveniaIdWertPaar FarbeStellgrad
        {
            get { return PropertyDictionary["FarbeStellgrad"]; }
        }

        /// <summary>
        /// FarbeBargraph is constructed with the same arguments as FarbeStellgrad (Reglerbild index
        /// 3), so both keys carry the same identifier through separate pair instances.
        /// </summary>
        public RenveniaIdWertPaar FarbeBargraph
        {
            get { return PropertyDictionary["FarbeBargraph"]; }
        }

        /// <summary>
        /// FarbeSteuerkontakt1 and FarbeSteuerkontakt2 take Reglerbild indices 4 and 5.
        /// </summary>
        public RenveniaIdWertPaar FarbeSteuerkontakt1
        {
            get { return PropertyDictionary["FarbeSteuerkontakt1"]; }
        }

        public RenveniaIdWertPaar FarbeSteuerkontakt2
        {
            get { return PropertyDictionary["FarbeSteuerkontakt2"]; }
        }

        /// <summary>
        /// Steuerkontakt1 and Steuerkontakt2 are created empty. Their selectors sit at Reglerbild
        /// indices 13 and 15 and have no property in this class.
        /// </summary>
        public RenveniaIdWertPaar Steuerkontakt1
        {
            get { return PropertyDictionary["Steuerkontakt1"]; }
        }

        public RenveniaIdWertPaar Steuerkontakt2
        {
            get { return PropertyDictionary["Steuerkontakt2"]; }
        }
        /// <summary>
        /// UebersichtK1 and UebersichtK2 take Uebersichtsbildliste indices 29 and 30.
        /// </summary>
        public RenveniaIdWertPaar UebersichtK1
        {
            get { return PropertyDictionary["UebersichtK1"]; }
        }

        public RenveniaIdWertPaar UebersichtK2
        {
            get { return PropertyDictionary["UebersichtK2"]; }
        }

        /// <summary>
        /// StatusHand is index 12 and StatusTune is index 11 in the Uebersichtsbildliste. Both vary
        /// with funktionsInstanz like the other overview entries.
        /// </summary>
        public RenveniaIdWertPaar StatusHand
        {
            get { return PropertyDictionary["StatusHand"]; }
        }

        public RenveniaIdWertPaar StatusTune
        {
            get { return PropertyDictionary["StatusTune"]; }
        }

        /// <summary>
        /// ReglerArt and ReglerbildText use the literal object type 101 instead of a named
        /// constant, with indices 0 and 13 and the controller's funktionsInstanz.
        /// </summary>
        public RenveniaIdWertPaar ReglerArt
        {
            get { return PropertyDictionary["ReglerArt"]; }
        }
        public RenveniaIdWertPaar ReglerbildText
        {
            get { return PropertyDictionary["ReglerbildText"]; }
        }
        /// <summary>
        /// This identifier uses HandleTexte.ModulAdresseTexte, object type 100, instance 1 and
        /// HandleTexte.ObjektIdFunktionsHeader, and neither constructor argument. Every ReglerModel
        /// therefore builds the same identifier here.
        /// </summary>
        public RenveniaIdWertPaar ReglerText
        {
            get { return PropertyDictionary["ReglerText"]; }
        }

        /// <summary>
        /// DezimalTrennzeichen uses instance 0 of ObjektTypIdKommunikationsadaptionsliste with
        /// index 3 rather than funktionsInstanz. All controllers on one module address therefore
        /// share these identifier arguments.
        /// </summary>
        public RenveniaIdWertPaar DezimalTrennzeichen
        {
            get { return PropertyDictionary["DezimalTrennzeichen"]; }
        }

        /// <summary>
        /// The Bezeichner...Edit entries take the even Reglerbild indices 6 to 14, each one below
        /// its selector: Istwert 6/7, Sollwert 8/9, Stellgrad 10/11, Steuerkontakt1 12/13 and
        /// Steuerkontakt2 14/15.
        /// </summary>
        public RenveniaIdWertPaar BezeichnerSollwertEdit
        {
            get { return PropertyDictionary["BezeichnerSollwertEdit"]; }
        }

        public RenveniaIdWertPaar BezeichnerIstwertEdit
        {
            get { return PropertyDictionary["BezeichnerIstwertEdit"]; }
        }

        public RenveniaIdWertPaar BezeichnerStellgradEdit
        {
            get { return PropertyDictionary["BezeichnerStellgradEdit"]; }
        }

        public RenveniaIdWertPaar BezeichnerSteuerkontakt1Edit
        {
            get { return PropertyDictionary["BezeichnerSteuerkontakt1Edit"]; }
        }
        public RenveniaIdWertPaar BezeichnerSteuerkontakt2Edit
        {
            get { return PropertyDictionary["BezeichnerSteuerkontakt2Edit"]; }
        }
    }
}
