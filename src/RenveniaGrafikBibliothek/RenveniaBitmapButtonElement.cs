/*
 * Extends the base button with an image laid over its text, a background, a frame style and an
 * optional quarter turn of the image. Geaendert applies all three properties together whenever any
 * of them changes. Until then the look drawn by the base constructor stays, and it matches the
 * defaults here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RenveniaBorderStyle = Renvenia.RenveniaGrafikBibliothek.RenveniaRahmenElement.RenveniaBorderStyle;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Ein Button, der ein Bild zeigt; das Bild passt sich in die Größe des Buttons ein.
    /// </summary>
    public class RenveniaBitmapButtonElement : RenveniaButtonElement
    {
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register("Fill",
            typeof(Brush), typeof(RenveniaBitmapButtonElement), new PropertyMetadata(RenveniaWindow.FarbeFensterHintergrund, Geaendert));
        public static readonly DependencyProperty RenveniaRahmenArtProperty = DependencyProperty.Register("RenveniaRahmenArt",
            typeof(RenveniaBorderStyle), typeof(RenveniaBitmapButtonElement), new PropertyMetadata(RenveniaBorderStyle.erhaben, Geaendert));
        public static readonly DependencyProperty OrientierungProperty = DependencyProperty.Register("Orientierung",
            typeof(Orientation), typeof(RenveniaBitmapButtonElement), new PropertyMetadata(Orientation.Horizontal, Geaendert));

        private Image m_Bild = new Image();

        public RenveniaBitmapButtonElement()
        {
            // Uniform scales the image to the button size and keeps its aspect ratio.
            m_Bild.Stretch = Stretch.Uniform;
            // Add puts the image into the base button's content grid, drawn over the text.
            Add(m_Bild);
        }

        public Brush Fill
        {
            get { return (Brush)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        public RenveniaBorderStyle RenveniaRahmenArt
        {
            get { return (RenveniaBorderStyle)GetValue(RenveniaRahmenArtProperty); }
            set { SetValue(RenveniaRahmenArtProperty, value); }
        }

        /// <summary>
        /// Vertical dreht das Bild um 90 Grad.
        /// </summary>
        public Orientation Orientierung
        {
            get { return (Orientation)GetValue(OrientierungProperty); }
            set { SetValue(OrientierungProperty, value); }
        }

        public void BildQuelle(Uri quelle)
        {
            // Each call builds a new BitmapImage from the address and replaces the previous image.
            m_Bild.Source = new BitmapImage(quelle);
        }

        public void BildLoeschen()
        {
            m_Bild.Source = null;
        }

        private static void Geaendert(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RenveniaBitmapButtonElement button = (RenveniaBitmapButtonElement)sender;
            button.m_Rahmen.Background = button.Fill;
            RenveniaRahmenElement.RahmenZeichnen(button.m_Rahmen, button.RenveniaRahmenArt);
            // A LayoutTransform lets layout measure the rotated image; 90 degrees turns it
            // clockwise.
            button.m_Bild.LayoutTransform = button.Orientierung == Orientation.Vertical ? new RotateTransform(90) : Transform.Identity;
        }
    }
}
