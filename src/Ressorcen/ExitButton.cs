/*
 * A button showing an exit icon followed by a text label. The constructor creates the label, and
 * the ButtonText dependency property forwards each changed value to it, so the label must exist
 * before any text is assigned. The empty-string default fires no callback, so the label keeps its
 * own initial text until a different value is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public class ExitButton : RenveniaButtonElement
    {
		public static readonly DependencyProperty ButtonTextProperty = DependencyProperty.Register("ButtonText", typeof(String), typeof(ExitButton), new PropertyMetadata("", ButtonTextChanged));
        private RenveniaTextElement m_ExitText;


		public ExitButton()
		{
			ZeichneBitmap();
		}

		private void ZeichneBitmap()
		{
			// Neues StackPanel
			StackPanel contentPanel = new StackPanel();
			contentPanel.Orientation = Orientation.Horizontal;
			contentPanel.HorizontalAlignment = HorizontalAlignment.Center;
			contentPanel.VerticalAlignment = VerticalAlignment.Stretch;
			base.Add(contentPanel);
			// Bitmap
			FrameworkElement ExitBitmap = new Ressorcen.ExitBitmap();
			ExitBitmap.VerticalAlignment = VerticalAlignment.Center;
			ExitBitmap.Margin = new Thickness(0, 1, 0, 0);
			contentPanel.Children.Add(ExitBitmap);
			m_ExitText = new RenveniaTextElement();
			m_ExitText.VerticalAlignment = VerticalAlignment.Center;
			// Fill is cleared so that no fill of the text element is drawn behind the label.
			m_ExitText.Fill = null;
			contentPanel.Children.Add(m_ExitText);
		}
		#region Dependency properties

		/// <summary>
		/// Text des Buttons
		/// </summary>
		public string ButtonText
		{
			get { return (string)GetValue(ButtonTextProperty); }
			set { SetValue(ButtonTextProperty, value); }
		}

		private static void ButtonTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			ExitButton currentExitButton = sender as ExitButton;
			string newText = e.NewValue as string;
			// m_ExitText is created in the constructor, so it already exists before this callback
			// first runs.
			currentExitButton.m_ExitText.Text = newText;
		}



		#endregion
	}
}
