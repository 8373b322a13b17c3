/*
 * Base for commands that open a menu. Execute first closes every open IMenueView, then adds the
 * view from createNewView to the main layout root, top-left with a 12-unit margin. Unlike
 * OpenViewCommand, other windows stay open.
 */
using System;
using System.Windows;
using Renvenia.View;

namespace Renvenia.Command
{
	public abstract class OpenMenuCommand : CommandBase 
	{
		/// <summary>
		/// Captured once in the constructor, not looked up again when Execute runs.
		/// </summary>
		System.Windows.Controls.Grid m_MainLayoutRoot = null;

		protected OpenMenuCommand()
		{
			// Main() kann auch ein anderes System:Windows.UIElement setzen,
			// wie z.B. im EingabeauswertungsinterfaceIntegrationstest das UnitTestPage.
			if (Application.Current.RootVisual.GetType() == typeof(NorneLia.MainPage))
				m_MainLayoutRoot = (System.Windows.Application.Current.RootVisual as NorneLia.MainPage).LayoutRoot;
		}

		protected abstract System.Windows.FrameworkElement createNewView();

		private void openMenue()
		{
			if (m_MainLayoutRoot != null)
			{
				// The result is used without a null check, so subclasses have to return a view
				// here.
				System.Windows.FrameworkElement lNewView = createNewView();
				lNewView.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
				lNewView.VerticalAlignment = System.Windows.VerticalAlignment.Top;
				lNewView.Margin = new System.Windows.Thickness(12, 12, 0, 0);
				m_MainLayoutRoot.Children.Add(lNewView);
			}
		}

		public override void Execute(Object parameter)
		{
			new CloseMenueCommand().Execute(null);

			openMenue();
		}

		public override bool CanExecute(Object parameter)
		{
			return true;
		}
	}
}
