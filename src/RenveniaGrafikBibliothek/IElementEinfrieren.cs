namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Elemente, deren Wert veralten kann: eingefroren zeigen sie ihren letzten Inhalt in Blaugrau,
    /// bis sie wieder aufgetaut werden.
    /// </summary>
    public interface IElementEinfrieren
    {
        void ElementEinfrieren(bool einfrieren);

        bool IstElementEingefroren();
    }
}
