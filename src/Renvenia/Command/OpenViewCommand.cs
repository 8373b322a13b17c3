/*
 * Base for commands that switch the main page to one new view. Execute removes every child of the
 * main layout root except three named elements, clears the model queue, then adds the view from
 * createNewView at the top-left. If the new view implements IFensterTyp, its window type is stored
 * through LetztesBildVorResetHandler; otherwise an error is logged. A null view opens nothing,
 * which is how CloseAllViewsCommand only clears.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renvenia.Command
{
	public abstract class OpenViewCommand : CommandBase
	{
		/// <summary>
		/// This is read fresh on every access, unlike the other commands, which capture the root in
		/// their constructor. It returns null when the root visual is not a MainPage.
		/// </summary>
		private System.Windows.Controls.Grid MainLayoutRoot 
		{
			get
			{
				// Main() kann auch ein anderes System:Windows.UIElement setzen,
				// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
				if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
					return (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;
				else
					return null;
			}
		}


		private void closeAllWindows()
		{
			if (MainLayoutRoot != null)
			{
				// Removal is deferred to a second loop so the Children collection is not changed
				// while it is enumerated.
				List<System.Windows.FrameworkElement> lListChildrenToRemove = new List<System.Windows.FrameworkElement>();
				foreach (System.Windows.FrameworkElement x in MainLayoutRoot.Children)
				{
					// Der "ZU-Knopf" und alle Debug-Elemente werden hier gewhitelistet
					// und nicht automatisch weggeräumt.
					if ((x.Name != "isoStoreLoeschenButton")
					 && (x.Name != "RenveniaDebugFenster")
					 && (x.Name != "assemblyData"))
						lListChildrenToRemove.Add(x);
				}

				foreach (System.Windows.FrameworkElement x in lListChildrenToRemove)
					MainLayoutRoot.Children.Remove(x);
			}
			// The model queue is cleared even when there is no layout root.
			Renvenia.Model.ModelVerwaltung.instance.clearModelQueue();
		}



		protected abstract System.Windows.FrameworkElement createNewView();

		private void openWindow()
		{
			if (MainLayoutRoot != null)
			{
				System.Windows.FrameworkElement lNewView = createNewView();
				// Null means nothing is opened and no window type is recorded.
				if (lNewView != null)
				{
					lNewView.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
					lNewView.VerticalAlignment = System.Windows.VerticalAlignment.Top;
					lNewView.Margin = new System.Windows.Thickness(12, 12, 0, 0);
					MainLayoutRoot.Children.Add(lNewView);

					if (lNewView is Renvenia.View.IFensterTyp)
					{
						Renvenia.View.IFensterTyp lStatusInfo = lNewView as Renvenia.View.IFensterTyp;
						// The window type is recorded only for views that were actually added.
						Renvenia.RenveniaBasics.LetztesBildVorResetHandler.schreibeAktuellesBild(lStatusInfo.FensterTyp);
					}
					else
						Renvenia.RenveniaDebugBridge.Logger.Error("Bild " + lNewView.GetType().Name + " kann nicht als \"Bild vor Reset\" gespeichert werden");
				}
			}
		}

		public override void Execute(Object parameter)
		{
			closeAllWindows();

			openWindow();
		}

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
