/*
 * Static icon control; the constructor only loads the markup with InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class InfoBitmap : UserControl
    {
        public InfoBitmap()
        {
            InitializeComponent();
        }


    }
}
