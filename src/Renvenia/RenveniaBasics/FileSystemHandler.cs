using System;
using System.IO;
using Renvenia.RenveniaBasics;
using System.IO.IsolatedStorage;
using Renvenia.RenveniaDebugBridge;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// kapselt die Fileheader-Handler, so dass die jew. implementierung
    /// nicht an der landschaft auftaucht
    /// </summary>
    public class FileSystemHandler : IFileSystem, IDisposable
    {
        /// <summary>
        /// lokales Dateisystem (isolierter Speicher oder Arbeitsspeicher)
        /// </summary>
        private IFileSystem m_LocalFileSystem;

        /// <summary>
        /// Konstruktor - :Singleton
        /// </summary>
        private FileSystemHandler()
        {
            // If isolated storage is disabled, files are kept only in memory for the session.
            if (IsolatedStorageFile.IsEnabled)
            {
                m_LocalFileSystem = new IsolatedFileSystem();
            }
            else
            {
                Logger.Info("Cache/Chronik ist deaktiviert");
                m_LocalFileSystem = new MemoryFileSystem();
            }
        }

        /// <summary>
        /// überschreibt ein vorhandenes File oder erzeugt eines
        /// falls nicht vorhanden
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileContent"></param>
        public void writeFile(string fileName, string fileContent)
        {
            m_LocalFileSystem.writeFile(fileName, fileContent);
        }

        /// <summary>
        /// überschreibt ein vorhandenes File oder erzeugt eines
        /// falls nicht vorhanden
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileContent"></param>
        public void writeFile(string fileName, Stream fileContent)
        {
            m_LocalFileSystem.writeFile(fileName, fileContent);
        }

        /// <summary>
        /// liest den Inhalt des Files
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public Stream readFile(string fileName)
        {
            return m_LocalFileSystem.readFile(fileName);
        }

        /// <summary>
        /// löscht ein File aus dem fs
        /// </summary>
        /// <param name="fileName"></param>
        public void deleteFile(string fileName)
        {
            m_LocalFileSystem.deleteFile(fileName);
        }

        /// <summary>
        /// löscht alle Files aus dem fs
        /// </summary>
        public void clear()
        {
            m_LocalFileSystem.clear();
        }

        /// <summary>
        /// globale Instanz - :Singleton
        /// </summary>
        public static readonly FileSystemHandler Instance = new FileSystemHandler();

        #region IDisposable Members

        /// <summary>
        /// freigeben der Ressourcen
        /// </summary>
        public void Dispose() { }

        #endregion
    }
}
