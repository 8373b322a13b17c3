/*
 * This toolbar button builds its face in the constructor by adding one new HistoryBitmap to its
 * RenveniaButtonElement base through Add.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbarButtonHistory : RenveniaButtonElement
    {
        public ToolbarButtonHistory()
        {
            ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            // Each button creates its own instance, since a WPF element can have only one parent.
            HistoryBitmap HistoryBitmap1 = new HistoryBitmap();
            Add(HistoryBitmap1);
        }
    }
}
