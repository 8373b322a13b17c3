using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
namespace Renvenia.RenveniaBasics {
	/// <summary>
	/// Die RenveniaAnalogSpur enthält die Beschreibung einer analogen Spur innerhalb eines Renvenia-Schreiberbilds. <para />
	///	<para />
	///	Die RenveniaAnalogSpur erbt von RenveniaSchreiberspur und kann als Polyline auf dem Rendercanvas abgelegt werden.
	/// </summary>
	/// \ingroup helpers
	public class RenveniaAnalogSpur : RenveniaSchreiberSpur
	{
		/// <summary>
		/// Default Konstruktor
		/// </summary>
		public RenveniaAnalogSpur():base(SpurTyp.Analog) {}
		
		/// <summary>
		/// Schreibspur wird als Punktecollection geliefert
		/// </summary>
		/// <param name="AnzeigenBreite">Breite der Anzeigefläche</param>
		/// <returns>Punktecollection mit allen einzelnen Punkten der Spur</returns>
		public PointCollection GetPoints( double AnzeigenBreite )
		{
			PointCollection retVal = new PointCollection();
	
			int iAnzahlSpurkoordinaten = SpurKoordinaten.Count;
			// Only the first 130 entries are drawn, even if the array overload stored more.
			if (iAnzahlSpurkoordinaten > m_GroesseRingspeicher) {
				iAnzahlSpurkoordinaten = m_GroesseRingspeicher;
			}
			
			int iSpurKoordinateIndex = 0;
			while (iSpurKoordinateIndex < iAnzahlSpurkoordinaten) { 
				try {
					double currentCoord = SpurKoordinaten[iSpurKoordinateIndex];
					// Drawing stops at the first NaN or negative value, and later values are not
					// drawn.
					if (!isKoordinateValid(currentCoord)) { break; }
					
					Point Coord = MeasuringPoint2DisplayPoint(currentCoord, iSpurKoordinateIndex, AnzeigenBreite); 
					retVal.Add(Coord);

					if (iSpurKoordinateIndex+1 < iAnzahlSpurkoordinaten) {
						double nextCoord = SpurKoordinaten[iSpurKoordinateIndex+1];
						// When the value changes, a second point with the new X on the same row
						// forms a step. Values 100, 120 at width 640 give (200,0), (240,0),
						// (240,1).
						if (currentCoord != nextCoord) {
							Point nextSktCoord = MeasuringPoint2DisplayPoint(nextCoord, iSpurKoordinateIndex, AnzeigenBreite); 
							retVal.Add(nextSktCoord);
						}
					}
				} catch (FormatException)
				{
					break;
				}

				iSpurKoordinateIndex++;
			}
			return retVal;
		}
		// Rechnet einen Messwert in die Koordinatenwelt des UI um
		private Point MeasuringPoint2DisplayPoint(double x, int y, double AnzeigenBreite)
		{
			// The device scales full range to 320, so X = value * width / 320; 160 at width 640
			// gives 320. Y is the sample index, one unit per sample.
			return new Point() { 
				X = x * AnzeigenBreite / m_WebSkalierungImGeraet, 
				Y = Convert.ToDouble(y) };
		
		}
	
		private bool isKoordinateValid(double coord) {
			if (double.IsNaN(coord)) {
				return false;
			}
			else if (coord < 0.0) {
				return false;
			}
			else {
				return true;
			}
		}
		
		/// <summary>
		/// Die Schreibspur wird als <see cref="Polyline"/> geliefert.
		/// </summary>
		/// <param name="AnzeigenBreite">Breite der Anzeigefläche</param>
		/// <returns>Polyline welche direkt am Rendercanvas abgelegt werden kann</returns>
		public Polyline GetLine(double AnzeigenBreite)
		{

			Polyline retVal = new Polyline();
			retVal.Points = GetPoints(AnzeigenBreite);
			retVal.Stroke = new SolidColorBrush(Colors.Black); 
			return retVal;
		}
	}
}
