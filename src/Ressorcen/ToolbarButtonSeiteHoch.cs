/*
 * This toolbar button builds its face in the constructor by adding one new SeiteHoch element to
 * its RenveniaButtonElement base through Add.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbarButtonSeiteHoch : RenveniaButtonElement
    {
        public ToolbarButtonSeiteHoch()
        {
            ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            // Each button creates its own instance, since a WPF element can have only one parent.
            SeiteHoch SeiteHoch1 = new SeiteHoch();
            Add(SeiteHoch1);
        }
    }
}
