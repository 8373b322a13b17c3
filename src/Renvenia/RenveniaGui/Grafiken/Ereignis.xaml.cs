/*
 * Switches the control between two alternative event symbols by toggling the visibility of two
 * named child elements. The property is write-only, so callers cannot read back which symbol is
 * active.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Renvenia.RenveniaGui.Grafiken
{
    public partial class Ereignis : UserControl
    {
        #region Nested Types

        public enum Symbol { klein, gross };

        #endregion

        public Ereignis()
        {
            InitializeComponent();
        }

        #region Properties

        public Symbol Ereignissymbol
        {
            set
            {
                // Exactly one of the two elements stays visible after a recognised value; a value
                // outside the enum hits the default branch and leaves both visibilities as they
                // were.
                switch ( value )
                {
                    case Symbol.klein:
                        this.EreignisKlein.Visibility = System.Windows.Visibility.Visible;
                        this.EreignisGross.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case Symbol.gross:
                        this.EreignisKlein.Visibility = System.Windows.Visibility.Collapsed;
                        this.EreignisGross.Visibility = System.Windows.Visibility.Visible;
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion
    }
}
