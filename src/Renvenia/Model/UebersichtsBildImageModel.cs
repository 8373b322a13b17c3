using System.Collections.Generic;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    /// <summary>
    /// Overview image model. The file name depends only on the image index.
    /// </summary>
    public class UebersichtsBildImageModel : FileBasedModel
    {
        public UebersichtsBildImageModel(int modulAdresse, int bildIndex)
            : base(modulAdresse, false) //Kein verwenden von Config, da Imagezuordnung immer gleich sein soll
        {
            // The file is 1-based while the caller's index is 0-based. For example, index 0 loads
            // "../FS/BEDBILD/BMP1.GIF".
            bildIndex++; //Nummerierung in Instanz 1-5 in Instanz ist sie aber 0-4		

            string PathImage = "../FS/BEDBILD/";
            string NamePhysisch = "BMP" + bildIndex + ".GIF";
            this.FileDictionary = new Dictionary<string, ModelFileWrapper>()
            {
                { "Bild", new ModelFileWrapper(PathImage + NamePhysisch) }
            };            
        }

        public ModelFileWrapper Bild
        {
            get
            {
                return this.FileDictionary["Bild"];
            }
        }
    }
}
