/*
 * Describes the toolbar's four values for one module. Each dictionary entry wraps a
 * RenveniaIdentifier built from the module address and fixed numbers, each property returns its
 * entry by key, and the refresh interval is half a second.
 */
using System;
using Renvenia.RenveniaBasics;
using System.Collections.Generic;

namespace Renvenia.Model
{
    public class ToolbarModel: IdentifierBasedModel
    {
        public ToolbarModel(int modulAdresse)
            : base(modulAdresse)
        {
            // Alarm and Stoerung share the same second number and differ only in the fourth, 0
            // versus 5.
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>()
            {
                {"DatumUhrzeit", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 169, 0, 5, 0))},
                {"Speicherauslastung", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 210, 0, 1, 0))},
                {"Alarm", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 198, 0, 0, 0))},
                {"Stoerung", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 198, 0, 5, 0))}                   
            };

            // The arguments are days, hours, minutes, seconds and milliseconds, so this is 500 ms.
            RefreshInterval = new TimeSpan(0, 0, 0, 0, 500);
        }


        public RenveniaIdWertPaar DatumUhrzeit { get { return PropertyDictionary["DatumUhrzeit"]; }}
        public RenveniaIdWertPaar Speicherauslastung { get { return PropertyDictionary["Speicherauslastung"]; } }
        public RenveniaIdWertPaar Alarm { get { return PropertyDictionary["Alarm"]; } }
        public RenveniaIdWertPaar Stoerung { get { return PropertyDictionary["Stoerung"]; } }


    }
}
