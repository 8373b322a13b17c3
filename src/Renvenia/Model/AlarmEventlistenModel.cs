/*
 * Gives a list view its fixed texts as identifier/value pairs for one module address. The
 * constructor fills the inherited PropertyDictionary with seven entries, each keyed by the same
 * name as the property that reads it, and the read-only properties just look those keys up.
 */
using System.Collections.Generic;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    public class AlarmEventlistenModel : IdentifierBasedModel
    {
        public AlarmEventlistenModel(int modulAdresse)
            : base(modulAdresse)
        {
            // Replaces whatever dictionary the base constructor left in PropertyDictionary. A
            // duplicate key would make the collection initializer throw ArgumentException during
            // construction. All seven identifiers share HandleTexte.ObjektTypIdeintragsliste and
            // zeros in the middle two positions and differ only in the last argument; for example,
            // AlarmListenText ends in 41 and ExitText in 0.
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>
                                     {
                                         {
                                             "AlarmListenText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 41))
                                                 },
                                         {"EventListenText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 57))},
                                         {"ExitText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 0))},
                                         {"DetailsText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 10))},
                                         {"DatumText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 43))},
                                         {"ZeitText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 44))},
                                         {
                                            "BeschreibungText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, HandleTexte.ObjektTypIdeintragsliste, 0, 0, 45))
                                         }
                                     };
        }

        /// <summary>
        /// Each getter indexes PropertyDictionary with a string literal. If a key is renamed in the
        /// constructor but not in its getter, that getter throws KeyNotFoundException when it is
        /// first read.
        /// </summary>
        public RenveniaIdWertPaar AlarmListenText
        {
            get { return PropertyDictionary["AlarmListenText"]; }
        }

        public RenveniaIdWertPaar EventListenText
        {
            get { return PropertyDictionary["EventListenText"]; }
        }

        public RenveniaIdWertPaar ExitText
        {
            get { return PropertyDictionary["ExitText"];
            }
        }

        public RenveniaIdWertPaar DetailsText
        {
            get { return PropertyDictionary["DetailsText"]; }
        }

        public RenveniaIdWertPaar DatumText
        {
            get { return PropertyDictionary["DatumText"]; }
        }

        public RenveniaIdWertPaar ZeitText
        {
            get { return PropertyDictionary["ZeitText"]; }
        }

        public RenveniaIdWertPaar BeschreibungText
        {
            get { return PropertyDictionary["BeschreibungText"]; }
        }
    }
}
