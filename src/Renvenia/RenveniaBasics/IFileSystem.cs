using System;
using System.IO;

namespace Renvenia.RenveniaBasics {
    /// <summary>
    /// Funktionen zum Zugriff auf das Dateisystem.
    /// </summary>
    public interface IFileSystem {
        /// <summary>
        /// Löscht alle im Stammverzeichnis liegenden Dateien.
        /// </summary>
        void clear();

        /// <summary>
        /// Löscht die angegebene Datei.
        /// </summary>
        /// <param name="fileName">Dateiname der Datei.</param>
        void deleteFile(String fileName);

        /// <summary>
        /// Speichert den Dateiinhalt mit dem angegeben Dateinamen im Stammverzeichnis ab.
        /// </summary>
        /// <param name="fileName">Der Dateiname.</param>
        /// <param name="fileContent">Der Dateiinhalt.</param>
        void writeFile(String fileName, String fileContent);

        
        /// <summary>
        /// Speichert den Dateiinhalt mit dem angegeben Dateinamen im Stammverzeichnis ab.
        /// </summary>
        /// <param name="fileName">Der Dateiname.</param>
        /// <param name="fileContent">Der Dateiinhalt.</param>
        void writeFile(String fileName, Stream fileContent);

        /// <summary>
        /// Liest den Dateiinhalt mit dem angebeben Namen aus.
        /// </summary>
        /// <param name="fileName">Der Dateiname.</param>
        /// <returns>Der Dateiinhalt.</returns>
        /// <exception cref="IOException">Falls z.B. die Datei nicht gefunden wird.</exception>
        Stream readFile(String fileName);

    }
}
