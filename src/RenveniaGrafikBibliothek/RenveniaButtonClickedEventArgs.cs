using System;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Daten des Ereignisses OnRenveniaButtonClicked: welcher Button geklickt wurde und ein Wert dazu
    /// (ein Klick sendet 0).
    /// </summary>
    public class RenveniaButtonClickedEventArgs : EventArgs
    {
        public RenveniaButtonClickedEventArgs(string buttonName, int buttonWert)
        {
            ButtonName = buttonName;
            ButtonWert = buttonWert;
        }

        public string ButtonName { get; private set; }

        public int ButtonWert { get; private set; }
    }
}
