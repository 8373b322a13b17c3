using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;

namespace Extern.Zugriffsfunktionen
{
    /// <summary>
    /// Reads localized operator texts, function and structure headers, static channel texts and
    /// unit names from the device data store through the data-watcher singleton.
    /// </summary>
    public static partial class HandleTexte
    {
        /// <summary>
        /// Zugriff auf archivierte Bedientexte
        /// ENUM muss mit den Textlisten konsistent sein
        /// </summary>
        public enum KurzText
        {
            /// <summary>
            /// The enum's integer value is the object instance in text list 0 of MB149. Inserting
            /// or reordering members shifts every later text, so new entries may only be added at
            /// the end.
            /// </summary>
            EXIT,
                    OK,
                    CANCEL,
                    ABORT,
                    JA,
                    NEIN,
                    LOG,
                    QUITTIERUNG,
                    COPY_TO,
                    RETRY,
                    DETAILS,
                    GRUPPEN,
                    KANAELE,
                    SELEKTOR,
                    MIN,
                    MAX,
                    MATHEMATIK,
                    DELETE,
                    GRUPPE_AKANAL1,
                    GRUPPE_AKANAL2,
                    GRUPPE_AKANAL3,
                    GRUPPE_AKANAL4,
                    GRUPPE_AKANAL5,
                    GRUPPE_AKANAL6,
                    GRUPPE_BKANAL1,
                    GRUPPE_BKANAL2,
                    GRUPPE_BKANAL3,
                    GRUPPE_BKANAL4,
                    GRUPPE_BKANAL5,
                    GRUPPE_BKANAL6,
                    SICHERHEIT,
                    FLASHMANAGER,
                    ALARM_EREIGNISLISTE,
                    DIAGRAMM_KONFIGURIEREN,
                    LOGIK,
                    KOMMENTAR_EINGEBEN,
                    TEXTLIST,
                    CURSORPOSITION,
                    ZOOM_SEARCH,
                    SEARCH,
                    FIT_TO_SCREEN,
                    ALARMLISTE,
                    GESAMTES_GERAET,
                    DATUM,
                    ZEIT,
                    BESCHREIBUNG,
                    GERAETEMENUE,
                    OPTION1,
                    OPTION2,
                    OPTION3,
                    OPTION4,
                    OPTION5,
                    OPTION6,
                    OPTION7,
                    BEDIENEREBENE,
                    VERTIKALES_DIAGRAMM,
                    GERAETEINFO,
                    EREIGNISLISTE,
                    KONFIGURATION,
                    ID_INPUT,
                    PASSWORD_INPUT,
                    SYSTEM_MESSAGE,
                    ALLGEMEIN,
                    LOGOUT_WITH_SIGNATURE,
                    ERROR,
                    NEW_PASSWORD_INPUT,
                    CONFIRM_PASSWORD,
                    PARAMETRIERUNG,
                    LOGIN,
                    LOGOUT,
                    PASSWORT_AENDERN,
                    SERVICE,
                    SOFTWARE_UPDATE,
                    DEBUG_WINDOW,
                    DUMP_WINDOW,
                    RS_PROFIBUS,
                    VERSION,
                    GRUNDPLATINE,
                    LINEAR_0PUNKT_KALIB,
                    LINEAR_ENDWERT_KALIB,
                    LINEAR_2PUNKT_KALIB,
                    ETHERNETINFO,
                    UPDATE_OF_USB,
                    BACKUP_USB,
                    WRITE_CONFIG_TO_USB,
                    READ_CONFIG_FROM_USB,
                    CLOSE_ALL_USB,
                    SERVICE_DATA_TO_USB,
                    REMOVE_HW_SECURELY,

                    MO,
                    DI,
                    MI,
                    DO,
                    FR,
                    SA,
                    SO,
                    HOUR,
                    MINUTE,
                    SECOND,
                    HHMMSS,

                    BESCHREIBUNG_FUER_DEFAULT_KONFIG,
                    DEFAULT,
                    DEFAULTKONFIGURATION,
                    ERSTELLT_AM,
                    LADEN,
                    SPEICHERN,

                    LOG_ENTRIES,
                    FILE, LINE,
                    WRONG_CHECKSUM,
                    WARNING,
                    DELETE_USERLOG,
                    MESSWERT,
                    TEMPERATUR,
                    REFERENZ,
                    IST_TEMPERATUR,
                    SOLL_TEMPERATUR,
                    MANAGE_DEFAULT_CONFIG,
                    KONFIG_FILE,
                    MODULKONFIGURATION,
                    ERRORS,
                    INITIALIZING,
                    X1, X2, Y1, Y2, SLOPE,
                    REFERENZEINGABE,
                    LOADING_DATA,
                    SAVING_DATA,
                    CLEAR,   // auf dem Bildschirm ist nicht mehr <L> sondern "löschen"
                    DEZ_HEX, SHIFT, EXP, BIT,
                    MIKRO_AMPERE,                   // eigener Begriff, aber nicht im Script
                    MILLIVOLT_PH,                   // eigener Begriff, aber nicht im Script
                    CALIBRATE_TOUCHSCREEN,
                    START_TUNE_MODE,
                    STOPP_TUNE_MODE,
                    NR,                             // Nummer abgekürzt für Zeile 1, Kanal 10
                    LEER,                           // für Kanal ohne Funktion
                    TEMPERATURSELEKTOR_INAKTIV,     // wenn Strom-Kanal, wo eigentlich Temp-Kanal erwartet wird, z.B. beim Messstellenimport
                    BE,
                    EXTBE,
                    AA,
                    EXT_AE,
                    BA,
                    LK,
                    TEMPERATUREFASSUNG_MOEGLICH,
                    CANCEL_TASTE,
                    OK_TASTE,
                    HINWEIS,                        // fürs Icon-RD -> das Gerät am Netz
                    FEHLER,
                    AKTUELLE_TEMP,
                    INTERVALL,
                    INTERVALL_1,
                    INTERVALL_2,
                    INTERVALL_3,
                    INTERVALL_4,
                    DEC,
                    HEX,
                    GRUNDSTELLUNG,
                    WARTEZEIT,
                    START,
                    STOPP,
                    TEMP_AENDERUNG,
                    START_STOPP,
                    NO_PROGRAM,
                    SECTION_NUMBER, EDIT_PROGRAM_HEADER,
                    COPY_CHANNEL, REPLACE_CHANNEL, DELETE_CHANNEL, COPY_PROGRAM, REPLACE_PROGRAM, DELETE_PROGRAM,
                    EDIT_SECTION, COPY_SECTION, PASTE_SECTION, INSERT_SECTION, DELETE_SECTION, CREATE_NEW_SECTION,
                    BEFORE_CURR_SECTION, AFTER_CURR_SECTION,
                    SCHREIBGESCHUETZT,              // WorkerController
                    SERVICEDATEN, FUNKTIONSEBENE, REGLERUEBERSICHT, STECKPLAETZE, EIN_AUSGAENGE, FUNKTIONEN,
                    STATUS,   // OnlineVisu.RecipeResetOutput
                    EDIT,     // OnlineVisu.RecipeResetOutput
                    ABSCHNITT // OnlineVisu.RecipeResetOutput
        };

        /// <summary>
        /// Zugriff auf archivierte Bedientexte
        /// ENUM muss mit den Textlisten konsistent sein
        /// </summary>
        public enum LangText
        {
            /// <summary>
            /// The integer value is the object instance in text list 1 of MB149; the same
            /// append-only rule applies as for KurzText.
            /// </summary>
            DATUM_UNGUELTIG,
                    UNGUELTIGE_EINSTELLUNG,
                    WERT_OUT_OF_RANGE,
                    FLASHMAN_COMMAND_NOT_POSSIBLE,
                    FLASHMAN_INTCF_BROKEN,
                    FLASHMAN_INTCF_NO_CONFIGURATION,
                    FLASHMAN_COMMAND_ABORTED,
                    FLASHMAN_EXTCF_NO_FIRMWARE,
                    FLASHMAN_EXTCF_NO_KONFIG,
                    SETUP_TRANSMISSION_ACTIVE,
                    PULL_CF_CARD,
                    NO_CHANNELS,
                    ERROR_OCCURED,
                    RANGE_BEGIN_BELOW_RANGE_END, FLASHMAN_NO_USERLIST,
                    HARDWAREKENNUNG,
                    RESET_AFTER_SW_UPDATE,
                    MAX_HIGHSPEED_SAVING,
                    ONLY_ONE_MEDIA,
                    REMOVE_MEDIA,
                    FLASHMAN_USB_NOT_APPLIED,
                    FLASHMAN_USB_NO_MEMORY,
                    FLASHMAN_USB_TAKEN_AWAY,
                    FLASHMAN_USB_BROKEN,
                    FLASHMAN_USB_MISSING,
                    HW_HAS_BEEN_REMOVED,
                    REMOVING_HW,
                    USB_NOT_SUPPORTED,
                    TOUCH_THE_BOX_UPPER_LEFT, TOUCH_THE_BOX_UPPER_RIGHT, TOUCH_THE_BOX_LOWER_LEFT, TOUCH_THE_BOX_LOWER_RIGHT,
                    VORGANG_WIRD_ABGEBROCHEN,
                    DELETE_DATA,
                    DELETE_DEFAULT_KONFIG,
                    SPEICHERPLATZ_SCHON_BELEGT,
                    DEFAULTKONFIGURATION_PASST_NICHT,
                    SETUP_KOMMUNIKATION_AKTIV,
                    KALIBRIERMODE_IST_AKTIV,
                    WERTE_UEBERNEHMEN,
                    MESSWERTE_IDENTISCH,
                    KARTE_NICHT_KALIBRIERT,
                    KARTE_KANN_NUR_IN_IN11_ODER_IN12_GESTECKT_WERDEN,
                    ABSTAND_REFERENZTEMP_ARBEITSTEMP,
                    ABSTAND_ANFANGSTEMP_ENDTEMP,
                    REFERENZTEMP_AUSSERHALB_BEREICH,
                    MESSWERT_GLEICH_NULLPUNKT,
                    GUELTIGER_DNS_NAME,
                    KALIBRIERUNG_MIT_AUTOMATISCHER_TEMPERATURKOMPENSATION,
                    AKTUELLE_KONFIGURATION_UEBERSCHREIBEN,
                    SETPOINT_MIN_BELOW_SETPOINT_MAX,
                    VALUE_MIN_BELOW_VALUE_MAX,
                    KEINE_HISTORISCHEN_CHARGENDATEN_VORHANDEN,
                    KONFIG_ABGEBROCHEN,
                    SURE_TO_DELETE_PROGRAM
        };

        /// <summary>
        /// Zugriff auf archivierte Onlinevisu Bedientexte
        /// </summary>
        public enum OnlineVisualisierungText
        {
            /// <summary>
            /// The integer value is the object instance in text list 2 of MB149. Appending keeps
            /// the existing texts in place.
            /// </summary>
            COMMUNICATION_ERROR,
            APPLICATION_LOADING,
            READING_PROCESS_PICTURE,
            READING_CONFIG,
            READING_HISTORY,
            READING_EVENTLIST,
            READING_ALARMLIST,
            HISTORY,
            CURRENT_GROUP,
            CURRENT_COUNTER,
            CURRENT_PROCESS_PICTURE,
            CURRENT_BATCH,
            ADDON,
            INFO,
            QUAD_VIEW,
            START,
            SETUP,
            ADRESS_1,
            ADRESS_2,
            ADRESS_3,
            ADRESS_4,
            SAVE_CONFIG,
            START_VISUALISATION,
            USERNAME_OR_PASSWORD_WRONG
        };

        private static int ModulAdresseDicon
        {
            get
            {
                return RenveniaDiconModultabelle.ModulAdresseDicon;
            }
        }
        /// <summary>
        /// Returns the compatible base version of the device and not a module address; the text
        /// getters shown here use ModulAdresseDicon or the product code instead.
        /// </summary>
        public static int ModulAdresseTexte
        {
            get
            {
                return Renvenia.RenveniaBasics.RenveniaKompatibilitaetsindex.KompatibleGeraeteGrundVersion;
            }
        }
        /// <summary>
        /// Function headers are stored under object id 65535.
        /// </summary>
        private const int m_ObjektIdFunktionsHeader = 65535;
        public static int ObjektIdFunktionsHeader
        {
            get
            {
                return HandleTexte.m_ObjektIdFunktionsHeader;
            }
        }
        public static Boolean isTextProzesswert(RenveniaIdentifier id)
        {
            return false;
        }

        /// <summary>
        /// Rückgabe eines Bedientextes.
        /// </summary>
        /// <param name="textNr">Nummer des gewünschten Textes</param>
        /// <returns>Bedientext, der aus der Datenbank geholt wurde.</returns>
        public static string GetBedientext(KurzText textNr)
        {
            // The initial empty string is always replaced by the value read from the store.
            string bedientext = "";

            int index = (int)textNr;

            // The object id selects the text list (0 short, 1 long, 2 online view) and the object
            // instance selects the entry.
            RenveniaIdWertPaar idwert = new RenveniaIdWertPaar(ModulAdresseDicon, SystemIO.MB149_bedientexte, 0, 0, index);
            DatenWaechter.LeseId(idwert);

            bedientext = idwert.Wert;

            return bedientext;
        }

        private static RenveniaDatenWaechterSingleton DatenWaechter
        {
            get
            {	// für Unit-Test auch Interface Class direkt verwendbar
                return RenveniaDatenWaechterSingleton.Instance;
            }
        }

        /// <summary>
        /// Reads the compatibility index from MB000 and uses it as the module address of the text
        /// memory, so text lookups follow the device's text set.
        /// </summary>
        private static int GetModulProduktCode()
        {
            int compatibilityIndex = 0;

            RenveniaIdWertPaar compIndexJIWP = new RenveniaIdWertPaar(ModulAdresseDicon, SystemIO.MB000_einstellungen, 0, 0, 0);

            DatenWaechter.LeseId(compIndexJIWP);
            // auslesen des kompatibilitätsindex
            compatibilityIndex = compIndexJIWP.iWert;

            return compatibilityIndex;
        }


        /// <summary>
        /// Rückgabe eines Bedientextes.
        /// </summary>
        /// <param name="textNr">Nummer des gewünschten Textes</param>
        /// <returns>Bedientext, der aus der Datenbank geholt wurde.</returns>
        public static string GetBedientext(LangText textNr)
        {
            string bedientext = "";

            int index = (int)textNr;

            RenveniaIdWertPaar idwert = new RenveniaIdWertPaar(ModulAdresseDicon, SystemIO.MB149_bedientexte, 0, 1, index);
            DatenWaechter.LeseId(idwert);

            bedientext = idwert.Wert;

            return bedientext;
        }

        /// <summary>
        /// Auswahl des Bedientextes aus einer anderen Bedientextdatei.
        /// </summary>
        /// <param name="textNr">Nummer des gewünschten Textes</param>
        /// <returns>Bedientext, der aus der Datenbank geholt wurde.</returns>
        public static string GetBedientext(OnlineVisualisierungText textNr)
        {
            string bedientext = "";

            int index = (int)textNr;

            RenveniaIdWertPaar idwert = new RenveniaIdWertPaar(ModulAdresseDicon, SystemIO.MB149_bedientexte, 0, 2, index);
            DatenWaechter.LeseId(idwert);

            bedientext = idwert.Wert;

            return bedientext;
        }

        /// <summary>
        /// Rückgabe eines Funktionsheadertextes.
        /// </summary>
        /// <param name="id">Identifier der Funktion des gewünschten Headers.</param>
        /// <returns>Funktionsheadertext in aktueller Sprache oder "", wenn nicht vorhanden oder kein Objekt mit ObjektIndex 65535</returns>
        public static string GetFunktionsHeader(RenveniaIdentifier id)
        {
            // The id passed in is changed in place; callers that reuse it afterwards see instances
            // 0 and object id 65535.
            id.FunktionsInstanz = 0;
            id.ObjektInstanz = 0;
            id.ObjektId = m_ObjektIdFunktionsHeader;

            string header = GetStrukturTextBasic(id, 0);

            return header;
        }


        /// <summary>
        /// Rückgabe eines Funktionsheadertextes.
        /// </summary>
        /// <param name="modulAdr">Modulkennung der Funktion des gewünschten Headers.</param>
        /// <param name="fId">Instanz der Funktion des gewünschten Headers.</param>
        /// <returns>Funktionsheadertext in aktueller Sprache oder "", wenn nicht vorhanden oder kein Objekt mit ObjektIndex 65535</returns>
        public static string GetFunktionsHeader(int modulAdr, int fId)
        {
            RenveniaIdentifier id = new RenveniaIdentifier(modulAdr, fId, 0, 0, 0);

            return GetFunktionsHeader(id);
        }


        /// <summary>
        /// Rückgabe eines Strukturelementheadertextes.
        /// </summary>
        /// <param name="id">Identifier des Strukturelementes des gewünschten Headers.</param>
        /// <returns>Strukturelementheadertext in aktueller Sprache oder "", wenn nicht vorhanden oder kein Objekt mit ObjektIndex 65535</returns>
        public static string GetStrukturHeader(RenveniaIdentifier id)
        {
            // Also changes the caller's id in place, but keeps its object id so the header of that
            // structure element is read.
            id.FunktionsInstanz = 0;
            id.ObjektInstanz = 0;

            string header = GetStrukturTextBasic(id, 0);

            return header;
        }

        /// <summary>
        /// Rückgabe eines Strukturelementheadertextes.
        /// </summary>
        /// <param name="modulAdr">Modulkennung des Strukturelementes des gewünschten Headers.</param>
        /// <param name="fId">Instanz der Funktion des Strukturelementes des gewünschten Headers.</param>
        /// <param name="oId">Typ des gesuchten Strukturelementes des gewünschten Headers.</param>
        /// <returns>Strukturelementheadertext in aktueller Sprache oder "", wenn nicht vorhanden oder kein Objekt mit ObjektIndex 65535</returns>
        public static string GetStrukturHeader(int modulAdr, int fId, int oId)
        {
            RenveniaIdentifier id = new RenveniaIdentifier(modulAdr, fId, 0, oId, 0);

            return GetStrukturHeader(id);
        }


        /// <summary>
        /// Rückgabe eines Strukturelementtextes mit Objektindex 1..n.
        /// </summary>
        /// <param name="id">Identifier des Strukturelementes</param>
        /// <param name="iText">gewünschte Textzeile (sinnvollerweise 0..n)</param>
        /// <returns>Strukturelementtext in aktueller Sprache oder "", wenn nicht vorhanden</returns>
        public static string GetStrukturText(RenveniaIdentifier id, int iText)
        {
            // Index 0 is taken by the header, so text line n is stored at function instance n + 1.
            // Example: iText 0 reads instance 1.
            iText++;

            string header = GetStrukturTextBasic(id, iText);

            return header;
        }

        /// <summary>
        /// Rückgabe eines Strukturelementtextes mit Objektindex 1..n.
        /// </summary>
        /// <param name="modulAdr">Modulkennung des Strukturelementes des gewünschten Headers.</param>
        /// <param name="fId">Instanz der Funktion des Strukturelementes des gewünschten Headers.</param>
        /// <param name="oId">Typ des gesuchten Strukturelementes des gewünschten Headers.</param>
        /// <param name="iText">gewünschte Textzeile (sinnvollerweise 0..n)</param>
        /// <returns>Strukturelementtext in aktueller Sprache oder "", wenn nicht vorhanden</returns>
        public static string GetStrukturText(int modulAdr, int fId, int oId, int iText)
        {
            RenveniaIdentifier id = new RenveniaIdentifier(modulAdr, fId, 0, oId, 0);

            return GetStrukturText(id, iText);
        }


        /// <summary>
        /// Rückgabe eines Funktionsheadertextes.
        /// </summary>
        /// <param name="id">Identifier der Funktion des gewünschten Headers.</param>
        /// <returns>Funktionsheadertext in aktueller Sprache oder "", wenn nicht vorhanden oder kein Objekt mit ObjektIndex 65535</returns>
        private static string GetStrukturTextBasic(Renvenia.RenveniaBasics.RenveniaIdentifier id, int index)
        {
            // Stays empty when the id is invalid; no read is made then.
            string headerText = "";

            if (id.IsInvalid() == false)
            {
                int iModulProduktCode = GetModulProduktCode();

                // The module address is replaced by the product code and the text line goes into
                // the function-instance slot. The object instance is always 0.
                RenveniaIdentifier hdrId = new RenveniaIdentifier(iModulProduktCode, id.FunktionsId, index, id.ObjektId, 0);

                RenveniaIdWertPaar hdrTxt = new RenveniaIdWertPaar(hdrId);
                DatenWaechter.LeseId(hdrTxt);

                headerText = hdrTxt.Wert;
            }

            return headerText;
        }

        /// <summary>
        /// Rückgabe eines statischen Textes.
        /// </summary>
        /// <param name="id">Identifier des gewünschten statischen Textes -> FunktionsInstanz wird zu Kanalnummer</param>
        /// <returns>Statischer Text in aktueller Sprache, "" wenn nix gefunden wurde.</returns>
        private static string GetStatischenTextBasic(RenveniaSelektor SelektorId, bool bKurztext)
        {
            // Short texts come from a fixed memory area; long texts come from the product-code
            // area.
            string headerText = "";
            int ModulAdr;

            if (bKurztext)
            {
                ModulAdr = SpeicherBereichKurztexte;
            }
            else
            {
                ModulAdr = GetModulProduktCode();
            }

            RenveniaIdentifier txtId;
            // With object instance 0 the text is addressed by object id. Otherwise the object
            // instance counts from 1, so it is reduced by 1 to get a 0-based function instance and
            // the object id is set to 0.
            if (SelektorId.ObjektInstanz == 0)
            {
                txtId = new RenveniaIdentifier(ModulAdr, SelektorId.FunktionsId, 0, SelektorId.ObjektId, 0);
            }
            else
            {
                txtId = new RenveniaIdentifier(ModulAdr, SelektorId.FunktionsId, SelektorId.ObjektInstanz - 1, 0, 0);
            }

            RenveniaIdWertPaar txt = new RenveniaIdWertPaar(txtId);
            DatenWaechter.LeseId(txt);

            headerText = txt.Wert;

            // Function instance 0 is shown as channel 1, because DoppelRauteToKanalnummer adds
            // one.
            headerText = DoppelRauteToKanalnummer(headerText, SelektorId.FunktionsInstanz);

            return headerText;
        }


        /// <summary>
        /// Rückgabe eines statischen Textes.
        /// </summary>
        /// <param name="id">Identifier des gewünschten statischen Textes -> FunktionsInstanz wird zu Kanalnummer</param>
        /// <returns>Statischer Text in aktueller Sprache, "" wenn nix gefunden wurde.</returns>
        public static string GetStatischenText(RenveniaSelektor SelektorId)
        {
            string txtRetVal = GetStatischenTextBasic(SelektorId, false);

            // An empty result falls back to the general text of the function (instance 0, object
            // 0).
            if (txtRetVal.Length == 0)
            {
                int iModulProduktCode = GetModulProduktCode();
                // überschreibt Auswahlfunktionstext vom PW Selektor mit Funktionstext der PW Funktion
                RenveniaIdentifier txtId = new RenveniaIdentifier(iModulProduktCode, SelektorId.FunktionsId, 0, 0, 0);

                RenveniaIdWertPaar txt = new RenveniaIdWertPaar(txtId);
                DatenWaechter.LeseId(txt);

                if (SelektorId.ObjektInstanz == 0)
                {
                    txtRetVal = DoppelRauteToKanalnummer(txt.Wert, SelektorId.FunktionsInstanz);
                }
                else
                {
                    // In the fallback the object instance decides the channel number. Example:
                    // object instance 3 becomes 2 here and "##" is shown as 3.
                    txtRetVal = DoppelRauteToKanalnummer(txt.Wert, SelektorId.ObjektInstanz - 1);
                }
            }

            return txtRetVal;
        }

        /// <summary>
        /// Rückgabe eines statischen KurzTextes.
        /// </summary>
        /// <param name="id">Identifier des gewünschten statischen Textes -> FunktionsInstanz wird zu Kanalnummer</param>
        /// <returns>Statischer Text in aktueller Sprache, "" wenn nix gefunden wurde.</returns>
        public static string GetStatischenKurzText(RenveniaSelektor SelektorId)
        {
            string headerText = GetStatischenTextBasic(SelektorId, true);

            // Same fallback as GetStatischenText, but inside the short-text area.
            if (headerText.Length == 0)
            {
                RenveniaIdentifier txtId = new RenveniaIdentifier(SpeicherBereichKurztexte, SelektorId.FunktionsId, 0, 0, 0);

                RenveniaIdWertPaar txt = new RenveniaIdWertPaar(txtId);
                DatenWaechter.LeseId(txt);

                if (SelektorId.ObjektInstanz == 0)
                {
                    headerText = DoppelRauteToKanalnummer(txt.Wert, SelektorId.FunktionsInstanz);
                }
                else
                {
                    headerText = DoppelRauteToKanalnummer(txt.Wert, SelektorId.ObjektInstanz - 1);
                }
            }

            return headerText;
        }

        /// <summary>
        /// Every "##" becomes the 1-based channel number. Example: kNummer 4 turns "Kanal ##" into
        /// "Kanal 5". A text without "##" is returned unchanged.
        /// </summary>
        private static string DoppelRauteToKanalnummer(string inText, int kNummer)
        {
            kNummer = kNummer + 1;
            string ret = inText.Replace("##", kNummer.ToString());
            return ret;
        }

        ////////////////////////////////////////////////////////////
        /// Speicherbereich NotProfileRelevant
        /// und darin eingelagerte Texte
        ////////////////////////////////////////////////////////////
        public const int SpeicherBereichKurztexte = 713571;


        public static string GetStringEinheit(SystemIO.EINHEIT EinheitEnum)
        {
            string bedientext = "";

            int index = (int)EinheitEnum;

            // The device-wide unit enum value is the object instance in object 0 of MB161. The
            // temperature units use object 1.
            RenveniaIdWertPaar idwert = new RenveniaIdWertPaar(ModulAdresseDicon,
                SystemIO.MB161_selektoren_gesamtgeraet, 0, 0, index);
            DatenWaechter.LeseId(idwert);

            bedientext = idwert.Wert;

            return bedientext;
        }

        public static string GetTempStringEinheit(SystemIO.TTempEinheit EinheitEnum)
        {
            string bedientext = "";

            // The temperature unit value is used directly as the object instance in object 1 of
            // MB161.
            int index = (int)EinheitEnum;    // das ist schon der Index - kein enum-Objekt!

            RenveniaIdWertPaar idwert = new RenveniaIdWertPaar(ModulAdresseDicon,
                SystemIO.MB161_selektoren_gesamtgeraet, 0, 1, index);
            DatenWaechter.LeseId(idwert);

            bedientext = idwert.Wert;

            return bedientext;
        }
    }
}
