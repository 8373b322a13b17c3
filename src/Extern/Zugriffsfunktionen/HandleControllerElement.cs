namespace Extern.Zugriffsfunktionen
{
    /// <summary>
    /// Funktions-Ids der Reglerbilder (Funktionsinstanz = Nummer des Reglers).
    /// </summary>
    public static class HandleControllerElement
    {
        /// <summary>
        /// Reglerbild: Objekt 0 Hintergrund, 1 bis 5 Farben, 6 bis 15 Bezeichner und Selektoren von Istwert,
        /// Sollwert, Stellgrad und Steuerkontakten. Der Code zeigt diese Id nirgends; 18 (zwischen der Liste der
        /// Bilder 17 und den Geberbild-Funktionen ab 20) ist gesetzt, nicht belegt.
        /// </summary>
        public const int ObjektTypIdReglerbild = 18;

        /// <summary>
        /// Kommunikationsadaptionsliste: Objekt 3 Dezimaltrennzeichen. 2: die anderen Bilder lesen das
        /// Dezimaltrennzeichen als (2, 0, 3, 0).
        /// </summary>
        public const int ObjektTypIdKommunikationsadaptionsliste = 2;
    }
}
