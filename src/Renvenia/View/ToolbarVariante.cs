namespace Renvenia.View {

    /// <summary>
    /// Varianten der Toolbar je nach Sichtbar- bzw. Benutzerebene. 
    /// </summary>
    public enum ToolbarVariante {
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 0,
        /// <summary>
        /// Prozessbild mit zusätzlichen Schreiber-Back- und Forward Buttons
        /// </summary>
        SchreiberBild = 1,
        /// <summary>
        /// Im Prozessbild aber nur Historienumblättern, History wurde ausgewählt
        /// </summary>
        History = 2,
        /// <summary>
        /// Bedienung im Prozessbild gesperrt
        /// </summary>
        BedienungGesperrt = 3,
        /// <summary>
        /// leere Toolbar
        /// </summary>
        leer = 4
    }
}
