using Renvenia.RenveniaGrafikBibliothek;

namespace Renvenia.View {
    /// <summary>
    /// Schnittstelle, welche ein MenueView muss implementieren.
    /// </summary>
    public interface IMenueView {

        /// <summary>
        /// Close-Button wurde angeklickt, kommt vom ProzessbildView.
        /// </summary>
        /// <remarks>Rest wichtiger, benötigter Ergebnisse ist vorzubereiten.</remarks>
        /// <param name="sender">RenveniaButton</param>
        /// <param name="e">Event-Informationen.</param>
        void CloseButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e);
    }

}
