namespace Extern.RenveniaDiconTouchKonfigGeber
{
    /// <summary>
    /// Aufzählungstypen des Programmgebers.
    /// </summary>
    public static class GeberAllgemein
    {
        /// <summary>
        /// Funktion des Programmgebers (Wert (108, 0, 0, 0)); mit _onlyProzess zeigt das Bedienring-Menü das
        /// Geberbild. Die Werte zeigt der Code nicht; _onlyProzess ist 0 gesetzt, nicht belegt.
        /// </summary>
        public enum TGeberFunktion
        {
            _onlyProzess,
        };
    }
}
