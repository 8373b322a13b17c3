/*
 * Describes one picture as the single uncompressed file entry "Bild", which the base model
 * requests when work runs and exposes through the Bild property.
 */
using System.Collections.Generic;

namespace Renvenia.Model
{
    public class GeberBildImageModel : FileBasedModel
    {
        public GeberBildImageModel(int modulAdresse, int bildIndex)
            : base(modulAdresse, false)
        {
            // The incoming index is shifted by one, so index 0 selects BMP1.GIF.
            bildIndex++;
            const string Verzeichnis = "../FS/PRGBILD/";
            string Dateiname = "BMP" + bildIndex + ".GIF";
            FileDictionary = new Dictionary<string, ModelFileWrapper>()
                { { "Bild", new ModelFileWrapper(Verzeichnis + Dateiname) } };
        }

        /// <summary>
        /// Name des Bildes
        /// </summary>
        public ModelFileWrapper Bild { get { return FileDictionary["Bild"]; } }

    }
}
