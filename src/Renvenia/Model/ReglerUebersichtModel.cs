/*
 * Holds one pair for a controller overview text. Its identifier uses HandleTexte.ModulAdresseTexte
 * instead of the modulAdresse argument, so every instance builds the same identifier; modulAdresse
 * only reaches the base constructor.
 */
using System.Collections.Generic;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    public class ReglerUebersichtModel : IdentifierBasedModel
    {
        public ReglerUebersichtModel(int modulAdresse)
            : base(modulAdresse)
        {
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>
                                     {
                                         { "ReglerUebersichtText", new RenveniaIdWertPaar(HandleTexte.ModulAdresseTexte, HandleControllerOverview.ObjektTypIdUebersicht, 0, 0, 0) },
                                     };
        }

        public RenveniaIdWertPaar ReglerUebersichtText { get { return PropertyDictionary["ReglerUebersichtText"]; } }
    }
}
