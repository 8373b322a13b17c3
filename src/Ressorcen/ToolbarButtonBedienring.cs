/*
 * A toolbar button whose only content is a BedienringBitmap created with false and passed once to
 * the inherited Add.
 */
using System.Windows;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbarButtonBedienring : RenveniaButtonElement
    {
        public ToolbarButtonBedienring()
        {
            this.ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            BedienringBitmap bmBedienring = new BedienringBitmap(false);

            this.Add(bmBedienring);
        }



    }

}
