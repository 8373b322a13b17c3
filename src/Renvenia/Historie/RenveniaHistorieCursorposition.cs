using Renvenia.RenveniaBasics;

namespace Renvenia.Historie
{
	/// <summary>
	/// Vertical chart cursor limited to rows 0..129 (130 rows, centre 64).
	/// </summary>
	public class RenveniaHistorieCursorposition
	{
		/// <summary>
		/// Eine Konstante für den oberen Bildschirmrand
		/// </summary>
		public const int ObererBildschirmrand = 0;

		/// <summary>
		/// Die Konstante für die Mitte des Bildschirmes
		/// </summary>
		public const int BildschirmMitte = 64;

		/// <summary>
		/// Die Konstante für den unteren Bildschirmrand
		/// </summary>
		public const int UntererBildschirmrand = 129;

		/// <summary>
		/// Anzahl der vertikalen Bildpunkte im Tabbereich
		/// </summary>
		public const int AnzahlVertikaleBildpunkte = 130;

		/// <summary>
		/// Speichert die aktuelle Cursorposition.
		/// </summary>
		private int m_CursorPosition;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <remarks>
		/// Cursorposition wird auf 0 gesetzt.
		/// </remarks>
		public RenveniaHistorieCursorposition()
		{
			// Goes through the setter, so the range rule applies here too.
			Position = ObererBildschirmrand;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <remarks>
		/// Cursorposition wird auf iCursorPosition gesetzt.
		/// </remarks>
		/// <param name="iCursorPosition">Die Cursorposition</param>
		public RenveniaHistorieCursorposition(int iCursorPosition)
		{
			// Out-of-range input is not rejected. For example, 200 becomes 0.
			Position = iCursorPosition;
		}

		/// <summary>
		/// Cursorposition, die Cursorposition wird mit dieser Method auch 
		/// validiert, wenn die übergebene Position außerhalb des gültigen 
		/// Rahmens liegen sollte wird die Cursorposition gleich null gesetzt.
		/// </summary>
		public int Position
		{
			get
			{
				return m_CursorPosition;
			}
			set
			{
				// Both bounds are inclusive: 129 is kept, while 130 or -1 becomes 0.
				if (value >= ObererBildschirmrand && value <= UntererBildschirmrand)
				{
					m_CursorPosition = value;
				}
				else
				{
					m_CursorPosition = 0;
				}
			}
		}

		/// <summary>
		/// Gibt die aktuelle Cursorposition als String zurück.
		/// </summary>
		/// <returns>Cursorposition als String</returns>
		public override string ToString()
		{
			return m_CursorPosition.ToString();
		}
	}
}
