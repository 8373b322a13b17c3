/*
 * Exposes one Renvenia id/value pair, MenueHeader, plus seven fixed ratio labels for binding; only
 * MenueHeader sits in PropertyDictionary, so the inherited work() re-reads and announces just that
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary> 
    ///  &lt;ID-Beschreibung Src="TouchOnlineVisulisierung/Model" Class="ZoomMenueModel" &gt;
    ///  &lt;Datenbank ModulTyp="149" InstanzOffset="50" &gt;
    ///  &lt;Value Id="149" For="MenueHeader" Index="1" KonfigurationsId="38" /&gt;
    ///  &lt;/Datenbank&gt;&lt;/ID-Beschreibung&gt;
    /// </summary>
    public class ZoomMenueModel : IdentifierBasedModel
    {
        /// <summary>
        /// Konstruktor 
        /// </summary>
        public ZoomMenueModel(Int32 modulAdresse) : base(modulAdresse)
        {
            // Fifth argument 38 matches KonfigurationsId in the type comment.
            PropertyDictionary = new Dictionary<string, RenveniaBasics.RenveniaIdWertPaar> { { "MenueHeader", new RenveniaIdWertPaar(new RenveniaIdentifier(modulAdresse, 149, 0, 0, 38)) } };
        }

        /// <summary>
        /// Getter key must equal the property name for notifications.
        /// </summary>
        public RenveniaIdWertPaar MenueHeader
        {
            get { return PropertyDictionary["MenueHeader"]; }
        }

        /// <summary>
        /// Fixed texts outside PropertyDictionary: work() never reads them nor raises
        /// PropertyChanged for them.
        /// </summary>
        public string EinsZuEinsText { get { return "1 : 1"; } }
        public string EinsZuZweiText { get { return "1 : 2"; } }
        public string EinsZuFuenfText { get { return "1 : 5"; } }
        public string EinsZuZehnText { get { return "1 : 10"; } }
        public string EinsZuZwanzigText { get { return "1 : 20"; } }
        public string EinsZuFuenfzigText { get { return "1 : 50"; } }
        public string EinsZuHundertText { get { return "1 : 100"; } }

    }
}
