using Renvenia.RenveniaBasics;
using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.Historie
{
	/// <summary>
	/// History helper bound to one group number, which is fixed at construction.
	/// </summary>
	public class RenveniaHistorieObjekt
	{
		/// <summary>
		/// Gruppennummer
		/// </summary>
		public int Gruppennummer { get; private set; }

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="iGruppenNummer">Gruppennummer, welche die Historie dieses Objektes</param>
		public RenveniaHistorieObjekt(int iGruppenNummer)
		{
			Gruppennummer = iGruppenNummer;
		}

		/// <summary>
		/// Gibt den übergebenen Messwert als String zurück.
		/// </summary>
		/// <param name="dWert">zu formatierender Messwert</param>
		/// <param name="iKanalNummer">die Nummer des Kanals in Verbindung mit dieser Historie</param>
		/// <returns>String. Der Messwert als String.</returns>
		public string IstwertFormatiertString(double dWert, int iKanalNummer)
		{
			// The channel number is ignored. The value uses default double formatting for the
			// current culture.
			return dWert.ToString();
		}
		/// <summary>
		/// Always yields _Auto with a timestamp built from the default status, whatever the
		/// channel.
		/// </summary>
		private RenveniaTimeComponentT<TKomma> Kommaformat(int iKanalNummer)
		{
			TKomma lKonzept = TKomma._Auto;
			RenveniaTimeComponentT<TKomma> lRet = new RenveniaTimeComponentT<TKomma>(lKonzept, new RenveniaZeitstempel(default(RenveniaZeitstempel.Status)));
			return lRet;
		}
	}
}
