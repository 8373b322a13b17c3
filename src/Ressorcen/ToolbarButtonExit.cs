/*
 * This toolbar button builds its face in the constructor by adding one new ExitBitmap to its
 * RenveniaButtonElement base through Add.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbarButtonExit : RenveniaButtonElement
    {
        public ToolbarButtonExit()
        {
            ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            // Each button creates its own instance, since a WPF element can have only one parent.
            ExitBitmap ExitBitmap1 = new ExitBitmap();
            Add(ExitBitmap1);
        }
    }
}
