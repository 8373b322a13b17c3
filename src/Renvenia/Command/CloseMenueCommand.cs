/*
 * Closes every open menu on the main page. It finds each child of the layout root that implements
 * IMenueView and calls that menu's own close-button handler, as if its button had been clicked
 * with "Exit" and 0. When the root visual is not a MainPage, as in a test host, nothing is closed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renvenia.View;

namespace Renvenia.Command
{
	public class CloseMenueCommand : CommandBase
	{
        public CloseMenueCommand() { }

		private void closeMenu()
		{
			System.Windows.Controls.Grid lMainLayoutRoot = null;

			// Main() kann auch ein anderes System:Windows.UIElement setzen,
			// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
			if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
				lMainLayoutRoot = (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;

			if (lMainLayoutRoot != null)
			{
				// The menus are gathered into a separate list first, so the Children collection is
				// not being enumerated while the close handlers run.
				List<System.Windows.UIElement> lListChildrenToRemove = new List<System.Windows.UIElement>();
				foreach (System.Windows.UIElement lChildView in lMainLayoutRoot.Children)
				{
					if (lChildView is Renvenia.View.IMenueView)
						lListChildrenToRemove.Add(lChildView);
				}

				foreach (Renvenia.View.IMenueView x in lListChildrenToRemove)
					x.CloseButton_OnRenveniaButtonClicked(this, new Renvenia.RenveniaGrafikBibliothek.RenveniaButtonClickedEventArgs("Exit", 0));
			}
		}
			
		public override void Execute(Object parameter)
		{
			closeMenu();
		}

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
