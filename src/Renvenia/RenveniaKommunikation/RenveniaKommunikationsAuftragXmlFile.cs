using System.IO;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Auftrag, der eine Datei des Gerätes holt und sie als Stream liefert.
    /// </summary>
    public class RenveniaKommunikationsAuftragXmlFile : RenveniaKommunikationsAuftrag
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="gezippt">true: die Datei darf gzip-gepackt übertragen werden</param>
        public RenveniaKommunikationsAuftragXmlFile(object auftraggeber, object empfaenger, int modulAdresse, bool gezippt)
            : base(auftraggeber, empfaenger, modulAdresse)
        {
            Gezippt = gezippt;
            FileName = "";
        }

        /// <summary>
        /// Setzt den Namen der Datei, z. B. "alarmlist.xml" oder "../FS/BEDBILD/BMP1.GIF".
        /// </summary>
        public void PushFileName(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// Der Name der Datei, wie er gesetzt wurde.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// true: die Datei darf gzip-gepackt übertragen werden.
        /// </summary>
        internal bool Gezippt { get; private set; }

        /// <summary>
        /// Die Datei (entpackt), ab Position 0.
        /// </summary>
        public Stream ioStream { get; private set; }

        public override string GetAuftragsString()
        {
            return FileName;
        }

        internal override void AntwortUebernehmen(byte[] antwort)
        {
            ioStream = new MemoryStream(antwort);
        }
    }
}
