namespace Extern.Zugriffsfunktionen
{
    /// <summary>
    /// Funktions-Ids der Reglerübersicht (Funktionsinstanz = Nummer des Reglers).
    /// </summary>
    public static class HandleControllerOverview
    {
        /// <summary>
        /// Texte der Bilder im Textmodul, Objekt 0 = Titel der Reglerübersicht. 17: das Bedienring-Menü liest
        /// denselben Titel als (Texte, 17, 0, 0, 0).
        /// </summary>
        public const int ObjektTypIdUebersicht = 17;

        /// <summary>
        /// Reglerübersichtsbild: Objekt 0/1 Selektoren von Ist- und Sollwert. Der Code zeigt diese Id nirgends;
        /// 19 (neben dem Reglerbild) ist gesetzt, nicht belegt.
        /// </summary>
        public const int ObjektTypIdUebersichtsbild = 19;

        /// <summary>
        /// Prozesswerte der Reglerübersicht: Objekt 1 Istwert, 3 Sollwert, 11 Tune, 12 Hand, 18 Stellgrad,
        /// 29/30 Steuerkontakte. Der Code zeigt diese Id nirgends; gesetzt ist die freie Id 270, die als
        /// Prozesswert gilt (ab 190, siehe SystemIO), damit die Werte laufend gelesen werden.
        /// </summary>
        public const int ObjektTypIdUebersichtsbildliste = 270;
    }
}
