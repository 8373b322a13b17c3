using System.Windows;
using Renvenia.RenveniaBasics;
using Renvenia.ProzessbildObjekte;

namespace Renvenia.ProzessbildObjekte {
    /// <summary>
    /// Schnittstelle zwischen allen Elementen, welche auch auf dem Prozessbild dargestellt werden können.
    /// </summary>
	public interface IProzessbildObjekt
	{
		/// <summary>
		/// Physikalische Grafik zur Anzeige bringen.
		/// </summary>
		/// <remarks>Wird immer aus der zugeordneten Prozessvariablen aktualisiert.</remarks>
		void Refresh();


		/// <summary>
		/// This is the element shown on the process picture, and Refresh updates it from the
		/// assigned process variable.
		/// </summary>
		UIElement Graphics { get; }
	}

}
