/*
 * Shows the alarm list. Execute closes open menus, then adds a new AlarmEventlistenView set to the
 * alarm-list data source to the main layout root, 12 units from the top-left. Other views on the
 * root stay in place.
 */
using System;
using System.Windows;
using Renvenia.ViewModel;
using Renvenia.View;

namespace Renvenia.Command
{
	public class OpenAlarmViewCommand : CommandBase
	{
		/// <summary>
		/// Captured once at construction; it is null when the root visual is not a MainPage, and
		/// then nothing opens.
		/// </summary>
		System.Windows.Controls.Grid m_MainLayoutRoot = null;

		public OpenAlarmViewCommand()
		{
			// Main() kann auch ein anderes System:Windows.UIElement setzen,
			// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
			if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
				m_MainLayoutRoot = (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;
		}

		private void openWindow()
		{
			if (m_MainLayoutRoot != null)
			{
				AlarmEventlistenView lNewView = new AlarmEventlistenView();
				lNewView.DatenQuelle = AlarmEventlistenViewModel.DatenQuellenBeschreibung.AlarmListe;
				lNewView.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
				lNewView.VerticalAlignment = System.Windows.VerticalAlignment.Top;
				lNewView.Margin = new System.Windows.Thickness(12, 12, 0, 0);
				m_MainLayoutRoot.Children.Add(lNewView);
			}
		}

		public override void Execute(Object parameter)
		{
			// This runs directly, not through CommandProzessor, so the menus are gone before the
			// list is added.
			new CloseMenueCommand().Execute(null);
			
			openWindow();
		}

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
