namespace Renvenia.RenveniaDienste {

    /// <summary>
    /// Work runs the service loop. Beenden must be called on every service at shutdown.
    /// </summary>
    public interface IRenveniaDienst {

        /// <summary>
        /// Arbeitet die interne Dienstschleife.
        /// </summary>
        void Work();

        /// <summary>
        /// Liefert den Namen des Dienstes.
        /// </summary>
        string DienstName { get; }

        /// <summary>
        /// Alle Dienste müssen beendet werden
        /// </summary>
        void Beenden();
    }
}
