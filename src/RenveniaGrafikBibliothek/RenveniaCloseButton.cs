/*
 * Base button with an X drawn as two diagonal lines on a 14 by 14 area with margin 6; a click
 * reports the name Exit, whatever the element's Name is.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Der Schließen-Button eines Fensters: ein Kreuz. Ein Klick meldet "Exit".
    /// </summary>
    public class RenveniaCloseButton : RenveniaButtonElement
    {
        public RenveniaCloseButton()
        {
            m_ButtonName = "Exit";
            Path kreuz = new Path();
            kreuz.Data = Geometry.Parse("M0,0 L14,14 M0,14 L14,0");
            kreuz.Stroke = new SolidColorBrush(Colors.Black);
            kreuz.StrokeThickness = 2;
            kreuz.Margin = new Thickness(6);
            Add(kreuz);
        }
    }
}
