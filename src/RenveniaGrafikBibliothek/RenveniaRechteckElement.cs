/*
 * Draws a filled rectangle with a frame. One Border is the whole content, and any change of Fill
 * or RenveniaRahmenArt runs Neuzeichnen, which copies the fill to the Border's Background and lets
 * RenveniaRahmenElement.RahmenZeichnen set its thickness and brush. The defaults are the shared
 * window background brush and a plain black line.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RenveniaBorderStyle = Renvenia.RenveniaGrafikBibliothek.RenveniaRahmenElement.RenveniaBorderStyle;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Ein gefülltes Rechteck mit Rahmen; ohne eigene Füllung in der Fensterhintergrundfarbe.
    /// </summary>
    public class RenveniaRechteckElement : UserControl
    {
        /// <summary>
        /// The default is the static RenveniaWindow.FarbeFensterHintergrund brush itself, so every
        /// rectangle without its own fill shares that one instance.
        /// </summary>
        public static readonly DependencyProperty FillProperty = DependencyProperty.Register("Fill",
            typeof(Brush), typeof(RenveniaRechteckElement), new PropertyMetadata(RenveniaWindow.FarbeFensterHintergrund, Geaendert));
        public static readonly DependencyProperty RenveniaRahmenArtProperty = DependencyProperty.Register("RenveniaRahmenArt",
            typeof(RenveniaBorderStyle), typeof(RenveniaRechteckElement), new PropertyMetadata(RenveniaBorderStyle.ohneEffekt, Geaendert));

        private Border m_Rahmen = new Border();

        public RenveniaRechteckElement()
        {
            // The constructor has to draw once itself, because the change callbacks run only when
            // a value changes, not for the defaults.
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

        private static void Geaendert(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((RenveniaRechteckElement)sender).Neuzeichnen();
        }

        private void Neuzeichnen()
        {
            m_Rahmen.Background = Fill;
            RenveniaRahmenElement.RahmenZeichnen(m_Rahmen, RenveniaRahmenArt);
        }
    }
}
