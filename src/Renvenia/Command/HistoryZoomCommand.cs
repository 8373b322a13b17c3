/*
 * Applies a fixed zoom factor to the recorder view. Execute queues a menu-close command with
 * CommandProzessor, then finds the first SchreiberBildView among the main layout root's children
 * and passes the zoom level to it. The layout root is captured once in the constructor, so a
 * command built while another root visual is set never finds a view.
 */
using System;
using System.Windows;
using Renvenia.View;

namespace Renvenia.Command
{
	public class HistoryZoomCommand : CommandBase
	{
		System.Windows.Controls.Grid m_MainLayoutRoot = null;
		/// <summary>
		/// EinsZuEins is only an initial value; the constructor always overwrites it.
		/// </summary>
		Renvenia.Historie.RenveniaHistorieZoom.RenveniaZoomFaktor m_ZoomLevel = Renvenia.Historie.RenveniaHistorieZoom.RenveniaZoomFaktor.EinsZuEins;

		public HistoryZoomCommand(Renvenia.Historie.RenveniaHistorieZoom.RenveniaZoomFaktor zoomLevel)
		{
			m_ZoomLevel = zoomLevel;

			// Main() kann auch ein anderes System:Windows.UIElement setzen,
			// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
			if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
				m_MainLayoutRoot = (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;
		}


		/// <summary>
		/// Returns the first SchreiberBildView child, or null when there is none or no layout root.
		/// </summary>
		private SchreiberBildView getSchreiberBild()
		{
			SchreiberBildView lSchonGefunden = null;

			if (m_MainLayoutRoot != null)
			{
				foreach (System.Windows.UIElement lChildView in m_MainLayoutRoot.Children)
				{
					if (lChildView is SchreiberBildView)
					{
						lSchonGefunden = lChildView as SchreiberBildView;
						break;
					}
				}
			}

			return lSchonGefunden;
		}

		public override void Execute(Object parameter)
		{
			// The menu close is handed to CommandProzessor rather than run here. If no recorder
			// view is found, the zoom stays unchanged.
			CommandProzessor.Instance.addCommand(new CloseMenueCommand());

			SchreiberBildView lSchreiberBild = getSchreiberBild();
			if (lSchreiberBild != null)
			{
				lSchreiberBild.setZoomLevel(m_ZoomLevel);
			}
		}

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
