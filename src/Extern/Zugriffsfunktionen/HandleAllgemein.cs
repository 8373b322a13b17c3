/*
 * Gives static read-only properties for general device settings. Each getter builds a
 * RenveniaIdWertPaar addressed with ModulAdresseDicon and passes it to LeseId on
 * RenveniaDatenWaechterSingleton.Instance. It then returns the pair's text, or its integer cast to
 * a SystemIO enum. Nothing is cached, so every property access reads again.
 */
using System.Windows;

using Renvenia.RenveniaBasics;
using Renvenia.RenveniaDatenbank;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Extern.Zugriffsfunktionen
{
	/// <summary>
	/// Stellt allgemein benötigte Funktionen bereit
	/// </summary>
	public static class HandleAllgemein
	{
		
		/// <summary>
		/// Zugriff auf den Datenwächter, liefert Zugriff auf die Daten von
		/// DICON-Touch
		/// </summary>
		public static RenveniaDatenWaechterSingleton DatenWaechter
		{
			get
			{
				return RenveniaDatenWaechterSingleton.Instance;
			}
		}

		/// <summary>
		/// Ermittelt die Modulnummer, die für die jeweilige Prozesseinheit konfiguriert wurde.
		/// </summary>
		public static int ModulAdresseDicon
		{
			get
            {
                return RenveniaDiconModultabelle.ModulAdresseDicon;
            }
		}


		public static SystemIO.TTempEinheit TemperaturEinheit
		{
			get
			{
                RenveniaIdWertPaar tmpPaar = new RenveniaIdWertPaar(ModulAdresseDicon, 4, 0, 2, 0); 
				
                DatenWaechter.LeseId(tmpPaar);                
				// The cast is not checked against TTempEinheit's members, so an integer outside
				// them still yields a value of that type without error.
				return (SystemIO.TTempEinheit)tmpPaar.iWert;
			}
		}

		public static string DatumTrennzeichen
		{
			get
			{
                RenveniaIdWertPaar tmpPaar = new RenveniaIdWertPaar(ModulAdresseDicon, 2, 0, 1, 0); 

                DatenWaechter.LeseId(tmpPaar);
				return tmpPaar.Wert;
			}
		}

		public static string UhrzeitTrennzeichen
		{
			get
			{
                RenveniaIdWertPaar tmpPaar = new RenveniaIdWertPaar(ModulAdresseDicon, 2, 0, 2, 0); 

				DatenWaechter.LeseId(tmpPaar);
				return tmpPaar.Wert;
			}
		}
      
		public static SystemIO.TForm_Datum DatumsFormat
		{
			get
			{
                // The date format and both separators share the second argument 2 and differ only
                // in the fourth: 0, 1 and 2.
                RenveniaIdWertPaar tmpPaar = new RenveniaIdWertPaar(ModulAdresseDicon, 2, 0, 0, 0); 

				DatenWaechter.LeseId(tmpPaar);
				return (SystemIO.TForm_Datum)tmpPaar.iWert;
			}
		}
	}
}
