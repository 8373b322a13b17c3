/*
 * A toolbar button whose only content is a BedienringNextBitmap created with false and passed once
 * to the inherited Add.
 */
using System.Windows;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ToolbatButtonBedienringNext : RenveniaButtonElement
    {

        public ToolbatButtonBedienringNext()
        {
            this.ZeichneBitmap();
        }

        private void ZeichneBitmap()
        {
            BedienringNextBitmap bmBedienring = new BedienringNextBitmap(false);

            this.Add(bmBedienring);
        }



    }

}
