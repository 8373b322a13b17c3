using System;
using System.Windows;

using System.Collections.ObjectModel;

namespace Renvenia.RenveniaBasics 
{
	/// <summary>
	/// Stellt eine Schreiberspur dar <para />
	/// Die empfangenen Messwerte werden in einem Ringspeicher abgelegt und von den abgeleiteten Klassen<para />
	/// in Koordinaten (<see cref="Point" />) für das Zeichnen der Spur umgewandelt.
	/// </summary>
	public abstract class RenveniaSchreiberSpur
	{

		#region Konstanten
		/// <summary>
		/// Die Messwerte werden im Bediengerät direkt mit einer Skalierung von 320 Pixel für die Messbereichsbreite übergeben
		/// </summary>
		protected const double m_WebSkalierungImGeraet = 320.0;


		/// <summary>
		/// Die Größe des Ringspeichers mit den empfangenen Werten
		/// </summary>
		protected const int m_GroesseRingspeicher = 130;
		#endregion

		#region public properties

		/// <summary>
		/// <para>Datenstruktur für Spurkoordinaten </para> <para />
		/// Ringspeicher enthält die empfangenen Messwerte in einer Sammlung vom Typ Collection
		/// </summary>
		protected Collection<double> SpurKoordinaten {
			get {
				return m_SpurKoordinaten;
			}
			private set {
				m_SpurKoordinaten = value;
			}
		}
		private Collection<double> m_SpurKoordinaten = new Collection<double>();
		#endregion


		protected enum SpurTyp { Analog, Binaer };

		private readonly SpurTyp m_ObjectType;


		protected RenveniaSchreiberSpur(SpurTyp sType)
		{
			m_ObjectType = sType;
		}

		/// <summary>
		/// Wandelt einen vom DICON geliefertenSchreiberspur-String in ein RenveniaSchreiberSpur-Objekt um <para />
		/// Löscht zuächst den Inhalt des momentan gültigen Ringspeichers. <para />
		/// Parametrisiert zusätzlich das Objekt durch Auswertung des Startpunkts innerhalb der empfangenen Koordinatenfolge
		/// </summary>
		/// <param name="strSpur">Im String enthaltene Koordinaten für die gewünschte Spur</param>
		public void PushLine (string strSpur){
			// An empty string leaves the buffer unchanged, and a null string throws.
			if (strSpur.Length > 0) {
				int iStartpositionInnerhalbGepufferteMesspunkte = 0;
					int iPositionDesDoppelpunkt = strSpur.IndexOf(':');

					if (iPositionDesDoppelpunkt != -1) {	// Es wird ein Doppelpunkt im SchreiberSpur-String gefunden
																		// der Doppelpunkt trennt die Speicherposition der ersten angezeigten Koordinate ab

						try {
							string strStartposition = strSpur.Substring(iPositionDesDoppelpunkt+1);
							int i_Faktor = 1; // Faktor für ein Funktionierends und korrektes Herausschneiden des gewünschten/angezeigten Punktes der Schreiberspur

							if (m_ObjectType == SpurTyp.Analog) {
								i_Faktor = 4;
							}
							else { 
								i_Faktor = 2;
							}

							// The number after ':' is divided by 4 for analog traces and by 2 for
							// binary traces. For example, ":40" on an analog trace starts at index
							// 10. A non-numeric value starts at 129.
							iStartpositionInnerhalbGepufferteMesspunkte = Convert.ToInt32(strStartposition) / i_Faktor;
						}
						catch (FormatException) { iStartpositionInnerhalbGepufferteMesspunkte = m_GroesseRingspeicher - 1; }


						// The length pos-1 drops the colon, the start value and also the one
						// character directly before the colon.
						strSpur = strSpur.Substring(0, iPositionDesDoppelpunkt-1);	// entferne den Doppelpunkte incl.Startpositions-Wert
																				// im strSpur-String
					}

				

				// Separiere die einzelnen Koordinaten
				string[] strCoordinaten = strSpur.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				SpurKoordinaten.Clear();

				// This always fills exactly 130 entries. Reading starts at the start index and
				// wraps to 0 at 130, so start 125 reads 125..129 and then 0..124. Positions beyond
				// the received values become NaN.
				for(int i=iStartpositionInnerhalbGepufferteMesspunkte, n=0; n<m_GroesseRingspeicher; n++)
				{
					if (i >= strCoordinaten.Length) {
						SpurKoordinaten.Add(double.NaN);
					}
					else if (strCoordinaten[i] == "-") {	// Im Gerät kann — vorkommen
							SpurKoordinaten.Add(double.NaN);
						}	else {

							try {
								SpurKoordinaten.Add(Convert.ToDouble(strCoordinaten[i])); 
							}
							catch (FormatException) { SpurKoordinaten.Add(double.NaN); }
						}
					i++; if (i == m_GroesseRingspeicher) {
						i = 0;	// man hat das Ende des Ringspeichers erreicht und muss wieder an den Anfang springen
					}

				}
			
			}
		}

		/// <summary>
		/// Wandelt einen vom DICON geliefertenSchreiberspur-Double-Array in ein RenveniaSchreiberSpur-Objekt um <para />
		/// Löscht zuächst den Inhalt des momentan gültigen Ringspeichers
		/// </summary>
		/// <param name="dSpur">Im double-Array enthaltene Koordinaten für die gewünschte Spur</param>
		public void PushLine(double[] dSpur)
		{
			// Unlike the string overload, the array overload applies no rotation, padding or
			// 130-entry limit.
			SpurKoordinaten.Clear();
			for(int i=0; i<dSpur.Length;i++)
			{
				SpurKoordinaten.Add(dSpur[i]);
			}
		}



	}
}
