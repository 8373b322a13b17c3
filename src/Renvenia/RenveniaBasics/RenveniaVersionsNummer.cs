using System;
using System.Text.RegularExpressions;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Diese Klasse beschreibt die Versionsnummer von RENVENIA-Geräten.
    /// Die Nummer hat die Struktur "XXX.YY.ZZ-TTT"
    /// wobei die einzelnen Felder mehrere Bedeutungen haben:
    /// XXX:	Identifizierungsindex
    /// YY:		Kompatibilitätsindex
    /// ZZ:		Softwareversionsindex
    /// TTT:    Versionsindex Testversion
    /// </summary>
    public class RenveniaVersionsNummer
    {
        #region Attribute

        /// <summary>
        /// Geräte-Id
        /// </summary>
        public int GeraeteIdNummer
        {
            get;
            private set;
        }

        /// <summary>
        /// Kompatibilitätindex
        /// </summary>
        public int KompatibilitaetsIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// Soctwareversion
        /// </summary>
        public int SoftwareversionsIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// Soctwareversion Testversion
        /// </summary>
        public int SoftwareindexTestversion
        {
            get;
            private set;
        }
        #endregion

        #region CTOR
        /// <summary>
        /// Standard-CTOR, instanziiert ungültige Nummer
        /// </summary>
        public RenveniaVersionsNummer()
        {
            SetInvalid();
        }

        /// <summary>
        /// Copy-CTOR
        /// </summary>
        /// <param name="vNummer"></param>
        public RenveniaVersionsNummer(RenveniaVersionsNummer vNummer)
        {
            GeraeteIdNummer = vNummer.GeraeteIdNummer;
            KompatibilitaetsIndex = vNummer.KompatibilitaetsIndex;
            SoftwareversionsIndex = vNummer.SoftwareversionsIndex;
            SoftwareindexTestversion = vNummer.SoftwareindexTestversion;
        }

        /// <summary>
        /// Initialisiert die Werte mit den übergebenen Parameter
        /// </summary>
        /// <param name="id">Identifizierungsindex</param>
        /// <param name="kompatibiliaet">Kompatibilitätsindex</param>
        /// <param name="version">Softwareversionsindex</param>
        /// <param name="test">Testzähler</param>
        public RenveniaVersionsNummer(int id, int kompatibiliaet, int version, int test)
        {
            GeraeteIdNummer = id;
            KompatibilitaetsIndex = kompatibiliaet;
            SoftwareversionsIndex = version;
            SoftwareindexTestversion = test;
        }

        /// <summary>
        /// Initialisiert die Werte mit den übergebenen Parameter ohne Berücksichtigung einer Testversion
        /// </summary>
        /// <param name="id">Identifizierungsindex</param>
        /// <param name="kompatibiliaet">Kompatibilitätsindex</param>
        /// <param name="version">Softwareversionsindex</param>
        public RenveniaVersionsNummer(int id, int kompatibiliaet, int version)
        {
            GeraeteIdNummer = id;
            KompatibilitaetsIndex = kompatibiliaet;
            SoftwareversionsIndex = version;
            SoftwareindexTestversion = 0;
        }

        /// <summary>
        /// Initialisiert mit Versionsnummer im Stil "ddd.dd.dd[-ddd]"
        /// Umwandlung von ungültigen Formaten erfolgt nicht, instanziiert ungültige Nummer
        /// </summary>
        /// <param name="Versionsnummer">Zeichenkettenrepräsentation der Versionsnummer</param>
        public RenveniaVersionsNummer(String Versionsnummer)
        {
            PushFullVersionString(Versionsnummer);
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Vergleich-Operator
        /// </summary>
        /// <returns></returns>
        public static bool operator ==(RenveniaVersionsNummer Version1, RenveniaVersionsNummer Version2)
        {
            if (ReferenceEquals(Version1, Version2))
            {
                return true;
            }

            // The casts to object stop these null checks from calling this operator recursively.
            if (((object)Version1 == null) || ((object)Version2 == null))
            {
                return false;
            }

            // Two numbers are equal only when all four fields match, so 100.01.02 and
            // 100.01.02-001 differ.
            return (Version1.GeraeteIdNummer == Version2.GeraeteIdNummer)
                    && (Version1.KompatibilitaetsIndex == Version2.KompatibilitaetsIndex)
                    && (Version1.SoftwareversionsIndex == Version2.SoftwareversionsIndex)
                    && (Version1.SoftwareindexTestversion == Version2.SoftwareindexTestversion);
        }

        /// <summary>
        /// Vergleich-Operator
        /// </summary>
        /// <param name="Version1"></param>
        /// <param name="Version2"></param>
        /// <returns></returns>
        public static bool operator !=(RenveniaVersionsNummer Version1, RenveniaVersionsNummer Version2)
        {
            return !(Version1 == Version2);
        }

        /// <summary>
        /// Ermittelt den Hashwert
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The plain sum lets different numbers share a hash, e.g. 1.02.03 and 3.02.01 both
            // give 6; that is allowed, only equal numbers must hash equally.
            int hash = GeraeteIdNummer + KompatibilitaetsIndex + SoftwareversionsIndex + SoftwareindexTestversion;
            return hash;
        }

        /// <summary>
        /// instanziiert ungültige Nummer
        /// </summary>
        private void SetInvalid()
        {
            GeraeteIdNummer = 0;
            KompatibilitaetsIndex = 0;
            SoftwareversionsIndex = 0;
            SoftwareindexTestversion = 0;
        }

        /// <summary>
        /// Überschriebene Equal-Operator
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Equals compares the fields, as the == operator and GetHashCode do.
            return this == (obj as RenveniaVersionsNummer);
        }

        /// <summary>
        /// Setzt die Werte anhand eines VersionsStrings
        /// </summary>
        /// <param name="Versionsnummer"></param>
        public void PushFullVersionString(String Versionsnummer)
        {
            //Das Pattern, um die gesamte Versionsnummer herauszufiltern
            // Anmerkung: (?<Key>...) legt einen Key an
            Regex FUllRawPattern = new Regex(@"(?<GeraeteId>[0-9]{3})(?<Kompatibilitaet>[0-9]{2})(?<Version>[0-9]{2})(-(?<Testversion>[0-9]{1,3}))?");

            // The dots are unescaped, so any single character may separate the fields, e.g.
            // "123x45y67".
            Regex FullPattern = new Regex(@"(?<GeraeteId>[0-9]{3}).(?<Kompatibilitaet>[0-9]{2}).(?<Version>[0-9]{2})(-(?<Testversion>[0-9]{1,3}))?");
            // The form without separators is tried first, so "1234567-12" gives 123, 45, 67 and
            // test 12.
            Match item = FUllRawPattern.Match(Versionsnummer);
            // Neither pattern is anchored, so digits embedded in longer text also match and extra
            // trailing text is ignored.
            if(!item.Success)
            {
                item = FullPattern.Match(Versionsnummer);
            }

            if (item.Success)
            {
                try
                {
                    GeraeteIdNummer = Convert.ToInt32(item.Groups["GeraeteId"].Value);
                    KompatibilitaetsIndex = Convert.ToInt32(item.Groups["Kompatibilitaet"].Value);
                    SoftwareversionsIndex = Convert.ToInt32(item.Groups["Version"].Value);
                    // A missing "-TTT" suffix means a release version, stored as test index 0.
                    if (item.Groups["Testversion"].Success)
                    {
                        SoftwareindexTestversion = Convert.ToInt32(item.Groups["Testversion"].Value);
                    }
                    else
                    { 
                        SoftwareindexTestversion = 0; 
                    }
                }
                catch (FormatException)
                {
                    // Any conversion failure resets all four fields to 0, so the number is never
                    // left half-filled.
                    SetInvalid();
                }
                catch (OverflowException)
                {
                    SetInvalid();
                }
            }
            else
            {
                SetInvalid();
            }
        }

        /// <summary>
        /// Ausgabe der vollständigen Version "dd.dd.dd-dd"
        /// </summary>
        /// <returns>Versionsnummer, nach Möglichkeit im Format "dd.dd.dd-dd"</returns>
        public String FullVersionString
        {
            get
            {
                String res = VersionString;
                if (IsTestversion)
                {
                    res += "-";
                    // d3 pads the test index to three digits, e.g. 7 gives "-007"; test index 0
                    // adds no suffix at all.
                    res += String.Format("{0:d3}", SoftwareindexTestversion); // vorliegende Version
                }
                return res;
            }
        }

        /// <summary>
        /// Ausgabe der Versionsnummer ohne Testversion im Formal "ddd.dd.dd"
        /// </summary>
        /// <returns>Versionsnummer, nach Möglichkeit im Format "dd.dd.dd"</returns>
        public String VersionString
        {
            get
            {
                String res = "";
                // Field widths 3, 2, 2 give e.g. "005.01.09"; larger values are printed in full,
                // not cut off.
                res += String.Format("{0:d3}", GeraeteIdNummer) + "."; //  vorliegende Versionsnummer
                res += String.Format("{0:d2}", KompatibilitaetsIndex) + "."; //  vorliegende Version Klasse
                res += String.Format("{0:d2}", SoftwareversionsIndex);	// vorliegende Haupt-Version
                return res;
            }
        }

        /// <summary>
        /// Gibt zurück, ob die aktuelle Version eine Testversion ist
        /// </summary>
        public bool IsTestversion
        {
            get
            {
                // Test index 0 stands for a release version; IsFreigabeversion is always the
                // negation of this.
                if (this.SoftwareindexTestversion != 0) return true;
                else return false;
            }
        }

        /// <summary>
        /// Gibt zurück, ob die aktuelle Version eine Freigabeversion ist
        /// </summary>
        public bool IsFreigabeversion
        {
            get
            {
                if (this.SoftwareindexTestversion == 0) return true;
                else return false;
            }
        }

        /// <summary>
        /// Nähert die Klasse an das Object-Interface an
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            return FullVersionString;
        }
        #endregion
    }
}
