using System.Windows.Controls;

namespace Renvenia.RenveniaKommunikation.DebugView
{
    /// <summary>
    /// Debug-Ansicht der Kommunikation; ihr Modell liegt in der Ressource "KommViewModel".
    /// </summary>
    public partial class KommunikationView : UserControl
    {
        public KommunikationView()
        {
            InitializeComponent();
        }
    }
}
