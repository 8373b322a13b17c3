/*
 * Collects the identifier/value pairs for one process picture on a module: seven entries keyed by
 * names such as ProzessbildHintergrundFarbe and ProzessbildHintergrundBildIndex. The constructor
 * stores the picture index and builds every pair with it as the function instance. Each property
 * then reads one entry back by a key equal to its own name.
 */
using System.Collections.Generic;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;

namespace Renvenia.Model
{
    public class ProzessbildModel : IdentifierBasedModel
    {
        /// <summary>
        /// The function instance shared by every identifier below. The constructor replaces the
        /// initial 0 with bildindex before any use.
        /// </summary>
        private int m_funktionsInstanz = 0;

        public ProzessbildModel(int modulAdresse,int bildindex) : base(modulAdresse)
        {
            m_funktionsInstanz = bildindex;
            // The pairs are built with the five-argument RenveniaIdWertPaar constructor rather
            // than with a RenveniaIdentifier. Two entries use
            // HandleFunctionGraphic.ObjektTypIdEditParamterliste with indices 2 and 4, and five
            // use ObjektTypIdHintergrundbild with indices 0 to 4 in turn. For bildindex 3, every
            // entry has 3 as its third argument, so two pictures on one module differ only there.
            PropertyDictionary = new Dictionary<string, RenveniaIdWertPaar>
                                     {
                                         {
                                             "ProzessbildHintergrundFarbe", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdEditParamterliste, m_funktionsInstanz, 2, 0)
                                                 },
                                         {
                                             "ProzessbildName", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdEditParamterliste, m_funktionsInstanz, 4, 0)
                                                 },
                                         {
                                             "ProzessbildHintergrundBildXPosition", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdHintergrundbild, m_funktionsInstanz, 0, 0)
                                                 },
                                         {
                                             "ProzessbildHintergrundBildYPosition", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdHintergrundbild, m_funktionsInstanz, 1, 0)
                                                 },
                                         {
                                             "ProzessbildHintergrundBildSichtbar", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdHintergrundbild, m_funktionsInstanz, 2, 0)
                                                 },
                                         {
                                             "ProzessbildHintergrundBildZentriert", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdHintergrundbild, m_funktionsInstanz, 3, 0)
                                                 },
                                         {
                                             "ProzessbildHintergrundBildIndex", new RenveniaIdWertPaar(modulAdresse, HandleFunctionGraphic.ObjektTypIdHintergrundbild, m_funktionsInstanz, 4, 0)
                                                 },
                                     };
        }

        /// <summary>
        /// Each getter repeats its key as a literal. If the literal and the constructor's key drift
        /// apart, the getter throws KeyNotFoundException.
        /// </summary>
        public RenveniaIdWertPaar ProzessbildHintergrundFarbe
        {
            get { return PropertyDictionary["ProzessbildHintergrundFarbe"]; }
        }

        public RenveniaIdWertPaar ProzessbildName
        {
            get { return PropertyDictionary["ProzessbildName"]; }
        }

        public RenveniaIdWertPaar ProzessbildHintergrundBildXPosition
        {
            get { return PropertyDictionary["ProzessbildHintergrundBildXPosition"]; }
        }

        public RenveniaIdWertPaar ProzessbildHintergrundBildYPosition
        {
            get { return PropertyDictionary["ProzessbildHintergrundBildYPosition"]; }
        }

        public RenveniaIdWertPaar ProzessbildHintergrundBildSichtbar
        {
            get { return PropertyDictionary["ProzessbildHintergrundBildSichtbar"]; }
        }

        public RenveniaIdWertPaar ProzessbildHintergrundBildZentriert
        {
            get { return PropertyDictionary["ProzessbildHintergrundBildZentriert"]; }
        }

        public RenveniaIdWertPaar ProzessbildHintergrundBildIndex
        {
            get { return PropertyDictionary["ProzessbildHintergrundBildIndex"]; }
        }
    }
}
