/*
 * A toolbar button whose constructor adds one HomeBitmap as its only graphic through the inherited
 * Add.
 */
using System.Windows;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbarButtonHome : RenveniaButtonElement
    {
        public ToolbarButtonHome()
        {
            this.ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            HomeBitmap hmHome = new HomeBitmap();
            this.Add(hmHome);
        }
    }

}
