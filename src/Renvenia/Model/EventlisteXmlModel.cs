/*
 * Registers one file, eventlist.xml, in the inherited FileDictionary for a module address. The
 * wrapper uses the one-argument constructor, so InDatenbankSchreiben stays false.
 */
using System.Collections.Generic;

namespace Renvenia.Model
{
    public class EventlisteXmlModel : FileBasedModel
    {
        public EventlisteXmlModel(int modulAdresse) : base(modulAdresse)
        {
            FileDictionary = new Dictionary<string, ModelFileWrapper>
                                 {{"EventListenXml", new ModelFileWrapper("eventlist.xml")}};
        }

        public ModelFileWrapper EventListenXml { get { return FileDictionary["EventListenXml"]; } }
    }
}
