/*
 * Removes the first child of the main page's layout root whose runtime type exactly matches the
 * element given to the constructor. That element only serves as a type sample. Nothing happens
 * when the root visual is not a MainPage.
 */
using System;
using System.Windows;

namespace Renvenia.Command
{
	public class CloseViewCommand : CommandBase 
	{
		private System.Windows.UIElement m_WindowToClose = null;

		public CloseViewCommand(System.Windows.UIElement window) 
		{
			m_WindowToClose = window;
		}

		private void ClosedWindow()
		{
			System.Windows.Controls.Grid lMainLayoutRoot = null;

			// Main() kann auch ein anderes System:Windows.UIElement setzen,
			// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
			if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
				lMainLayoutRoot = (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;

			if (lMainLayoutRoot != null)
			{
				Type windowType = m_WindowToClose.GetType();

				foreach (System.Windows.UIElement child in lMainLayoutRoot.Children)
				{
					// This is an exact type comparison, so a subclass of the sample's type does
					// not match.
					if (child.GetType() == windowType)
					{
						lMainLayoutRoot.Children.Remove(child);
						// Leaving right after the removal stops enumerating a collection that was
						// just changed, and removes at most one element.
						break;
					}
				}
			}
		}

		public override void Execute(Object parameter)
		{
			ClosedWindow();
		}

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
