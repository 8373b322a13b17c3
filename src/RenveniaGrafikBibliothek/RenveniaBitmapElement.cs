/*
 * Shows an image at its own size inside a border whose background and frame style follow Fill and
 * RenveniaRahmenArt. Neuzeichnen applies both. It runs in the constructor and on each change of
 * either property. The defaults give no background and frame style None.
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
    /// Ein Bild in seiner eigenen Größe, auf einer Fläche mit Rahmen. Ein neues Bild gibt dem Element
    /// die Größe des Bildes.
    /// </summary>
    public class RenveniaBitmapElement : UserControl
    {
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register("Fill",
            typeof(Brush), typeof(RenveniaBitmapElement), new PropertyMetadata(null, Geaendert));
        public static readonly DependencyProperty RenveniaRahmenArtProperty = DependencyProperty.Register("RenveniaRahmenArt",
            typeof(RenveniaBorderStyle), typeof(RenveniaBitmapElement), new PropertyMetadata(RenveniaBorderStyle.None, Geaendert));

        private Border m_Rahmen = new Border();
        private Image m_Bild = new Image();

        public RenveniaBitmapElement()
        {
            // None draws the image unscaled, at its own size.
            m_Bild.Stretch = Stretch.None;
            m_Rahmen.Child = m_Bild;
            // Property callbacks do not run for default values, so the defaults are drawn once
            // here.
            Neuzeichnen();
            Content = m_Rahmen;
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
        /// Lädt das Bild von der Adresse; eine feste Breite und Höhe fallen weg.
        /// </summary>
        public void BildQuelle(Uri quelle)
        {
            m_Bild.Source = new BitmapImage(quelle);
            // Clearing the local Width and Height lets layout size the element from the new image;
            // without this, a size set earlier would stay.
            ClearValue(WidthProperty);
            ClearValue(HeightProperty);
        }

        public void BildLoeschen()
        {
            m_Bild.Source = null;
        }

        private static void Geaendert(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((RenveniaBitmapElement)sender).Neuzeichnen();
        }

        private void Neuzeichnen()
        {
            m_Rahmen.Background = Fill;
            RenveniaRahmenElement.RahmenZeichnen(m_Rahmen, RenveniaRahmenArt);
        }
    }
}
