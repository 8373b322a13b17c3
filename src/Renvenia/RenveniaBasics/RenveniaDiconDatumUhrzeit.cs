using System;
using Extern.Zugriffsfunktionen;
using TForm_Datum = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TForm_Datum;

namespace Renvenia.RenveniaBasics {
	/// <summary>
	/// This <see cref="RenveniaDatumUhrzeit"/> applies the representation of the date and time
	/// from the DiconTOUCH. It implements the mapping fom dictionary onto string.
	/// </summary>
	/// \ingroup helpers
	public class RenveniaDiconDatumUhrzeit : RenveniaDatumUhrzeit
	{
		/// <summary>
		/// Basiskonstruktor
		/// </summary>
		public RenveniaDiconDatumUhrzeit()
			:base()
		{}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="sDatumUhrzeit">Zeitpunkt der in der RenveniaDatumUhrzeit-Instanz gespeichert wird.</param>
		public RenveniaDiconDatumUhrzeit(DateTime sDatumUhrzeit)
			:base(sDatumUhrzeit)
		{}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="strRenveniaDatumUhrzeit">Wert im Formatstandart JJJJMMDDHHMMSS.</param>
		public RenveniaDiconDatumUhrzeit(string strRenveniaDatumUhrzeit)
			:base(strRenveniaDatumUhrzeit)
		{}


		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="iRenveniaMillisekundenZeit">Eine Zeit in Millisekunden, als 32 Bt große Ganzzahl, die <br />
		/// 32 Bit große Anzahl an Millisekunden seit der Zeitbasis bzw. seit dem 01.Januar 1970.<br />
		/// ob sie sich auf die Zeitbasis bezieht hängt von den Parameter bSekundenSeitRenveniaZeitbasis ab.</param>
		/// <param name="bSekundenSeitRenveniaZeitbasis">Gibt an ob sich die iRenveniaMillisekundenZeit auf<br />
		/// die Zeitbasis beziehen soll.</param>
		public RenveniaDiconDatumUhrzeit(int iRenveniaMillisekundenZeit, bool bSekundenSeitRenveniaZeitbasis)
			:base(iRenveniaMillisekundenZeit, bSekundenSeitRenveniaZeitbasis)
		{}

		/// <summary>
		/// Diese Methode liefert die Darstellung des Date-Strings <para />
		/// mit vierstelliger Jahreszahl des benutzten Zeit/Datum-Dictionaries im DiconTOUCH.
		/// </summary>
		/// <returns>Representation des Datumwerts im benutzten Datumsformat nach dem Dictionaryzugriff.</returns>
		public string DateString {
			get	{
				return this.getDateString(false);
			}
		}
		
		/// <summary>
		/// Diese Methode liefert die Date-Darstellung des benutzten Zeit/Datum-Dictionaries im DiconTOUCH.
		/// </summary>
		/// <param name="bTwoDigitsYear">Muss true übergeben werden, wenn Sie nur zweistellige Jahreszahlen wünschen.</param>
		/// <returns>Representation des Datumwerts im benutzten Datumsformat nach dem Dictionaryzugriff.</returns>
		public string getDateString(bool bTwoDigitsYear) {
			string strDatumTrennzeichen = "";
			TForm_Datum eDatumFormat = TForm_Datum._TTMMJJJJ;
			// If a configuration value is missing, the separator becomes "-". The format keeps
			// whatever value was assigned before the exception, which is day-month-year if
			// DatumsFormat itself failed.
			try {
				strDatumTrennzeichen = HandleAllgemein.DatumTrennzeichen;
				eDatumFormat = HandleAllgemein.DatumsFormat;
			}
			catch( KonfigWertFehltInDatenbankException )
			{
				strDatumTrennzeichen="-"; // Defaultwert
			}

			string strFormatString = "";
			// "yy" gives a two-digit year and "yyyy" a four-digit year.
			string strYearMatchCode = "yy";
			if (!bTwoDigitsYear) {
				strYearMatchCode += "yy";
			}

			switch (eDatumFormat)
			{
			case TForm_Datum._TTMMJJJJ:
				// Example: separator "." with a four-digit year builds "{0:dd.MM.yyyy}", so the
				// last day of a year prints as 31.12.2010.
				strFormatString = "{0:dd" + strDatumTrennzeichen + "MM" + strDatumTrennzeichen + strYearMatchCode + "}";
				break;
			case TForm_Datum._MMTTJJJJ:
				strFormatString = "{0:MM" + strDatumTrennzeichen + "dd" + strDatumTrennzeichen + strYearMatchCode + "}";
				break;
			case TForm_Datum._JJJJMMTT:
				strFormatString = "{0:" + strYearMatchCode + strDatumTrennzeichen + "MM" + strDatumTrennzeichen + "dd}";
				break;
			}

			// The separator becomes part of a custom DateTime format, so ':' and '/' are read as
			// the culture's time and date separators, not as literal characters.
			string strDate = string.Format(strFormatString, DatumUhrzeit);

			return strDate;
		}

		/// <summary>
		/// Diese Methode liefert die <see cref="string"/>-Darstellung der gespeicherten Zeit im Format<br />
		/// HH:mm:ss mit dem Uhrzeit-Trennzeichen nach dem Dictionaryzugriff.
		/// </summary>
		public string TimeString{
			get {
				string strZeitTrennzeichen = "";

				try {
					strZeitTrennzeichen = HandleAllgemein.UhrzeitTrennzeichen;
				}
				catch( KonfigWertFehltInDatenbankException ) {
					strZeitTrennzeichen = "-"; // Defaultwert
				}

				// Example: separator ":" builds "{0:HH:mm:ss}", which gives a 24-hour value such
				// as 14:05:09.
				string strFormatString = "{0:HH" + strZeitTrennzeichen + "mm" + strZeitTrennzeichen + "ss}";

				string strTime = string.Format(strFormatString, DatumUhrzeit);

				return strTime;
			}
		}

		/// <summary>
		/// Diese Methode liefert die <see cref="string"/>-Darstellung der aktuell gespeicherten Time-<br />
		/// und Date-Werte des benutzten Zeit/DatumsFormats und Trennzeichen nach dem Dictionaryzugriff.
		/// </summary>
		public string TimeDateString{
			get {
				string strTimeDate = "";

				// Time comes first here. DateTimeString builds the reverse order.
				strTimeDate = TimeString;
				strTimeDate += " ";
				strTimeDate += DateString;

				return strTimeDate;
			}
		}

		/// <summary>
		/// Diese Methode liefert die <see cref="string"/>-Darstellung der aktuell gespeicherten Date-<br />
		/// und Time-Werte des benutzten Zeit/DatumsFormats und Trennzeichen nach dem Dictionaryzugriff.
		/// </summary>
		public string DateTimeString{
			get {
				string strDateTime = "";

				strDateTime = DateString;
				strDateTime += " ";
				strDateTime += TimeString;

				return strDateTime;
			}
		}
	}
}
