/*
 * Asks the device for its info packet and fills the module table from it before the version check.
 * The first operate call queues a request for /UE/getInfoPaket.xml on the shared communication
 * interface, and later calls return this state until the request reads fin. An error-free answer
 * is parsed with one regex. If the device is still initialising, the same request is set back to
 * akt and waited for again after a 500 ms pause. Otherwise two modules are registered, the device
 * software version is written to the data store and VersionsCheckState follows. Format errors,
 * timeouts and other errors each lead to an ErrorState with a user text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using Extern.Zugriffsfunktionen;
using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Renvenia.RenveniaDebugBridge;
using Renvenia.RenveniaKommunikation;
using logger = Renvenia.RenveniaDebugBridge.Logger;

namespace Renvenia.StartUp
{
    public class LadeInfopaketState : IStartUpState
    {
        /// <summary>
        /// Holds the pending request between calls; null means nothing has been queued yet or the
        /// last answer has already been used.
        /// </summary>
        private RenveniaKommunikationsAuftragString m_InfopaketAuftrag;

        public IStartUpState operate()
        {
            // Staying in this state is the default, which covers both the first call and a request
            // still in progress.
            IStartUpState aktuellerZustand = this;

            RenveniaKommunikationsVerwaltungSchnittstelle kommunikationsSchnittstelle =
                RenveniaKommunikationsVerwaltung.GetSchnittstelle;

            if (m_InfopaketAuftrag == null)
            {
                m_InfopaketAuftrag = new RenveniaKommunikationsAuftragString(null, null, RenveniaDiconModultabelle.ModulAdresseDicon);
                m_InfopaketAuftrag.PushCgiString("/UE/getInfoPaket.xml");
                kommunikationsSchnittstelle.AddAuftrag(m_InfopaketAuftrag);
                // The request is marked akt after it is queued; this state reacts only once its
                // status reads fin.
                m_InfopaketAuftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.akt;
            }
            else if (m_InfopaketAuftrag.AuftragsStatus == RenveniaKommunikationsAuftrag.Status.fin)
            {
                if (m_InfopaketAuftrag.AuftragsFehler == RenveniaKommunikationsAuftrag.Fehler.Keiner)
                {
                    string infopaket = m_InfopaketAuftrag.Antwort;
                    // The attributes modulAdresse, modulSWVersion, Bedienstatus, LadeHinweisText,
                    // OptionBitsBasis and ipAddressBasis must appear in exactly this order,
                    // separated only by spaces, and the address must have one to five digits. For
                    // example, modulAdresse="12" modulSWVersion="V1.0" Bedienstatus="3" followed
                    // by the other three gives Adresse 12, SWVersion V1.0 and Bedienstatus 3. Only
                    // these three groups are used below.
                    Regex regex =
                        new Regex
                            ("(?<=modulAdresse=\")(?<Adresse>[0-9]{1,5})\" *modulSWVersion=\"(?<SWVersion>.*?)\" *Bedienstatus=\"(?<Bedienstatus>.*?)\" *LadeHinweisText=\"(?<LoadingKonfigText>.*?)\" *OptionBitsBasis=\"(?<OptionsbitsBasis>.*?)\" *ipAddressBasis=\"(?<IpAdresseBasis>.*?)(?=\")"
                            );
                    Match match = regex.Match(infopaket);
                    if (match.Success)
                    {
                        string infopaketBedienstatus = match.Groups["Bedienstatus"].Value;
                        // The numeric status text is cast to the enumeration; only
                        // INITIALISIERUNGSPHASE holds the startup back.
                        SystemIO.TBedienStatus bedienStatus =
                            (SystemIO.TBedienStatus) Convert.ToInt32(infopaketBedienstatus);
                        if (bedienStatus != SystemIO.TBedienStatus.INITIALISIERUNGSPHASE)
                        {
                            LinkedList<RenveniaModul> moduleMitTexten = new LinkedList<RenveniaModul>();
                            Uri ipAddress = RenveniaDiconModultabelle.IpAdresseDicon;
                            string devAddressString = match.Groups["Adresse"].Value;
                            // The parsed address serves as the main module's own address and as
                            // the device address of the text module.
                            int devAddress = Convert.ToInt32(devAddressString);

                            RenveniaModul jmo =
                                new RenveniaModul(devAddress,
                                              RenveniaDiconModul.DeviceProduktcode,
                                              "diconTOUCH_StartUp",
                                              ipAddress,
                                              devAddress,
                                              5,
                                              DiconZugriffsfunktionen.isDiconProzesswert);
                            moduleMitTexten.AddLast(jmo);

                            ipAddress = RenveniaDiconModultabelle.IpAdresseDicon;
                            // The text module gets its access address from HandleTexte, but is
                            // reached through the same IP and device address as the main module.
                            int zugriffsModulAdresse = HandleTexte.ModulAdresseTexte;
                            jmo =
                                new RenveniaModul(zugriffsModulAdresse,
                                              0,
                                              "virtualTextModul",
                                              ipAddress,
                                              devAddress,
                                              5,
                                              HandleTexte.isTextProzesswert);
                            moduleMitTexten.AddLast(jmo);

                            // Passes both modules to the shared module table's rebuildList; the
                            // communication side uses this table.
                            RenveniaModultabelle.Instance.rebuildList(moduleMitTexten);
                            
                            string softwareVersion = match.Groups["SWVersion"].Value;
                            GeraeteSoftwareVersionUebernehmen(softwareVersion);

                            // The request is marked abg and the field is cleared, so the answer is
                            // not processed a second time.
                            m_InfopaketAuftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.abg;
                            m_InfopaketAuftrag = null;
                            aktuellerZustand = new VersionsCheckState();
                        }
                        else
                        {
                            // The same request object is set back to akt and reused, so the next
                            // call waits for it to reach fin again; Thread.Sleep blocks the
                            // calling thread for 500 ms before returning.
                            m_InfopaketAuftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.akt;
                            aktuellerZustand = this;
                            Thread.Sleep(500);
                        }
                    }
                    else
                    {
                        logger.Instance.Warn("Falsches Format des Infopaketes.");
                        // A reply that does not match the pattern is treated as an incompatible
                        // device, not as a connection problem.
                        aktuellerZustand = new ErrorState(WrongDeviceVersionText);
                    }

                }
                else if(m_InfopaketAuftrag.AuftragsFehler == RenveniaKommunikationsAuftrag.Fehler.TimeOut)
                {
                    logger.Instance.Warn("Ethernet-Timeout beim Laden des Infopaketes.");
                    // Only a timeout shows the unreachable-device text; every other error code
                    // gets the compatibility text.
                    m_InfopaketAuftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.abg;
                    aktuellerZustand = new ErrorState(DeviceUnavailableText);
                }
                else
                {
                    logger.Instance.Warn(m_InfopaketAuftrag.AuftragsFehler + " beim Laden des Infopakets.");
                    m_InfopaketAuftrag.AuftragsStatus = RenveniaKommunikationsAuftrag.Status.abg;
                    aktuellerZustand = new ErrorState(WrongDeviceVersionText);
                }
            }

            return aktuellerZustand;
        }

        private static string DeviceUnavailableText
        {
            get
            {
                return "Unfortunately, your device is unavailable. Please check your ethernet connection.";
            }
        }

        private static string WrongDeviceVersionText
        {
            get
            {
                return "No compatible device or wrong device version.";
            }
        }

        private static void GeraeteSoftwareVersionUebernehmen(string SoftwareVersion)
        {
            // The device software version is stored through the shared data watcher as an id-value
            // pair built with fixed constructor arguments.
            RenveniaIdWertPaar jm = new RenveniaIdWertPaar(1024,
                             2,
                             0,
                             0,
                             0);
            jm.Wert = SoftwareVersion;
            RenveniaDatenWaechterSingleton.Instance.SchreibeId(jm);
        }
    }
}
