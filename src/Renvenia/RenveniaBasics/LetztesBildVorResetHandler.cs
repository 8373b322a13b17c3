using System.IO;
using System.Runtime.Serialization;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// behandelt die Dateieninteraktion sowie Konvertierung 
    /// der abzuspeichernde Dateien für den aufgerufenen Bildschirmreset
    /// </summary>
    public static class LetztesBildVorResetHandler
    {
        private const string m_DateiNameLetztesBild = "LetztesBild.dat";

        /// <summary>
        /// schreibt das aktuelle Bild in eine XML Datei
        /// bevor Bild resetete wird
        /// </summary>
        /// <param name="fensterTyp"></param>
        public static void schreibeAktuellesBild(SystemIO.TBedienBildReset fensterTyp) 
        {

            // The serializer writes to the stream's current position; after writing, the position
            // is at the end of the stream.
            MemoryStream ms =new MemoryStream();
            DataContractSerializer lSerializer =
            new DataContractSerializer(fensterTyp.GetType());
            lSerializer.WriteObject(ms, fensterTyp);
            FileSystemHandler.Instance.writeFile(m_DateiNameLetztesBild, ms);
        }

        /// <summary>
        /// liest die zwischengespeicherte Datei aus
        /// </summary>
        /// <returns>_letztesBild, falls keine Datei vorhanden oder nicht lesbar</returns>
        public static SystemIO.TBedienBildReset leseLetztesBildVorReset() 
        {
            // This default is returned when the file is empty, missing or unreadable.
            SystemIO.TBedienBildReset mogBild = SystemIO.TBedienBildReset._letztesBild;
            Stream mogDatei = FileSystemHandler.Instance.readFile(m_DateiNameLetztesBild);
            // A zero length is taken as "no file"; only a non-empty stream is deserialised.
            if (mogDatei.Length != 0)
            {
                // The stream is rewound so that reading starts at the first byte.
                mogDatei.Position = 0;
                try
                {
                    DataContractSerializer lSerializer =
                            new DataContractSerializer(mogBild.GetType());
                    // On a read error mogBild keeps the default; other exception types are not
                    // caught and reach the caller.
                    mogBild = (SystemIO.TBedienBildReset)lSerializer.ReadObject(mogDatei);
                }
                catch (SerializationException)
                {
                    Logger.Error("Bild vor Reset nicht lesbar");
                }
                catch (InvalidDataContractException)
                {
                    Logger.Error("Bild vor Reset nicht lesbar");
                }
            }
            else
            {
                Logger.Info("Kein Bild vor Reset gefunden");
            }
            return mogBild;
        }

        /// <summary>
        /// löscht die Datei mit den gespeicherten Informationen
        /// des letzten vor der Anmeldung angezeigten Bildes
        /// </summary>
        public static void letztesBildLoeschen() 
        {
            FileSystemHandler.Instance.deleteFile(m_DateiNameLetztesBild);
            Logger.Info("Letztes Bild vor Reset gelöscht");
        }

    }
}
