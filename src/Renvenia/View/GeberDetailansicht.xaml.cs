/*
 * A user control whose close button queues a command through the shared command processor instead
 * of acting on the view directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Renvenia.Command;
using Renvenia.RenveniaGrafikBibliothek;

namespace Renvenia.View
{
    public partial class GeberDetailansicht : UserControl
    {
        public GeberDetailansicht()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        private void GeberDetailBildCloseButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            // The processor carries out the queued command that opens the Geber view, so closing
            // this detail view hands control back there.
            CommandProzessor.Instance.addCommand(new OpenGeberViewCommand());
        }
    }
}
