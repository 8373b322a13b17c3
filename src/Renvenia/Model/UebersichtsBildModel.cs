/*
 * Maps one of two overview screens of a module onto addressed values. The constructor checks the
 * instance number, then fills PropertyDictionary with entries whose RenveniaIdentifier comes from
 * the module address and the instance, and each property returns its entry by key. Every instance
 * owns three analog slots and three binary-contact slots, so instance 0 uses slots 0 to 2 and
 * instance 1 uses slots 3 to 5. Entries created without an identifier are looked up the same way
 * as the addressed ones.
 */
using System;
using System.Collections.Generic;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// Keys are plain strings repeated in the dictionary initializer and in the getters. A key
    /// added twice makes the initializer throw ArgumentException, and a getter whose string has no
    /// entry throws KeyNotFoundException when read, so a rename must change both places.
    /// </summary>
    public class UebersichtsBildModel: IdentifierBasedModel
    {
        /// <summary>
        /// funktionsInstanz picks which of the two screens this model addresses, and modulAdresse
        /// goes both to the base class and into every identifier built below.
        /// </summary>
        public UebersichtsBildModel(int modulAdresse, int funktionsInstanz)
            : base(modulAdresse)
        {           
            // Only instance numbers below 2 pass, so 2 or more throws before any entry exists.
            // With instance 2 the slot formula below would give third numbers 6 to 8. The message
            // builds the limit from the literal 2, so a new limit has to be changed in both
            // places.
            if (funktionsInstanz >= 2)
                throw new OverflowException("Anzahl das Uebersichtsbilder ist auf " + 2 + " beschraenkt!");

            // Identifiers follow one scheme. The second number is 23 for per-screen entries, 24
            // for analog slots and 25 for binary-contact slots. The third number is
            // funktionsInstanz for group 23 and funktionsInstanz*3 plus 0, 1 or 2 for the slot
            // groups. The fourth picks the item: in group 24, 0 is Ueberschrift, 1 Selektor, 2
            // Farbe, 3 BargraphDarstellung and 4 FarbeAnalogwertBargraph; in group 25, 0 is
            // Ueberschrift, 1 Selektor, 2 BildIndexInaktiv and 3 BildIndexAktiv. For example,
            // instance 1 and slot 2 give 1*3+1 = 4, so FarbeAnalogwert2 is (modulAdresse, 24, 4,
            // 2, 0).
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>()
            {
                {"Analogwert1Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3, 1, 0))},
                {"Analogwert2Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+1, 1, 0))},
                {"Analogwert3Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+2, 1, 0))},
                {"Analogwert1", new RenveniaIdWertPaar()},
                {"Analogwert2", new RenveniaIdWertPaar()},
                {"Analogwert3", new RenveniaIdWertPaar()},
                {"AnzeigebereichAnfangAnalogwert1", new RenveniaIdWertPaar()},
                {"AnzeigebereichAnfangAnalogwert2", new RenveniaIdWertPaar()},
                {"AnzeigebereichAnfangAnalogwert3", new RenveniaIdWertPaar()},
                {"AnzeigebereichEndeAnalogwert1", new RenveniaIdWertPaar()},
                {"AnzeigebereichEndeAnalogwert2", new RenveniaIdWertPaar()},
                {"AnzeigebereichEndeAnalogwert3", new RenveniaIdWertPaar()},
                {"KommaformatAnalogwert1", new RenveniaIdWertPaar()},
                {"KommaformatAnalogwert2", new RenveniaIdWertPaar()},
                {"KommaformatAnalogwert3", new RenveniaIdWertPaar()},
                {"TemperaturEingangAnalogwert1", new RenveniaIdWertPaar()},
                {"TemperaturEingangAnalogwert2", new RenveniaIdWertPaar()},
                {"TemperaturEingangAnalogwert3", new RenveniaIdWertPaar()},
                {"EinheitAnalogwert1", new RenveniaIdWertPaar()},                
                {"EinheitAnalogwert2", new RenveniaIdWertPaar()},                
                {"EinheitAnalogwert3", new RenveniaIdWertPaar()},                
                {"AlarmMinAnalogwert1", new RenveniaIdWertPaar()},
                {"AlarmMinAnalogwert2", new RenveniaIdWertPaar()},
                {"AlarmMinAnalogwert3", new RenveniaIdWertPaar()},
                {"AlarmMaxAnalogwert1", new RenveniaIdWertPaar()},
                {"AlarmMaxAnalogwert2", new RenveniaIdWertPaar()},
                {"AlarmMaxAnalogwert3", new RenveniaIdWertPaar()},
                {"UeberschriftAnalogwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3, 0, 0))},
                {"UeberschriftAnalogwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+1, 0, 0))},
                {"UeberschriftAnalogwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+2, 0, 0))},                                    
                {"UeberschriftBinaerkontakt1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3, 0, 0))},
                {"UeberschriftBinaerkontakt2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+1, 0, 0))},
                {"UeberschriftBinaerkontakt3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+2, 0, 0))},                
                {"UeberschriftFenster", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 23, funktionsInstanz, 0, 0))},
                {"Hintergrund", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 23, funktionsInstanz, 1, 0))},
                {"FarbeAnalogwert1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3, 2, 0))},
                {"FarbeAnalogwert2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+1, 2, 0))},
                {"FarbeAnalogwert3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+2, 2, 0))},
                {"FarbeAnalogwertBargraph1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3, 4, 0))},                
                {"FarbeAnalogwertBargraph2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+1, 4, 0))},                
                {"FarbeAnalogwertBargraph3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+2, 4, 0))},
                {"Binarekontakte1Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3, 1, 0))},
                {"Binarekontakte2Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+1, 1, 0))},
                {"Binarekontakte3Selektor", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+2, 1, 0))},
                {"Binarekontakte1", new RenveniaIdWertPaar()},
                {"Binarekontakte2", new RenveniaIdWertPaar()},
                {"Binarekontakte3", new RenveniaIdWertPaar()},
                {"Binarekontakte1BildIndexAktiv", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3, 3, 0))},
                {"Binarekontakte2BildIndexAktiv", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+1, 3, 0))},                
                {"Binarekontakte3BildIndexAktiv", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+2, 3, 0))},
                {"Binarekontakte1BildIndexInaktiv", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3, 2, 0))},
                {"Binarekontakte2BildIndexInaktiv", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+1, 2, 0))},                
                {"Binarekontakte3BildIndexInaktiv", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 25, funktionsInstanz*3+2, 2, 0))},
                {"BargraphDarstellung1", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3, 3, 0))},
                {"BargraphDarstellung2", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+1, 3, 0))},                
                {"BargraphDarstellung3", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 24, funktionsInstanz*3+2, 3, 0))},
                {"DezimalTrennzeichen", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 2, 0, 3, 0))}
            };
        }

        /// <summary>
        /// Entries built with an empty RenveniaIdWertPaar carry no address here, so their values are
        /// not fetched by address through this dictionary.
        /// </summary>
        public RenveniaIdWertPaar Analogwert1 { get { return PropertyDictionary["Analogwert1"]; } }
        public RenveniaIdWertPaar Analogwert2 { get { return PropertyDictionary["Analogwert2"]; } }
        public RenveniaIdWertPaar Analogwert3 { get { return PropertyDictionary["Analogwert3"]; } }
        /// <summary>
        /// The display-range, decimal-format, temperature-input, unit and alarm-limit entries from
        /// here to AlarmMaxAnalogwert3 were all created without an identifier, one of each per
        /// analog slot.
        /// </summary>
        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert1 { get { return PropertyDictionary["AnzeigebereichAnfangAnalogwert1"]; } }
        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert2 { get { return PropertyDictionary["AnzeigebereichAnfangAnalogwert2"]; } }
        public RenveniaIdWertPaar AnzeigebereichAnfangAnalogwert3 { get { return PropertyDictionary["AnzeigebereichAnfangAnalogwert3"]; } }
        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert1 { get { return PropertyDictionary["AnzeigebereichEndeAnalogwert1"]; } }
        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert2 { get { return PropertyDictionary["AnzeigebereichEndeAnalogwert2"]; } }
        public RenveniaIdWertPaar AnzeigebereichEndeAnalogwert3 { get { return PropertyDictionary["AnzeigebereichEndeAnalogwert3"]; } }
        public RenveniaIdWertPaar KommaformatAnalogwert1 { get { return PropertyDictionary["KommaformatAnalogwert1"]; } }
        public RenveniaIdWertPaar KommaformatAnalogwert2 { get { return PropertyDictionary["KommaformatAnalogwert2"]; } }
        public RenveniaIdWertPaar KommaformatAnalogwert3 { get { return PropertyDictionary["KommaformatAnalogwert3"]; } }
        public RenveniaIdWertPaar TemperaturEingangAnalogwert1 { get { return PropertyDictionary["TemperaturEingangAnalogwert1"]; } }
        public RenveniaIdWertPaar TemperaturEingangAnalogwert2 { get { return PropertyDictionary["TemperaturEingangAnalogwert2"]; } }
        public RenveniaIdWertPaar TemperaturEingangAnalogwert3 { get { return PropertyDictionary["TemperaturEingangAnalogwert3"]; } }
        public RenveniaIdWertPaar EinheitAnalogwert1 { get { return PropertyDictionary["EinheitAnalogwert1"]; } }
        public RenveniaIdWertPaar EinheitAnalogwert2 { get { return PropertyDictionary["EinheitAnalogwert2"]; } }
        public RenveniaIdWertPaar EinheitAnalogwert3 { get { return PropertyDictionary["EinheitAnalogwert3"]; } }
        public RenveniaIdWertPaar AlarmMinAnalogwert1 { get { return PropertyDictionary["AlarmMinAnalogwert1"]; } }
        public RenveniaIdWertPaar AlarmMinAnalogwert2 { get { return PropertyDictionary["AlarmMinAnalogwert2"]; } }
        public RenveniaIdWertPaar AlarmMinAnalogwert3 { get { return PropertyDictionary["AlarmMinAnalogwert3"]; } }
        public RenveniaIdWertPaar AlarmMaxAnalogwert1 { get { return PropertyDictionary["AlarmMaxAnalogwert1"]; } }
        public RenveniaIdWertPaar AlarmMaxAnalogwert2 { get { return PropertyDictionary["AlarmMaxAnalogwert2"]; } }
        public RenveniaIdWertPaar AlarmMaxAnalogwert3 { get { return PropertyDictionary["AlarmMaxAnalogwert3"]; } }                                
        /// <summary>
        /// Headings use fourth number 0, analog headings in group 24 and binary-contact headings in
        /// group 25, at the same third number as the matching selector.
        /// </summary>
        public RenveniaIdWertPaar UeberschriftAnalogwert1 { get { return PropertyDictionary["UeberschriftAnalogwert1"]; } }
        public RenveniaIdWertPaar UeberschriftAnalogwert2 { get { return PropertyDictionary["UeberschriftAnalogwert2"]; } }
        public RenveniaIdWertPaar UeberschriftAnalogwert3 { get { return PropertyDictionary["UeberschriftAnalogwert3"]; } }                                
        /// <summary>
        /// Binary-contact n uses group 25 with third number funktionsInstanz*3+n-1, so instance 0
        /// and contact 3 give third number 2.
        /// </summary>
        public RenveniaIdWertPaar UeberschriftBinaerkontakt1 { get { return PropertyDictionary["UeberschriftBinaerkontakt1"]; } }
        public RenveniaIdWertPaar UeberschriftBinaerkontakt2 { get { return PropertyDictionary["UeberschriftBinaerkontakt2"]; } }
        public RenveniaIdWertPaar UeberschriftBinaerkontakt3 { get { return PropertyDictionary["UeberschriftBinaerkontakt3"]; } }
        /// <summary>
        /// UeberschriftFenster and Hintergrund are the only entries indexed by the instance itself
        /// rather than by a slot, so there is exactly one of each per screen.
        /// </summary>
        public RenveniaIdWertPaar UeberschriftFenster { get { return PropertyDictionary["UeberschriftFenster"]; } }
        public RenveniaIdWertPaar Hintergrund { get { return PropertyDictionary["Hintergrund"]; } }
        /// <summary>
        /// Text colour and bar colour of the same analog slot share group and third number and
        /// differ only in the fourth number, 2 versus 4.
        /// </summary>
        public RenveniaIdWertPaar FarbeAnalogwert1 { get { return PropertyDictionary["FarbeAnalogwert1"]; } }
        public RenveniaIdWertPaar FarbeAnalogwert2 { get { return PropertyDictionary["FarbeAnalogwert2"]; } }
        public RenveniaIdWertPaar FarbeAnalogwert3 { get { return PropertyDictionary["FarbeAnalogwert3"]; } }
        public RenveniaIdWertPaar FarbeAnalogwertBargraph1 { get { return PropertyDictionary["FarbeAnalogwertBargraph1"]; } }
        public RenveniaIdWertPaar FarbeAnalogwertBargraph2 { get { return PropertyDictionary["FarbeAnalogwertBargraph2"]; } }
        public RenveniaIdWertPaar FarbeAnalogwertBargraph3 { get { return PropertyDictionary["FarbeAnalogwertBargraph3"]; } }                                
        /// <summary>
        /// The contact values themselves carry no identifier, while their selectors and the two
        /// image indices below are addressed.
        /// </summary>
        public RenveniaIdWertPaar Binarekontakte1 { get { return PropertyDictionary["Binarekontakte1"]; } }
        public RenveniaIdWertPaar Binarekontakte2 { get { return PropertyDictionary["Binarekontakte2"]; } }
        public RenveniaIdWertPaar Binarekontakte3 { get { return PropertyDictionary["Binarekontakte3"]; } }
        /// <summary>
        /// The active image index sits at fourth number 3 and the inactive one at 2, the reverse of
        /// the order in which the properties are listed.
        /// </summary>
        public RenveniaIdWertPaar Binarekontakte1BildIndexAktiv { get { return PropertyDictionary["Binarekontakte1BildIndexAktiv"]; } }
        public RenveniaIdWertPaar Binarekontakte2BildIndexAktiv { get { return PropertyDictionary["Binarekontakte2BildIndexAktiv"]; } }
        public RenveniaIdWertPaar Binarekontakte3BildIndexAktiv { get { return PropertyDictionary["Binarekontakte3BildIndexAktiv"]; } }
        public RenveniaIdWertPaar Binarekontakte1BildIndexInaktiv { get { return PropertyDictionary["Binarekontakte1BildIndexInaktiv"]; } }
        public RenveniaIdWertPaar Binarekontakte2BildIndexInaktiv { get { return PropertyDictionary["Binarekontakte2BildIndexInaktiv"]; } }
        public RenveniaIdWertPaar Binarekontakte3BildIndexInaktiv { get { return PropertyDictionary["Binarekontakte3BildIndexInaktiv"]; } }
        /// <summary>
        /// BargraphDarstellung takes fourth number 3 of each analog slot, between the text colour
        /// at 2 and the bar colour at 4.
        /// </summary>
        public RenveniaIdWertPaar BargraphDarstellung1 { get { return PropertyDictionary["BargraphDarstellung1"]; } }
        public RenveniaIdWertPaar BargraphDarstellung2 { get { return PropertyDictionary["BargraphDarstellung2"]; } }
        public RenveniaIdWertPaar BargraphDarstellung3 { get { return PropertyDictionary["BargraphDarstellung3"]; } }
        /// <summary>
        /// funktionsInstanz is not part of this identifier, so models for instance 0 and instance 1
        /// of the same module hold equal identifiers here.
        /// </summary>
        public RenveniaIdWertPaar DezimalTrennzeichen { get { return PropertyDictionary["DezimalTrennzeichen"]; } }
    }
}
