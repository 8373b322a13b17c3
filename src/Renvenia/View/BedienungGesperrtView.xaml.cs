/*
 * Code-behind for a user control whose only logic is loading its markup in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Ressorcen;

namespace Renvenia.View
{
    public partial class BedienungGesperrtView : UserControl
    {
        public BedienungGesperrtView()
        {
            InitializeComponent();
        }
    }
}
