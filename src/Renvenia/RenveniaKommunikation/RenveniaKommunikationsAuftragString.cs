using System.Text;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Auftrag, der eine CGI-Abfrage sendet und die Antwort als Text liefert.
    /// </summary>
    public class RenveniaKommunikationsAuftragString : RenveniaKommunikationsAuftrag
    {
        private string m_CgiString = "";

        /// <summary>
        /// Konstruktor
        /// </summary>
        public RenveniaKommunikationsAuftragString(object auftraggeber, object empfaenger, int modulAdresse)
            : base(auftraggeber, empfaenger, modulAdresse)
        {
            Antwort = "";
        }

        /// <summary>
        /// Setzt die CGI-Abfrage, z. B. "/UE/getInfoPaket.xml" oder "history.xml&amp;group=0".
        /// </summary>
        public void PushCgiString(string cgiString)
        {
            m_CgiString = cgiString;
        }

        /// <summary>
        /// Die ganze Antwort des Gerätes (UTF-8).
        /// </summary>
        public string Antwort { get; private set; }

        public override string GetAuftragsString()
        {
            return m_CgiString;
        }

        internal override void AntwortUebernehmen(byte[] antwort)
        {
            Antwort = Encoding.UTF8.GetString(antwort);
        }
    }
}
