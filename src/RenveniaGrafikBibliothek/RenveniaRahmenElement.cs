using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Ein leerer Rahmen. Seine Rahmenart und die Farbe Blaugrau gelten für alle Elemente der
    /// Bibliothek.
    /// </summary>
    public class RenveniaRahmenElement : UserControl
    {
        #region Rahmenart

        /// <summary>
        /// None: kein Rahmen; nichtssichtbar: der Rahmen nimmt seinen Platz ein, ist aber unsichtbar;
        /// ohneEffekt: eine schwarze Linie; erhaben und vertieft: ein 3D-Rahmen, hell oben links
        /// (erhaben) oder unten rechts (vertieft).
        /// </summary>
        public enum RenveniaBorderStyle
        {
            None = 0,
            nichtssichtbar = 1,
            ohneEffekt = 2,
            erhaben = 3,
            vertieft = 4
        }

        /// <summary>
        /// Zeichnet die Rahmenart auf einen Border; alle Elemente der Bibliothek rahmen sich so.
        /// </summary>
        internal static void RahmenZeichnen(Border rahmen, RenveniaBorderStyle art)
        {
            switch (art)
            {
                case RenveniaBorderStyle.nichtssichtbar:
                    rahmen.BorderThickness = new Thickness(1);
                    rahmen.BorderBrush = null;
                    break;
                case RenveniaBorderStyle.ohneEffekt:
                    rahmen.BorderThickness = new Thickness(1);
                    rahmen.BorderBrush = new SolidColorBrush(Colors.Black);
                    break;
                case RenveniaBorderStyle.erhaben:
                    rahmen.BorderThickness = new Thickness(2);
                    rahmen.BorderBrush = new LinearGradientBrush(Colors.White, Colors.Gray, 45.0);
                    break;
                case RenveniaBorderStyle.vertieft:
                    rahmen.BorderThickness = new Thickness(2);
                    rahmen.BorderBrush = new LinearGradientBrush(Colors.Gray, Colors.White, 45.0);
                    break;
                default:
                    rahmen.BorderThickness = new Thickness(0);
                    rahmen.BorderBrush = null;
                    break;
            }
        }

        #endregion

        private static readonly SolidColorBrush m_Blaugrau = new SolidColorBrush(Color.FromRgb(128, 128, 160));

        public static readonly DependencyProperty RenveniaRahmenArtProperty = DependencyProperty.Register("RenveniaRahmenArt",
            typeof(RenveniaBorderStyle), typeof(RenveniaRahmenElement), new PropertyMetadata(RenveniaBorderStyle.ohneEffekt, RahmenArtChanged));

        private Border m_Rahmen = new Border();

        public RenveniaRahmenElement()
        {
            RahmenZeichnen(m_Rahmen, RenveniaRahmenArt);
            Content = m_Rahmen;
        }

        /// <summary>
        /// Blaugrau: abgeschaltete und eingefrorene Elemente.
        /// </summary>
        public static SolidColorBrush Blaugrau
        {
            get { return m_Blaugrau; }
        }

        public RenveniaBorderStyle RenveniaRahmenArt
        {
            get { return (RenveniaBorderStyle)GetValue(RenveniaRahmenArtProperty); }
            set { SetValue(RenveniaRahmenArtProperty, value); }
        }

        private static void RahmenArtChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RahmenZeichnen(((RenveniaRahmenElement)sender).m_Rahmen, (RenveniaBorderStyle)e.NewValue);
        }
    }
}
