/*
 * Code-behind for a user control whose drawing comes entirely from XAML; the constructor just
 * loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.View;
using Renvenia.RenveniaBasics;

namespace Ressorcen
{
    public partial class VorlaufBitmap : UserControl
    {
        public VorlaufBitmap()
        {
            InitializeComponent();
        }
    }
}
