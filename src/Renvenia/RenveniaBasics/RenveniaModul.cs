using System;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Ein Modul der Kommunikation: ein Gerät (oder ein virtuelles Modul wie die Texte) mit seiner
    /// Modbus-Adresse, seinem Produktcode und seiner Adresse im Netz. <para />
    /// Das Modul bestimmt über <see cref="DelegateProzesswertbestimmung"/>, welche seiner Datenpunkte Prozesswerte sind.
    /// </summary>
    public class RenveniaModul
    {
        #region Eigenschaften

        /// <summary>
        /// Modbus-Modul-Adresse.
        /// </summary>
        public int ModulAdresse { get; private set; }

        /// <summary>
        /// Produktcode des Moduls.
        /// </summary>
        public int ProduktCode { get; private set; }

        /// <summary>
        /// Name des Moduls.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Adresse des Moduls im Netz (endet mit '/').
        /// </summary>
        public Uri IpAdresse { get; private set; }

        /// <summary>
        /// Adresse, an die bei Geräten im Mehrfachbetrieb die Anfrage weitergeleitet wird.
        /// </summary>
        public int BezugsModulAdresse { get; private set; }

        /// <summary>
        /// Anzahl der Verbindungen, die zum Gerät gleichzeitig geöffnet werden dürfen.
        /// </summary>
        public int maximalanzahlGleichzeitigeVerbindungen { get; private set; }

        /// <summary>
        /// Bestimmt, ob ein Datenpunkt dieses Moduls einen Prozesswert enthält.
        /// </summary>
        public isProzesswertDelegate DelegateProzesswertbestimmung { get; private set; }

        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="iGeraeteAdresse">Modbus-Modul-Adresse.</param>
        /// <param name="iProduktcode">Der verwendete ProduktCode.</param>
        /// <param name="strModulname">Name des Modules.</param>
        /// <param name="ipAdresse">IPAdresse des Moduls.</param>
        /// <param name="iBezugsAdresse">Adresse an die bei Geräten im Mehrfachbetrieb die Anfrage weitergeleitet wird.</param>
        /// <param name="iAnzahlVerbindungen">Anzahl der Verbindungen, welche zum Gerät geöffnet werden dürfen.</param>
        /// <param name="dlgIsProzesswert">Bestimmt, ob ein gegebener Datenpunkt einen Prozesswert enthält.</param>
        public RenveniaModul(int iGeraeteAdresse, int iProduktcode, string strModulname, Uri ipAdresse, int iBezugsAdresse, int iAnzahlVerbindungen, isProzesswertDelegate dlgIsProzesswert)
        {
            ModulAdresse = iGeraeteAdresse;
            ProduktCode = iProduktcode;
            Name = strModulname;
            IpAdresse = ipAdresse;
            BezugsModulAdresse = iBezugsAdresse;
            maximalanzahlGleichzeitigeVerbindungen = iAnzahlVerbindungen;
            DelegateProzesswertbestimmung = dlgIsProzesswert;
        }
    }
}
