/*
 * Button derived from RenveniaButtonElement whose content is an InfoBitmap icon, added once in the
 * constructor via Add.
 */
using System.Windows.Controls;
using System.Windows;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class DetailBildGeberButton : RenveniaButtonElement
    {
        public DetailBildGeberButton()
        {
            this.ZeichneBitmap();
        }

        /// <summary>
        /// A new InfoBitmap is created per button, since a WPF element can have only one parent.
        /// </summary>
        private void ZeichneBitmap()
        {
            InfoBitmap infoBitmap = new InfoBitmap();
            this.Add(infoBitmap);
        }
    }
}
