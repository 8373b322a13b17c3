using System;
using System.Globalization;
namespace Renvenia.RenveniaBasics {
	/// <summary>
	/// Diese Klasse ist eine Zusatzklasse um Zahlen in Stringdarstellungen mit Suffix für ein einheitliches Erscheinungsbild<br />
	/// zu wandeln. 
	/// </summary>
	/// \ingroup helpers
	public static class RenveniaConvert {
		/// <summary>
		/// Diese Methode wandelt einen beliebigen Byte-Wert in einen String dessen Range zwischen 1024^0 = B - 1024^2 = MB liegt.
		/// </summary>
		/// <param name="Wert">Byte-Wert in Double</param>
		public static string RangeUmschaltungByte(double Wert)
		{
			string retVal = "";
			string strEinheit = "";

			// The thresholds are strictly greater: exactly 1024 prints "1024.0 B", and 1536 prints
			// "1.5 kB".
			if ( Wert > Math.Pow(1024, 2) ) {
				Wert /= Math.Pow(1024, 2);
				strEinheit =   " MB";
			}
			 else if (Wert > 1024) {     
		      Wert /= 1024;
   			   strEinheit = " kB";
		   }
		   else {
		      strEinheit = " B";
		   }

		   // Anzuzeigende Range wurde assotiert
			var numberFormatInfo = new NumberFormatInfo();
			// The number format is fixed to '.' with one decimal and no grouping, independent of
			// the current culture.
			numberFormatInfo.NumberDecimalSeparator = ".";
			numberFormatInfo.NumberDecimalDigits = 1;
			numberFormatInfo.NumberGroupSeparator = "";
			retVal = string.Format(Wert.ToString("N", numberFormatInfo), new object[] { });

      		retVal += strEinheit;

		   return retVal;	
		}

		
		/// <summary>
		/// Macht einen sinnvollen String aus einer TimeSpan je nach grösse via Min:Sek:MSek.
		/// </summary>
		/// <param name="spanne">Einzuwandelnde Zeitdifferenz</param>
		/// <returns>String für die Zeitdifferenz</returns>
		public static string ZeitspanneToString(TimeSpan spanne) {
			string erg = "";
			if (spanne.TotalMinutes >= 1) {
				// Example: 90 seconds gives "1min 30s", two hours "120min 0s". The seconds are rounded to whole numbers.
				erg=((int)spanne.TotalMinutes).ToString() + "min " + WandelAufNachkommastellen((spanne.TotalSeconds - ((int)spanne.TotalMinutes*60)),0) + "s";
			} else if (spanne.TotalSeconds > 1) {
				erg=spanne.Seconds.ToString() + "s " + spanne.Milliseconds.ToString() + "ms";
			} else {
				// Up to one second, whole milliseconds are rounded, so 0.4 s gives "400ms".
				erg=WandelAufNachkommastellen((spanne.TotalMilliseconds),0) + "ms";
			}
			return erg;
		}


		// Wandel in den auszugebenden Wert um
		private static string WandelAufNachkommastellen(double dWert, int Nachkommastellen)
		{
			var numberFormatInfo = new NumberFormatInfo();
			numberFormatInfo.NumberDecimalSeparator = ".";
			numberFormatInfo.NumberDecimalDigits = Nachkommastellen;
			numberFormatInfo.NumberGroupSeparator = "";
			return string.Format(dWert.ToString("N", numberFormatInfo), new object[] { });
		}
	}
}
