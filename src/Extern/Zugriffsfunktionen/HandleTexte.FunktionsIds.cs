using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Extern.Zugriffsfunktionen
{
    public static partial class HandleTexte
    {
        /// <summary>
        /// Funktion der Eintragsliste (Bedientexte): die Objektinstanz ist der Index von <see cref="KurzText"/>,
        /// so wie <see cref="GetBedientext(KurzText)"/> sie aus <see cref="SystemIO.MB149_bedientexte"/> liest.
        /// </summary>
        public const int ObjektTypIdeintragsliste = SystemIO.MB149_bedientexte;
    }
}
