/*
 * This toolbar button builds its face in the constructor by adding one new LupeBitmap to its
 * RenveniaButtonElement base through Add.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbarButtonLupe : RenveniaButtonElement
    {
        public ToolbarButtonLupe()
        {
            ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            // Zustand.kein with ausblenden false gives a visible magnifier with neither Plus nor
            // Minus shown.
            LupeBitmap LupeBitmap1 = new LupeBitmap(LupeBitmap.Zustand.kein, false);
            Add(LupeBitmap1);
        }
    }
}
