namespace Extern.Zugriffsfunktionen
{
    /// <summary>
    /// Funktions-Ids der Prozessbilder (Funktionsinstanz = Nummer des Prozessbildes).
    /// </summary>
    public static class HandleFunctionGraphic
    {
        /// <summary>
        /// Edit-Parameterliste eines Prozessbildes: Objekt 2 Hintergrundfarbe, 3 eingeschaltet, 4 Name.
        /// 32: das Bedienring-Menü liest dieselben Werte als (32, Bild, 3) und (32, Bild, 4).
        /// </summary>
        public const int ObjektTypIdEditParamterliste = 32;

        /// <summary>
        /// Hintergrundbild eines Prozessbildes: Objekt 0/1 Position X/Y, 2 sichtbar, 3 zentriert, 4 Bildindex.
        /// Der Code zeigt diese Id nirgends; 33 (neben der Edit-Parameterliste) ist gesetzt, nicht belegt.
        /// </summary>
        public const int ObjektTypIdHintergrundbild = 33;
    }
}
