using System.Collections.Generic;
using System.IO;
using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Datei-System im Speicher,
    /// Ablage von Informationen waehrend der Sitzung
    /// </summary>
    public class MemoryFileSystem : IFileSystem
    {
        /// <summary>
        /// eine Datei im Speicher
        /// </summary>
        private class MemoryFile
        {
            public string Name = "";
            public string Content = "";

            public MemoryFile()
            {
            }

            public override string ToString()
            {
                return "[" + Name + "] " + Content;
            }
        }

        /// <summary>
        /// globale Liste mit Files
        /// </summary>
        private static LinkedList<MemoryFile> m_FileList = new LinkedList<MemoryFile>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MemoryFileSystem()
        {
        }

        /// <summary>
        /// löscht alle Einträge
        /// </summary>
        public void clear()
        {
            m_FileList.Clear();
        }

        /// <summary>
        /// sucht nach einem File in der Liste
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private MemoryFile findFile(string fileName)
        {
            foreach (MemoryFile file in m_FileList)
            {
                if (file.Name == fileName) return file;
            }

            return null;
        }

        /// <summary>
        /// entfernt das file aus der liste
        /// </summary>
        /// <param name="fileName"></param>
        public void deleteFile(string fileName)
        {
            MemoryFile file = findFile(fileName);
            if (file != null)
            {
                m_FileList.Remove(file);
            }
        }

        /// <summary>
        /// unterstützt Änderung und Neuanlegen
        /// </summary>
        /// <param name="fileName">Dateiname == Schlüssel in der Liste</param>
        /// <param name="fileContent">Inhalt</param>
        public void writeFile(string fileName, string fileContent)
        {
            //na ja Details sollten bei der Anzahl unwichtig sein
            if (fileName != null && fileName != "")
            {
                MemoryFile file = findFile(fileName);

                //neu anlegen
                if (file == null)
                {
                    file = new MemoryFile();
                    file.Name = fileName;
                    m_FileList.AddLast(file);
                }

                //überschreiben
                file.Content = fileContent;
            }
        }

        /// <summary>
        /// beschreibt eine Datei mit einem Stream (dass sollte man aufrufen!)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileContent"></param>
        public void writeFile(string fileName, Stream fileContent)
        {
            if (fileContent != null && fileName != null && fileName != "")
            {
                //auf den Anfang bringen!!!!!!!!!!!!
                fileContent.Position = 0;

                StreamReader sr = new StreamReader(fileContent);

                string content = sr.ReadToEnd();

                writeFile(fileName, content);
            }
        }

        /// <summary>
        /// liefert einen Stream einer Datei
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public Stream readFile(string fileName)
        {
            // A missing file gives an empty stream, not null. After writing, the position is at
            // the end, so readers have to rewind it.
            MemoryStream ret = new MemoryStream();

            MemoryFile file = findFile(fileName);
            if (file != null)
            {
                StreamWriter sw = new StreamWriter(ret);
                sw.Write(file.Content);
                sw.Flush();
            }

            return ret;
        }
    }
}
