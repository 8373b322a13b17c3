using System.Collections.Generic;
namespace Renvenia.Model
{
    /// <summary>
    /// repräsentiert die XML-Datei mit allen erfassten Ereignis-und Alarmmeldungen im System
    /// </summary>
    public class AlarmlisteXmlModel : FileBasedModel
    {
        /// <summary>
        /// Standard-CTOR, initialisiert alle notwendigen Parameter
        /// </summary>
        /// <param name="modulAdresse"></param>
        public AlarmlisteXmlModel(int modulAdresse)
            : base(modulAdresse)
        {
            // Dictionary key and property name must match; the file name is relative to the
            // module's file access.
            this.FileDictionary = new Dictionary<string, ModelFileWrapper>()
            {
                { "AlarmListenXml", new ModelFileWrapper("alarmlist.xml") }
            };
        }

        /// <summary>
        ///  die xml datei mit allen erfassten Ereignis-und Alarmmeldungen im System
        /// </summary>
        public ModelFileWrapper AlarmListenXml
        {
            get { return FileDictionary["AlarmListenXml"]; }
        }
    }
}
