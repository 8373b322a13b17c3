using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Auftrag, der die Werte von Identifiern eines Moduls liest. <para />
    /// Anfrage "ids.xml&amp;ids=M.F.FI.O.OI,...", Antwort eine Zeile &lt;V id="M.F.FI.O.OI" v="Wert"/&gt; je
    /// Identifier, der Wert HTML-codiert (Format festgelegt am Kopf des Gerätestellvertreters stubs/DiconTouch).
    /// Die Kommunikation legt die Werte in den Datenspeicher und setzt den Auftrag dann auf Beendet.
    /// </summary>
    public class RenveniaKommunikationsAuftragIdentifier : RenveniaKommunikationsAuftrag
    {
        private static readonly Regex m_WertZeile = new Regex("<V id=\"(?<Id>[^\"]*)\" v=\"(?<Wert>[^\"]*)\"/>");
        private readonly List<RenveniaIdWertPaar> m_Paare = new List<RenveniaIdWertPaar>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public RenveniaKommunikationsAuftragIdentifier(object auftraggeber, object empfaenger, int modulAdresse)
            : base(auftraggeber, empfaenger, modulAdresse)
        {
        }

        /// <summary>
        /// Nimmt einen Identifier in den Auftrag auf; sein Paar erhält den gelesenen Wert.
        /// </summary>
        public void PushId(RenveniaIdWertPaar paar)
        {
            m_Paare.Add(paar);
        }

        /// <summary>
        /// Die Paare des Auftrags.
        /// </summary>
        internal List<RenveniaIdWertPaar> Paare
        {
            get { return m_Paare; }
        }

        public override string GetAuftragsString()
        {
            StringBuilder ids = new StringBuilder("ids.xml&ids=");
            for (int i = 0; i < m_Paare.Count; i++)
            {
                ids.Append(i > 0 ? "," : "").Append(m_Paare[i].Id);
            }
            return ids.ToString();
        }

        internal override void AntwortUebernehmen(byte[] antwort)
        {
            foreach (RenveniaIdWertPaar wert in WerteLesen(Encoding.UTF8.GetString(antwort)))
            {
                foreach (RenveniaIdWertPaar paar in m_Paare)
                {
                    if (paar.Id == wert.Id)
                    {
                        paar.Wert = wert.Wert;
                        paar.Stempel = wert.Stempel;
                        paar.WertIstGueltig = true;
                    }
                }
            }
        }

        /// <summary>
        /// Liest die Wertzeilen eines Textes (Antwort oder Datei) als gültige, frisch gestempelte Paare.
        /// </summary>
        internal static IEnumerable<RenveniaIdWertPaar> WerteLesen(string text)
        {
            foreach (Match zeile in m_WertZeile.Matches(text))
            {
                RenveniaIdentifier id = RenveniaIdentifier.ConvertFromString(zeile.Groups["Id"].Value);
                if (!id.IsInvalid())
                {
                    yield return new RenveniaIdWertPaar(id, RenveniaStringWandlungen.HtmlCodierungWandeln(zeile.Groups["Wert"].Value),
                                                        new RenveniaZeitstempel(RenveniaZeitstempel.Status.Ok), true);
                }
            }
        }
    }
}
