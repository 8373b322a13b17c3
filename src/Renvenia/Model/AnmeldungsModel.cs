using System.Collections.Generic;
using System.Windows.Threading;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// repräsentiert die Anmeldefenster für den Benutzername und Passwort,
    /// der Button "Anmelden"-Text, eine Fehlermeldung falls die entsprechende 
    /// Methode eine Falscheingabe der aktuell eingeloggten Benutzer geerkannt hat.
    /// </summary>
    public class AnmeldungsModel : IdentifierBasedModel
    {
        /// <summary>
        /// Standard-CTOR, initialisiert alle notwendigen Parameter
        /// </summary>
        /// <param name="modulAdresse"></param>
        public AnmeldungsModel(int modulAdresse)
            : base(modulAdresse)
        {
            // The label texts come from the text module address, while the entered values use the
            // same indices on this module, so they are distinct even though their indices are
            // equal.
            this.PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>()
            {
                { "FehlerText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0,  2, 23)) },
                { "ButtonText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0,  0,  1)) },
                { "BenutzernameText", new RenveniaIdWertPaar(new RenveniaIdentifier(HandleTexte.ModulAdresseTexte,  12, 0,  1,  0)) },
                { "PasswortText", new RenveniaIdWertPaar(new RenveniaIdentifier(HandleTexte.ModulAdresseTexte,  12, 0,  2,  0)) },            
                { "Benutzername", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,  12, 0,  1,  0)) },
                { "Passwort", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse,  12, 0,  2,  0)) }            
            };
        }

        /// <summary>
        /// die vom Compact 20 zurückgegebene Fehlermeldung im Zusammenhang 
        /// und falscher Benutzererkennung
        /// </summary>
        public RenveniaIdWertPaar FehlerText
        {
            // Key and entry in the constructor must match, otherwise the getter throws
            // KeyNotFoundException.
            get { return PropertyDictionary["FehlerText"]; }
        }

        /// <summary>
        /// der Button "Anmelden"-Text
        /// </summary>
        public RenveniaIdWertPaar ButtonText
        {
            get { return PropertyDictionary["ButtonText"]; }
        }

        /// <summary>
        /// der Benutzername-Text
        /// </summary>
        public RenveniaIdWertPaar BenutzernameText
        {
            get { return PropertyDictionary["BenutzernameText"]; }
        }

        /// <summary>
        /// der Passwort-Text
        /// </summary>
        public RenveniaIdWertPaar PasswortText
        {
            get { return PropertyDictionary["PasswortText"]; }
        }

        /// <summary>
        /// der vom Benutzer eingegebene Benutzername
        /// </summary>
        public RenveniaIdWertPaar Benutzername
        {
            get { return PropertyDictionary["Benutzername"]; }            
        }

        /// <summary>
        /// das vom Benutzer eingegebene Passwort
        /// </summary>
        public RenveniaIdWertPaar Passwort
        {
            get { return PropertyDictionary["Passwort"]; }            
        }
    }
}
