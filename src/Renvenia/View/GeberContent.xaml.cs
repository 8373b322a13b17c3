/*
 * Code-behind for a touch-screen user control: it reports _ProgRegBild as its screen type through
 * IFensterTyp, and when its info button is clicked it queues a command that opens the detail view.
 */
#region Using directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Extern.RenveniaDiconTouchKonfigSystemIO;
using System.Windows.Threading;
using Renvenia.View;
using Renvenia.Command;
using Renvenia.RenveniaGrafikBibliothek;
using Renvenia.RenveniaBasics;

using Jillzhang.GifUtility;

#endregion

namespace Renvenia.View
{
    public partial class GeberContent : UserControl, IFensterTyp
    {
        public GeberContent()
        {
            InitializeComponent();
        }

        #region IFensterTyp Member

        public SystemIO.TBedienBildReset FensterTyp
        {
            get { return SystemIO.TBedienBildReset._ProgRegBild; }
        }

        #endregion

        private void infoFentserBitmapButton_OnRenveniaButtonClicked(object sender, RenveniaButtonClickedEventArgs e)
        {
            // The control does not open the detail view itself; it hands a new command to the
            // shared processor instance.
            CommandProzessor.Instance.addCommand(new OpenGeberDetailansichtViewCommand());
        }

    }
}
