using System;

namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Diese Klasse stellt ein modul dar, welche in der Jumokommunikation verwendet wird. <para />
    /// Das <see cref="RenveniaDiconModul"/> ist für die Kommunikation mit dem fixen DiconTOUCH.
    /// </summary>
    /// \ingroup servers
    public class RenveniaDiconModul : RenveniaModul
	{
		/// <summary>
		/// Product code that identifies the device in the module table. RenveniaDiconModultabelle
		/// looks the device up by this value.
		/// </summary>
		public const int DeviceProduktcode = 703571;
	
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="iGeraeteAdresse"> Modbus-Modul-Adresse.</param>
        /// <param name="iProduktcode">Der verwendete ProduktCode.</param>
		/// <param name="strModulname"> Name des Modules.</param>
		/// <param name="ipAdresse"> IPAdresse des Moduls.</param>
        /// <param name="iBezugsAdresse"> Adresse an die bei Geräten im mehrfachbetrieb die Anfrage weitergeleitet wird.</param>
        /// <param name="iAnzahlVerbindungen">Anzahl der Verbindungen, welche zum Gerät geöffnet werden dürfen.</param>
        /// <param name="dlgIsProzesswert">Gibt den Delegate für das Modul an, der die Möglichkeit bietet zu bestimmen, ob ein <br />
		/// gegebenen Datenpunkt einen Prozesswert enthält.</param>
		public RenveniaDiconModul(int iGeraeteAdresse, int iProduktcode, string strModulname, Uri ipAdresse, int iBezugsAdresse, int iAnzahlVerbindungen, isProzesswertDelegate dlgIsProzesswert)
			:base(iGeraeteAdresse, iProduktcode, strModulname, ipAdresse, iBezugsAdresse, iAnzahlVerbindungen, dlgIsProzesswert)
		{}

		/// <summary>
		/// Kopier-Konstruktor
		/// </summary>
		/// <param name="modul">Das zu kopierende Modul.</param>
		public RenveniaDiconModul(RenveniaModul modul)
			:base(modul.ModulAdresse, modul.ProduktCode, modul.Name, modul.IpAdresse, modul.BezugsModulAdresse, modul.maximalanzahlGleichzeitigeVerbindungen, modul.DelegateProzesswertbestimmung)
		{}

		/// <summary>
		/// Überladen der ToString - Methode
		/// </summary>
		/// <returns>Modulname als String</returns>
		public override string ToString()
		{
			string ausgabe = "";
			// The result is "[address] 'name' " followed by the IP address.
			ausgabe = "[" + ModulAdresse + "] '" + Name + "' " + IpAdresse;
			return ausgabe;
		}
	}
}
