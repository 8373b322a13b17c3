/*
 * Pairs a file name with a stream and a flag for writing to the database. The name is fixed at
 * construction, while the stream starts null and is assigned by callers.
 */
using System.IO;

namespace Renvenia.Model
{
    public class ModelFileWrapper
    {
        public ModelFileWrapper(string dateiName)
        {
            FileName = dateiName;
            InDatenbankSchreiben = false;
        }

        public ModelFileWrapper(string dateiName, bool bInDatenbankSchreiben) : this(dateiName)
        {
            InDatenbankSchreiben = bInDatenbankSchreiben;
        }

        public string FileName { get; private set; }
        public Stream ioStream { get; set; }
        public bool InDatenbankSchreiben { get; set; }
    }
}
