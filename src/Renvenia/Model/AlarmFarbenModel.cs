using Renvenia.RenveniaBasics;
namespace Renvenia.Model
{
    /// <summary>
    /// repräsentiert die Farben für den Minimum- und den Maximum-Alarm
    /// </summary>
    public class AlarmFarbenModel : IdentifierBasedModel
    {
        /// <summary>
        /// Standard-CTOR, initialisiert alle notwendigen Parameter
        /// </summary>
        /// <param name="modulAdresse"></param>
        public AlarmFarbenModel(int modulAdresse)
            : base(modulAdresse)
        {
            // Each key is both the property name and the dictionary key; renaming one without the
            // other makes the getter throw KeyNotFoundException.
            this.PropertyDictionary = new System.Collections.Generic.Dictionary<string, Renvenia.RenveniaBasics.RenveniaIdWertPaar>()
            {
                { "FarbeMinAlarm", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 5, 0)) },
                { "FarbeMaxAlarm", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 15, 0, 6, 0)) }
            };
        }

        /// <summary>
        /// die aktuell unveränderte Farbe für den Minimum-Alarm
        /// </summary>
        public RenveniaIdWertPaar FarbeMinAlarm
        {
            // Fails if the dictionary has been replaced with one missing this key.
            get { return PropertyDictionary["FarbeMinAlarm"]; }
        }

        /// <summary>
        /// die aktuell unveränderte Farbe für den Maximum-Alarm
        /// </summary>
        public RenveniaIdWertPaar FarbeMaxAlarm
        {
            get { return PropertyDictionary["FarbeMaxAlarm"]; }
        }
    }
}
