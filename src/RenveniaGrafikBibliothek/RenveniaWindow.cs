using System.Windows.Controls;
using System.Windows.Media;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Fensterfläche in der Hintergrundfarbe der Fenster. Graufilter über Bildern nehmen dieselbe
    /// Farbe, damit ein abgeschaltetes Bild im Hintergrund verblasst.
    /// </summary>
    public class RenveniaWindow : UserControl
    {
        private static readonly SolidColorBrush m_FarbeFensterHintergrund = new SolidColorBrush(Color.FromRgb(224, 224, 232));

        public RenveniaWindow()
        {
            Background = FarbeFensterHintergrund;
        }

        public static SolidColorBrush FarbeFensterHintergrund
        {
            get { return m_FarbeFensterHintergrund; }
        }
    }
}
