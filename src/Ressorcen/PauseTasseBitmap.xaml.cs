/*
 * Shows a fixed drawing built by InitializeComponent; the control has no properties or state of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class PauseTasseBitmap : UserControl
    {
        public PauseTasseBitmap()
        {
            InitializeComponent();
        }
    }
}
