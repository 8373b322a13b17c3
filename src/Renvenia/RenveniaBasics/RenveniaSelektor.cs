/*
 * Models a selector as a RenveniaIdentifier that can also be built from text, and checks it
 * against a fixed list of switched-off selectors. The string constructor parses only the first
 * "/"-separated part into the identifier fields, and marks the selector invalid when there is
 * nothing to parse. isAbgeschaltet runs a linear search over the static list.
 */
using System;

using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaBasics
{
    public static class RenveniaSelektorAbgeschaltet
    {
        /// <summary>
        /// The module address is not compared, so a listed entry matches a selector with any module
        /// address. A match needs equal function ID, function instance, object ID and object
        /// instance, and the search stops at the first match.
        /// </summary>
        public static Boolean IsSelekorAbgeschaltet(RenveniaIdentifier SelektorId)
        {
            Boolean retValue = false;

            foreach (RenveniaSelektor sel in AbgeschaltetSelektoren)
            {
                if ((sel.FunktionsId == SelektorId.FunktionsId) &&
                    (sel.FunktionsInstanz == SelektorId.FunktionsInstanz) &&
                    (sel.ObjektId == SelektorId.ObjektId) &&
                    (sel.ObjektInstanz == SelektorId.ObjektInstanz))
                {
                    retValue = true;
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// The constructor order is module address, function ID, function instance, object ID,
        /// object instance. All entries differ only in the function ID and have 0 in every other
        /// field.
        /// </summary>
        static private RenveniaSelektor[] AbgeschaltetSelektoren = {new RenveniaSelektor(0, 311, 0, 0, 0),
                                                               new RenveniaSelektor(0, 323, 0, 0, 0),
                                                               new RenveniaSelektor(0, 347, 0, 0, 0),
                                                               new RenveniaSelektor(0, 354, 0, 0, 0),
                                                               new RenveniaSelektor(0, 357, 0, 0, 0),
                                                               new RenveniaSelektor(0, 359, 0, 0, 0),
                                                               new RenveniaSelektor(0, 361, 0, 0, 0),
                                                               new RenveniaSelektor(0, 363, 0, 0, 0),
                                                               new RenveniaSelektor(0, 365, 0, 0, 0),
                                                               new RenveniaSelektor(0, 367, 0, 0, 0),
                                                               new RenveniaSelektor(0, 369, 0, 0, 0),
                                                               new RenveniaSelektor(0, 371, 0, 0, 0)};

        public enum SelektorTypen
        {
            Analog = 0,
            Binaer = 1,
            Integer = 2,
            Text = 3,
            Konfiguration = 4,
            ExterneEingaenge = 5,
            AusgangBenutzerebeneKonfig = 6,
            AusgangBenutzerebeneProzesswerte = 7,
            AusgangModbusFramesProzesswerte = 8,
            EingangProzesswerte = 9,
            AusgangProzessbildKonfig = 10,
            AusgangProzessbildProzesswerte = 11
        }
    }

    public class RenveniaSelektor : RenveniaIdentifier
    {
        public RenveniaSelektor()
        {
        }

        public RenveniaSelektor(Int32 modulAdr, Int32 fId, Int32 fInst, Int32 oId, Int32 oInst)
            : base(modulAdr, fId, fInst, oId, oInst)
        {
        }

        /// <summary>
        /// ToRenveniaSelektor fills this instance in place, and its return value is discarded here.
        /// </summary>
        public RenveniaSelektor(String wert)
        {
            ToRenveniaSelektor(wert);
        }

        public RenveniaSelektor(RenveniaIdentifier id)
            : base(id)
        {
        }

        /// <summary>
        /// wert must not be null, since Split is called on it directly. Empty parts are dropped, so
        /// leading or doubled slashes are skipped, and only the first remaining part is parsed.
        /// Example: "/a/b" uses only "a". "" or "///" makes the selector invalid.
        /// </summary>
        public RenveniaSelektor ToRenveniaSelektor(String wert)
        {
            char[] delimiterChars = { '/' };
            // Zerlege den String
            string[] strResult = wert.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            if ((strResult.Length > 0) && (!String.IsNullOrEmpty(strResult[0])))
            {
                // Wert mit Adresse
                RenveniaIdentifier quelleId = RenveniaIdentifier.ConvertFromString(strResult[0]);
                this.ModulAdresse = quelleId.ModulAdresse;
                this.FunktionsId = quelleId.FunktionsId;
                this.FunktionsInstanz = quelleId.FunktionsInstanz;
                this.ObjektId = quelleId.ObjektId;
                this.ObjektInstanz = quelleId.ObjektInstanz;
            }
            else
            {
                // Kein Wert:
                this.SetInvalid();
            }

            return this;
        }

        /// <summary>
        /// True exactly when IsSelekorAbgeschaltet finds this selector in the switched-off list.
        /// </summary>
        public Boolean isAbgeschaltet
        {
            get
            {
                if (RenveniaSelektorAbgeschaltet.IsSelekorAbgeschaltet(this))
                    return true;
                else
                    return false;
            }
        }
    }
}
