/*
 * Decides whether an online visualisation and a device are compatible, by comparing their version
 * numbers with a minimum device version read from an XML file. IsKompatibel chooses one of two
 * rules, depending on whether the visualisation is a release version. KompatibleGeraeteVersion is
 * not cached: each read reopens and parses the file. A single compatibility check can therefore
 * read the file several times. If the file or its version entry cannot be read, the code logs the
 * problem and uses a default-constructed version number instead.
 */
using System;

using System.Xml;
using System.IO;

using Renvenia.RenveniaDebugBridge;


namespace Renvenia.RenveniaBasics
{
    public static class RenveniaKompatibilitaetsindex
    {
        /// <summary>
        /// Relative path, so XmlReader.Create resolves it against the process's current directory.
        /// </summary>
        static private string m_FileNameKompatibleVersion = "KompatibleGeraeteVersion.xml";

        /// <summary>
        /// A release visualisation is checked against the device and the file's device ID. Any
        /// other visualisation is checked against the device and the file's minimum version only,
        /// and its own numbers are not used.
        /// </summary>
        static public bool IsKompatibel(RenveniaVersionsNummer vOnlineVisualisierung, RenveniaVersionsNummer vGeraet)
        {
            bool isKompatibel = false;

            if (vOnlineVisualisierung.IsFreigabeversion)
            {
                isKompatibel = IstFreigabeKompatibel(vOnlineVisualisierung, vGeraet);
            }
            else
            {
                isKompatibel = IstTestversionKompatibel(vGeraet);
            }

            return isKompatibel;
        }

        static private bool IstFreigabeKompatibel(RenveniaVersionsNummer vOnlineVisualisierung, RenveniaVersionsNummer vGeraet)
        {
            // The device ID must match the one from the file, and the device's index must not be
            // lower than the visualisation's. Example: visualisation index 3 with device index 4
            // passes; visualisation index 5 with device index 4 fails.
            if (KompatibleGeraeteVersion.GeraeteIdNummer == vGeraet.GeraeteIdNummer)
            {
                if (vOnlineVisualisierung.KompatibilitaetsIndex <= vGeraet.KompatibilitaetsIndex)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Compares the device version with the file's minimum, field by field, in order of
        /// precedence. The fields are the compatibility index, then the software version index,
        /// then the test version index. A higher earlier field decides the result without looking
        /// at later fields, and the device ID must always match.
        /// </summary>
        static private bool IstTestversionKompatibel(RenveniaVersionsNummer vGeraet)
        {
            bool isKompatibel = false;

            if (vGeraet.GeraeteIdNummer == KompatibleGeraeteVersion.GeraeteIdNummer)
            {
                if (vGeraet.KompatibilitaetsIndex > KompatibleGeraeteVersion.KompatibilitaetsIndex)
                {
                    isKompatibel = true;
                }
                else if (vGeraet.KompatibilitaetsIndex == KompatibleGeraeteVersion.KompatibilitaetsIndex)
                {
                    if (vGeraet.SoftwareversionsIndex > KompatibleGeraeteVersion.SoftwareversionsIndex)
                    {
                        isKompatibel = true;
                    }
                    else if (vGeraet.SoftwareversionsIndex < KompatibleGeraeteVersion.SoftwareversionsIndex)
                    {
                        isKompatibel = false;
                    }
                    else
                    {
                        // A device test version of 0 passes no matter what the file's minimum is.
                        // Otherwise the device's test version must be at least the minimum.
                        // Example: minimum test version 3 accepts device values 0, 3 and 5 and
                        // rejects 2.
                        if ((vGeraet.SoftwareindexTestversion >= KompatibleGeraeteVersion.SoftwareindexTestversion) || (vGeraet.SoftwareindexTestversion == 0))
                        {
                            isKompatibel = true;
                        }
                        else
                        {
                            isKompatibel = false;
                        }
                    }
                }
                else
                {
                    isKompatibel = false;
                }
            }
            else
            {
                isKompatibel = false;
            }

            return isKompatibel;
        }

        /// <summary>
        /// Reads the "minimal" attribute of the first "version" element in the file. Only
        /// FileNotFoundException and XmlException are handled here; any other exception from
        /// opening or reading the file reaches the caller.
        /// </summary>
        static public RenveniaVersionsNummer KompatibleGeraeteVersion
        {
            get
            {
                RenveniaVersionsNummer ret;
                try
                {
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(m_FileNameKompatibleVersion))
                    {
                        reader.MoveToContent();

                        bool found = reader.ReadToFollowing("version");
                        if (found)
                        {
                            // GetAttribute returns null when the attribute is absent, and that
                            // null is passed on to the constructor unchanged.
                            string minimal = reader.GetAttribute("minimal");
                            ret = new RenveniaVersionsNummer(minimal);
                        }
                        else
                        {
                            Renvenia.RenveniaDebugBridge.Logger.Fatal("[!] Tag 'version' wurde nicht gefunden");

                            ret = new RenveniaVersionsNummer();
                        }
                    }
                }
                catch (FileNotFoundException)
                {
                    Renvenia.RenveniaDebugBridge.Logger.Fatal("[!] Datei mit Geräteversion wurde nicht gefunden");

                    ret = new RenveniaVersionsNummer();
                }
                catch (System.Xml.XmlException)
                {
                    Renvenia.RenveniaDebugBridge.Logger.Fatal("[!] Fehler beim Lesen der kompatiblen Version");

                    ret = new RenveniaVersionsNummer();
                }

                return ret;
            }
        }

        /// <summary>
        /// Only the device ID of the file's version, and each read parses the file again.
        /// </summary>
        static public int KompatibleGeraeteGrundVersion
        {
            get
            {
                return KompatibleGeraeteVersion.GeraeteIdNummer;
            }
        }
    }
}
