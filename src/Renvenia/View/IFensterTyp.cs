using static Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO;

namespace Renvenia.View {
    /// <summary>
    /// Schnittstelle, welche angibt, dass dieses ein Fenster ist.
    /// </summary>
    public interface IFensterTyp {

        /// <summary>
        /// This reports which window type this is, as a TBedienBildReset value.
        /// </summary>
        TBedienBildReset FensterTyp { get; }
    }

}
