/*
 * Sorts screen rows youngest first and null rows last; the history store's binary search and
 * insert positions rely on this order, which keeps the youngest row at index 0.
 */
using System.Collections.Generic;

namespace Renvenia.Historie.Verarbeitung
{
    /// <summary>
    /// Vergleicht Bildschirmzeilen nach ihrem Zeitstempel:
    /// jüngere Zeilen stehen vorne, leere Zeilen am Ende
    /// </summary>
    public class RenveniaSchreiberBildschirmZeileComparer : IComparer<RenveniaSchreiberBildschirmZeile>
    {
        public RenveniaSchreiberBildschirmZeileComparer() { }

        public int Compare(RenveniaSchreiberBildschirmZeile x, RenveniaSchreiberBildschirmZeile y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return 1;
            }
            else
            {
                // An older x yields 1, so it sorts behind y; equal stamps yield 0 and are treated
                // as the same row.
                if (y == null)
                    return -1;
                else if (x.Zeitstempel < y.Zeitstempel)
                    return 1;
                else if (x.Zeitstempel > y.Zeitstempel)
                    return -1;
                else
                    return 0;
            }
        }
    }
}
