using System.Net;
using Renvenia.RenveniaBasics;

namespace Renvenia.RenveniaKommunikation
{
    /// <summary>
    /// Wandlungen der Texte, die das Gerät liefert.
    /// </summary>
    public static class RenveniaStringWandlungen
    {
        /// <summary>
        /// Löst die HTML-Codierung auf (&amp;amp;, &amp;lt;, &amp;#252; ...).
        /// </summary>
        public static string HtmlCodierungWandeln(string text)
        {
            return WebUtility.HtmlDecode(text);
        }

        /// <summary>
        /// Liest einen Zahlentext des Gerätes wie <see cref="RenveniaIdWertPaar.dWert"/>: "." als
        /// Dezimaltrennzeichen, NaN für ungültig, -∞/+∞ für unter/über dem Messbereich.
        /// </summary>
        public static double ConvertStringToDouble(string text)
        {
            return new RenveniaIdWertPaar(new RenveniaIdentifier(), text).dWert;
        }
    }
}
