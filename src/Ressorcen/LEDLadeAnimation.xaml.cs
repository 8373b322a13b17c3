/*
 * Animated graphic control whose constructor does nothing beyond loading its markup via
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class LEDLadeAnimation : UserControl
    {
        public LEDLadeAnimation()
        {
            InitializeComponent();
        }
    }
}
