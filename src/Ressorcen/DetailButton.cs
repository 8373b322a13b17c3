/*
 * A button showing a scaled magnifier icon followed by a text label. The constructor builds the
 * content once, and the ButtonText dependency property then pushes each new value into the label
 * that was created there. Because the change callback uses that label, building it in the
 * constructor must happen before any ButtonText assignment. The registered default of an empty
 * string fires no callback, so the label keeps its own initial text until a different value is
 * set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;
using System.Windows.Markup;

namespace Ressorcen
{
	public class DetailButton : RenveniaButtonElement
	{
		public static readonly DependencyProperty ButtonTextProperty = DependencyProperty.Register("ButtonText", typeof(String), typeof(DetailButton), new PropertyMetadata("", ButtonTextChanged));
		private RenveniaTextElement m_DetailsText = null;

		public DetailButton()
		{
			ZeichneBitmap();
		}

		/// <summary>
		/// Builds a horizontal panel holding a fixed 30 by 30 icon container and the text label,
		/// and adds it to the base button.
		/// </summary>
		private void ZeichneBitmap()
		{
			// Neues StackPanel
			StackPanel contentPanel = new StackPanel();
			contentPanel.Orientation = Orientation.Horizontal;
			contentPanel.HorizontalAlignment = HorizontalAlignment.Center;
			contentPanel.VerticalAlignment = VerticalAlignment.Stretch;
			base.Add(contentPanel);
			// Container
			Grid bitmapContainer = new Grid();
			bitmapContainer.Width = 30;
			bitmapContainer.Height = 30;
			bitmapContainer.VerticalAlignment = VerticalAlignment.Center;
			bitmapContainer.Margin = new Thickness(0, 1, 0, 0);
			contentPanel.Children.Add(bitmapContainer);
			// Bitmap
            FrameworkElement iconBitmap = new LupeBitmap(Ressorcen.LupeBitmap.Zustand.kein, false);
			// Centring the transform origin makes the 0.85 scale below shrink the icon around its
			// middle, not toward its top-left corner.
			iconBitmap.RenderTransformOrigin = new System.Windows.Point(0.5, 0.5);
			bitmapContainer.Children.Add(iconBitmap);
			// Manipulation
			CompositeTransform elementTransform = new CompositeTransform();
			elementTransform.ScaleX = 0.85;
			elementTransform.ScaleY = 0.85;
			// After scaling, the icon is moved 1 unit upward, partly offsetting the container's
			// 1-unit top margin.
			elementTransform.TranslateY = -1;
			iconBitmap.RenderTransform = elementTransform;
			m_DetailsText = new RenveniaTextElement();
			m_DetailsText.VerticalAlignment = VerticalAlignment.Center;
			// Fill is set to null so that no fill of the text element is drawn behind the label.
			m_DetailsText.Fill = null;
			contentPanel.Children.Add(m_DetailsText);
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
			DetailButton currentDetailButton = sender as DetailButton;
			// The as-cast yields null for a null value, and null is passed to the label unchanged.
			string newText = e.NewValue as string;
			currentDetailButton.m_DetailsText.Text = newText;
		}

		#endregion
	}
}
