/*
 * Code-behind for a user control drawn entirely from its XAML; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.View;
using Renvenia.RenveniaBasics;

namespace Ressorcen
{
    public partial class SeiteHoch : UserControl
    {
        public SeiteHoch()
        {
            InitializeComponent();
        }
    }
}
