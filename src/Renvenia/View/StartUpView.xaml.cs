using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Extern.RenveniaDiconTouchKonfigSystemIO;
using Extern.Zugriffsfunktionen;


namespace Renvenia.View
{
	public partial class StartUpView : UserControl
	{
		/// <summary>
		/// Has no code of its own; the startup error text and loading animation are driven by the
		/// bound view model.
		/// </summary>
		public StartUpView()
		{
			// InitializeComponent hier wird alles in der xaml verwendete angelegt zb. de Griden etc.
			this.InitializeComponent();
		}
	}
}
