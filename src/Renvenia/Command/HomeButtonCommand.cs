/*
 * Handles the home button. It reads the window type of the first child of the main layout root
 * that implements IFensterTyp. It then adds a SucheBedienringFensterView for the HomeButton action
 * with that type, placed 12 units from the top-left. The layout root is captured once in the
 * constructor.
 */
using System;
using System.Windows;
using Renvenia.RenveniaBasics;
using Renvenia.View;

namespace Renvenia.Command
{
	public class HomeButtonCommand : CommandBase
	{
		System.Windows.Controls.Grid m_MainLayoutRoot = null;

		public HomeButtonCommand()
		{
			// Main() kann auch ein anderes System:Windows.UIElement setzen,
			// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
			if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
				m_MainLayoutRoot = (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;
		}
		

		/// <summary>
		/// _letztesBild is never returned, only used as a start value. When no child implements
		/// IFensterTyp, or there is no layout root, this throws NotSupportedException.
		/// </summary>
		private Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset getAktuellesBild() 
		{
			Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset lGefundenesBild = Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset._letztesBild;
			bool lschonGefunden = false;

			if (m_MainLayoutRoot != null)
			{
				foreach (System.Windows.UIElement lChildView in m_MainLayoutRoot.Children)
				{
					if (lChildView is Renvenia.View.IFensterTyp)
					{
						lGefundenesBild = (lChildView as Renvenia.View.IFensterTyp).FensterTyp;
						lschonGefunden = true;
						break;
					}
				}
			}

			if (lschonGefunden)
				return lGefundenesBild;
			else
				throw new NotSupportedException("Kein Bild im MainWindow vorhanden");
		}

		public override void Execute(Object parameter)
		{
			// This runs before the root check, so Execute throws without opening anything when no
			// window is shown.
			Extern.RenveniaDiconTouchKonfigSystemIO.SystemIO.TBedienBildReset lAktuellesBild = getAktuellesBild();

			if (m_MainLayoutRoot != null)
			{
				// The search view is added on top; existing children are not removed.
				System.Windows.FrameworkElement lNewView = new Renvenia.View.SucheBedienringFensterView(BedienringAktion.HomeButton, lAktuellesBild);
				lNewView.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
				lNewView.VerticalAlignment = System.Windows.VerticalAlignment.Top;
				lNewView.Margin = new System.Windows.Thickness(12, 12, 0, 0);
				m_MainLayoutRoot.Children.Add(lNewView);
			}
		}
			

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
