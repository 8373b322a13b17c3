/*
 * Builds a fixed set of four title-bar data points that depend only on the module address, and
 * exposes each through a read-only property that looks it up by key in the inherited
 * PropertyDictionary.
 */
using System.Collections.Generic;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// Hält die Datenpunkte für die Titelzeile.
    /// </summary>
    public class TitelzeileModel : IdentifierBasedModel
    {
        /// <summary>
        /// Unlike the screen model, there is no index parameter, so every instance for a given
        /// module address addresses the same data points.
        /// </summary>
        public TitelzeileModel(int modulAdresse)
            : base(modulAdresse)
        {
            // Geberstatus and VeriegelungProgrammstart share group 276 and differ only in the
            // fourth argument, 19 versus 23.
            this.PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>
                                        {
                                            { "Geberstatus", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 276, 0, 19, 0)) },
                                            { "Alarm", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 198, 0, 0, 0)) },
                                            { "AlarmZeilenText", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 206, 0, 0, 0)) },
                                            { "VeriegelungProgrammstart", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 276, 0, 23, 0)) }
                                        };
        }

        public RenveniaIdWertPaar Geberstatus
        {
            get
            {
                return this.PropertyDictionary["Geberstatus"];
            }
        }

        public RenveniaIdWertPaar Alarm
        {
            get
            {
                return this.PropertyDictionary["Alarm"];
            }
        }

        public RenveniaIdWertPaar AlarmZeilenText
        {
            get
            {
                return this.PropertyDictionary["AlarmZeilenText"];
            }
        }

        /// <summary>
        /// The literal must keep the exact spelling of the dictionary key above, or the lookup
        /// throws KeyNotFoundException.
        /// </summary>
        public RenveniaIdWertPaar VeriegelungProgrammstart
        {
            get
            {
                return this.PropertyDictionary["VeriegelungProgrammstart"];
            }
        }
    }
}
