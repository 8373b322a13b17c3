/*
 * Registers the XML file of one process picture, with the database-writing flag set to true.
 */
using System.Collections.Generic;

namespace Renvenia.Model
{
    public class ProzessbildXmlModel : FileBasedModel
    {
        public ProzessbildXmlModel(int modulAdresse, int bildIndex)
            : base(modulAdresse)
        {
            // For bildIndex 3 this gives process_c03_02.xml. The 0 is literal text rather than
            // padding, so bildIndex 12 gives process_c012_02.xml.
            var fileName = "process_c0" + bildIndex + "_02.xml";
            FileDictionary = new Dictionary<string, ModelFileWrapper>
                                 {{"ProzessbildXml", new ModelFileWrapper(fileName, true)}};
        }

        public ModelFileWrapper ProzessbildXml { get { return FileDictionary["ProzessbildXml"]; } }
    }
}
