using System;
using System.Windows;

using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Extern.RenveniaDiconTouchKonfigSystemIO;


namespace Extern.Zugriffsfunktionen
{
	public sealed class DiconZugriffsfunktionen
	{
		#region statische Legacy funktionen zur besseren Umsetzung verschiedener Projekte
		/// <summary>
		/// Markiert den Beginn der DiconTouch-Prozesswerte
		/// </summary>
        public static readonly int FunktionsIndex_BeginnDiconTouchProzesswerte = 190; //Beginn der Prozesswerte für DiconTouch

		// Constructor
		private DiconZugriffsfunktionen()
		{
            
		}

		/// <summary>
		/// Legacy-Funktion von DICON Touch
		/// liest den Funktionsindex zum FunktionsIdentifier aus der DiconFktTabelle und gibt ihn zurueck
		/// </summary>
		/// <param name="FunktionsIdentifier"></param>
		/// <returns></returns>
		public static Int32 convertFunktionsIdentifier2Index(Int32 FunktionsIdentifier)
		{
			// Negative values are rejected before the cast, because UInt32 would turn them into
			// large positive indices.
			if (FunktionsIdentifier >= 0) // ungueltige Identifier sind immer negativ
			{
				return SystemIO.GetFktIndexDICON((UInt32)FunktionsIdentifier);
			}
			else
			{
				// The exception also reaches isDiconProzesswert and GetStrukturDateiname, because
				// neither catches it.
				throw new System.NotSupportedException("Ungültiger Funktionsidentifier übergeben");
			}
		}

		/// <summary>
		/// Legacyfunktion
		/// </summary>
		/// <param name="FunktionsIndex"></param>
		/// <returns></returns>
		public static Int32 convertFunktionsIndex2Identifier(Int32 FunktionsIndex)
		{
			if (FunktionsIndex >= 0) // ungueltige Indexe sind negativ
			{
				return SystemIO.GetFktIndex2IDDICON((UInt32)FunktionsIndex);
			}
			else
			{
				throw new System.NotSupportedException("Ungültiger Funktionsindex übergeben");
			}
		}

		/// <summary>
		/// Ermittelt den Dateinamen einer Strukturdatei anhand der Struktur-ID
		/// und des Moduls
		/// </summary>
		/// <param name="iStrukturId">Strukturidentifier des zu ladenden Prozessbildes</param>
		/// <param name="iModulnummer"> 1 für HB1 / 2 für HB2, sonst ungültig</param>
		/// <returns>Der vollstaendige Dateiname inklusive Pfadangabe des ben&eumltigten Konfigurationsfiles.
		/// Wenn fehler, ist der Name unvollst&aumlndig.</returns>
		public static string GetStrukturDateiname(int iStrukturId, int iModulnummer)
		{
			// Identifiers must be 0 to 443 and modules 1 or 2. Anything else gives an empty
			// string, not an exception.
			if (iStrukturId >= 0 && iStrukturId < 444 && iModulnummer > 0 && iModulnummer < 3)
			{
				UInt32 iTmpIndex = (UInt32)convertFunktionsIdentifier2Index(iStrukturId);
				// Three lookups in a row: identifier to table index, index to device function,
				// function to configuration file name.
				UInt32 iTmpFkt = (UInt32)SystemIO.GetGerFkt_IDFktDICON(iTmpIndex);
				string sTmpDatei = SystemIO.GetDateiTblKonfConstDICON(iTmpFkt);
				string sModul = iModulnummer.ToString(); // Modulstring wird eingesetzt

				// Die Modulnummer ist immer zweistellig mit führender Null, deshalb wird diese hier zusätzlich eingefügt
				if (iModulnummer > 0 && iModulnummer < 10)
				{
					sModul = "0" + sModul;
				}
				else if (iModulnummer < 10)
				{
					sModul = "00";
				}

				// The module number goes directly before ".xml". For example, "X.xml" becomes
				// "X02.xml". A name that starts with ".xml" or lacks it stays unchanged.
				int i = sTmpDatei.IndexOf(".xml");				
				if (i > 0)
				{
					sTmpDatei = sTmpDatei.Insert(i, sModul);
				}
				return sTmpDatei;
			}
			return "";
		}
		#endregion

		/// <summary>
		/// Ermittelt den Dateinamen eines Konfist-Prozessbildes anhand der Struktur-ID
		/// und des Moduls
		/// </summary>
		/// <param name="iStrukturId">Strukturidentifier des zu ladenden Prozessbildes</param>
		/// <param name="iModulnummer"> 1 für HB1 / 2 für HB2, sonst ungültig</param>
		/// <param name="iProzessbildnummer">Zahl des Prozessbildes 0-3</param>
		/// <returns>Der vollstaendige Dateiname inklusive Pfadangabe des ben&eumltigten Konfigurationsfiles.
		/// Wenn fehler, ist der Name unvollst&aumlndig.</returns>
		public static string GetProzessbildStrukturDateiname(int iStrukturId, int iModulnummer, int iProzessbildnummer)
		{
			if (iProzessbildnummer >= 0 && iProzessbildnummer < 4)
			{				
				// An invalid identifier or module yields "". IndexOf then returns -1, so "" is
				// returned.
				string sTmpDatei = GetStrukturDateiname(iStrukturId, iModulnummer);
				string sBildnummer = iProzessbildnummer.ToString(); // Bildnummer wird eingesetzt

				// Die Bildnummer ist immer zweistellig mit führender Null, deshalb wird diese hier zusätzlich eingefügt
				if (iProzessbildnummer >= 0 && iProzessbildnummer < 10)
				{
					sBildnummer = "0" + sBildnummer;
				}
				else if (iProzessbildnummer < 10)
				{
					sBildnummer = "00";
				}

				// This runs after the module was inserted, so index - 2 is the start of the
				// two-digit module number. The picture number plus "_" goes in front of it. For
				// example, "X02.xml" with picture 1 becomes "X01_02.xml".
				int index = sTmpDatei.IndexOf(".xml");
				// The index must be at least 2 for Insert(index - 2) to be valid. "02.xml" alone
				// would not satisfy this.
				if (index > 0)
				{
					sTmpDatei = sTmpDatei.Insert(index - 2, sBildnummer + "_");
				}
				return sTmpDatei;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// True only if the table index is at least 190. A negative FunktionsId throws rather than
		/// returning false.
		/// </summary>
		public static bool isDiconProzesswert(RenveniaIdentifier id)
		{
			bool retval = false;
			int iIndex = 0;

			//Der Identifier muss aus der DICON-Tabelle sein UND ab einem gewissen Index beginnen
			iIndex = convertFunktionsIdentifier2Index(id.FunktionsId);
			if (iIndex >= FunktionsIndex_BeginnDiconTouchProzesswerte) // Prozesswerte beginnen erst bei Index 190
			{
				retval = true;
			}

			return retval;
		}

		/// <summary>
		/// Each access reads the data store again. Nothing is cached.
		/// </summary>
		public static RenveniaVersionsNummer SoftwareversionDevice
		{
			get
			{
				// Reads address 1024 directly instead of ModulAdresseDicon, unlike the reads in
				// HandleAllgemein.
				RenveniaIdWertPaar tmpPaar = new RenveniaIdWertPaar(1024, 2, 0, 0, 0); 
				RenveniaDatenWaechterSingleton.Instance.LeseId(tmpPaar);
				return new RenveniaVersionsNummer(tmpPaar.Wert);
			}
		}

	}
}
