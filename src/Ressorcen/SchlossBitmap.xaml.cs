/*
 * Shows a fixed drawing built by InitializeComponent; the control has no properties or state of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;
using System.Windows.Browser;

namespace Ressorcen
{
    public partial class SchlossBitmap : UserControl 
    {
        public SchlossBitmap()
        {
            InitializeComponent();
        }
    }
}
