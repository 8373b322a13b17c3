namespace Renvenia.RenveniaBasics
{
    /// <summary>
    /// Bestimmt für ein Modul, ob der gegebene Datenpunkt einen Prozesswert (laufend aktualisiert) enthält
    /// oder einen Konfigurationswert (gilt bis zum Löschen der Datenbank).
    /// </summary>
    /// <param name="id">Der zu prüfende Datenpunkt.</param>
    /// <returns>true bei einem Prozesswert.</returns>
    public delegate bool isProzesswertDelegate(RenveniaIdentifier id);
}
