using System.Collections.Generic;
using Renvenia.RenveniaBasics;
namespace Renvenia.Model
{
    /// <summary>
    /// Repräsentiert das Alarmmenü, der aktuelle Headertext der Alarm- und Ereignisliste,
    /// den Alarmlisten- und Ereignislisten-Text im der Übersichtsfenster.
    /// </summary>
    public class AlarmMenueModel : IdentifierBasedModel
    {
        /// <summary>
        /// Standard-CTOR, initialisiert alle notwendigen Parameter
        /// </summary>
        /// <param name="modulAdresse"></param>
        public AlarmMenueModel(int modulAdresse)
            : base(modulAdresse)
        {
            // All three texts come from group 149 of this module and differ only in the last
            // index.
            this.PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>()
            {
                { "AlarmListenHeader", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0, 0, 32)) },
                { "AlarmListenText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0, 0, 41)) },
                { "EreigisListenText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0, 0, 57)) }
            };
        }

        /// <summary>
        /// aktueller Headertext der Alarm- und Ereignisliste
        /// </summary>
        public RenveniaIdWertPaar AlarmListenHeader
        {
            // The dictionary key must match the entry in the constructor exactly, including the
            // spelling "EreigisListenText".
            get { return PropertyDictionary["AlarmListenHeader"]; }            
        }

        /// <summary>
        /// Alarmlisten-Text im der Übersichtsfenster
        /// </summary>
        public RenveniaIdWertPaar AlarmListenText
        {
            get { return PropertyDictionary["AlarmListenText"]; }
        }

        /// <summary>
        /// Ereignislisten-Text im der Übersichtsfenster
        /// </summary>
        public RenveniaIdWertPaar EreigisListenText
        {
            get { return PropertyDictionary["EreigisListenText"]; }
        }
    }
}
