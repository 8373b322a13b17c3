using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ressorcen
{
    public partial class OrdnerZuBitmap : UserControl
    {
        public OrdnerZuBitmap()
        {
            InitializeComponent();
        }
    }
}
