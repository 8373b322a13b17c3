using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
namespace Renvenia.RenveniaBasics
{
	/// <summary>
	/// Die RenveniaBinaerSpur erbt von RenveniaSchreiberspur und kann als Polyline auf dem Rendercanvas abgelegt werden.
	/// </summary>
	/// \ingroup helpers
	public class RenveniaBinaerSpur : RenveniaSchreiberSpur
	{
		/// <summary>
		/// Default Breite für Binäre 0-Werte
		/// </summary>
		public const double m_xBinaerAus = 2.0;
		/// <summary>
		/// Default Breite für Binäre 1-Werte
		/// </summary>
		public const double m_xBinaerEin = 9.0;


		/// <summary>
		/// Default-Konstruktor
		/// </summary>
		public RenveniaBinaerSpur()
		:base(SpurTyp.Binaer)
		{}
		
		/// <summary>
		/// Liefert die <see cref="Point"/> (Koordinaten) der Binärschreiberspur.
		/// </summary>
		public PointCollection Points
		{
			get
			{
				PointCollection retVal = new PointCollection();
				double dY = 0.0;
				double dX=0.0;
				bool bStatus = false;	// 1=dargestellt wird Binär EIN 0= Binär AUS
				int iAnzahlSpurkoordinaten = SpurKoordinaten.Count;
				if (iAnzahlSpurkoordinaten > m_GroesseRingspeicher) {
					iAnzahlSpurkoordinaten = m_GroesseRingspeicher;
				}
				for (int i=0; i < iAnzahlSpurkoordinaten; i++) {
					dX = SpurKoordinaten[i]; 
					if (double.IsNaN(dX)) {
						break;
					}

					// Any positive value counts as on, and zero or negative as off.
					if (dX > 0.0) {
						bStatus = true;
					}
					else {
						bStatus = false;
					}	

					try {
						dY = Convert.ToDouble(i)+0.5;
					}
					catch (FormatException) {
						break;
					}

  					// Each sample draws a spike out from x 0.5 to 9 (on) or 2 (off) and back, on
  					// row i+0.5, so consecutive samples join along x 0.5.
  					retVal.Add(new Point(0.5, dY));

					if (bStatus) {
							retVal.Add(new Point(m_xBinaerEin, dY));
					} else {
							retVal.Add(new Point(m_xBinaerAus, dY));
					}

					retVal.Add(new Point(0.5, dY));
				}
				

				return retVal;
 			}
		}
		/// <summary>
		/// Die Schreibspur wird als <see cref="Polyline"/> geliefert.
		/// </summary>
		public Polyline Line
		{
			get
			{
				Polyline retVal = new Polyline();
				retVal.Points = this.Points;
				retVal.Stroke = new SolidColorBrush(Colors.Black); 
				retVal.StrokeLineJoin= PenLineJoin.Round;
				return retVal;
			}
		}
	}
}
