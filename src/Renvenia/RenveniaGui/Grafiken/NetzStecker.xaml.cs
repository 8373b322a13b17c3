/*
 * User control with no logic of its own; the constructor only loads its markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Renvenia.RenveniaGui.Grafiken
{
    public partial class NetzStecker : UserControl
    {
        public NetzStecker()
        {
            InitializeComponent();
        }



    }
}
