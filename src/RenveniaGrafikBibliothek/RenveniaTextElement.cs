/*
 * Shows one line of text in a framed area. A TextBlock sits inside a Border that is the control's
 * content, and every dependency property shares one change callback that redraws everything
 * through Neuzeichnen. Freezing through IElementEinfrieren stores a flag and redraws, which swaps
 * the text colour for the library's Blaugrau without touching TextColor, so unfreezing brings the
 * colour back. Frames come from RenveniaRahmenElement.RahmenZeichnen, and the default here is no
 * frame.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RenveniaBorderStyle = Renvenia.RenveniaGrafikBibliothek.RenveniaRahmenElement.RenveniaBorderStyle;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Eine Textzeile auf einer Fläche mit Rahmen: schwarz auf weiß, bis Farben gesetzt werden.
    /// </summary>
    public class RenveniaTextElement : UserControl, IElementEinfrieren
    {
        #region Schriftgröße

        /// <summary>
        /// Die Schriftgrößen der Elemente: klein 10, mittel 13, gross 18, sehrGross 24 Pixel.
        /// </summary>
        public enum RenveniaFontSize
        {
            klein = 0,
            mittel = 1,
            gross = 2,
            sehrGross = 3
        }

        /// <summary>
        /// Indexed by the RenveniaFontSize value cast to int, so the enum members must keep the
        /// values 0 to 3 in this order; for example, gross = 2 reads 18.
        /// </summary>
        private static readonly double[] m_Schriftgroessen = { 10, 13, 18, 24 };

        #endregion

        #region Dependency properties

        /// <summary>
        /// Each default brush is created once per property and shared by all instances.
        /// </summary>
        public static readonly DependencyProperty TextProperty = Eigenschaft("Text", typeof(string), "");
        public static readonly DependencyProperty TextColorProperty = Eigenschaft("TextColor", typeof(Brush), new SolidColorBrush(Colors.Black));
        public static readonly DependencyProperty FillProperty = Eigenschaft("Fill", typeof(Brush), new SolidColorBrush(Colors.White));
        public static readonly DependencyProperty RenveniaRahmenArtProperty = Eigenschaft("RenveniaRahmenArt", typeof(RenveniaBorderStyle), RenveniaBorderStyle.None);
        public static readonly DependencyProperty RenveniaSchriftGroesseProperty = Eigenschaft("RenveniaSchriftGroesse", typeof(RenveniaFontSize), RenveniaFontSize.mittel);
        public static readonly DependencyProperty HorizontaleTextAusrichtungProperty = Eigenschaft("HorizontaleTextAusrichtung", typeof(HorizontalAlignment), HorizontalAlignment.Left);
        public static readonly DependencyProperty OrientierungProperty = Eigenschaft("Orientierung", typeof(Orientation), Orientation.Horizontal);

        /// <summary>
        /// Registers each property on RenveniaTextElement with its default and the shared Geaendert
        /// callback, so a property added through this helper is redrawn without further code.
        /// </summary>
        private static DependencyProperty Eigenschaft(string name, System.Type typ, object vorgabe)
        {
            return DependencyProperty.Register(name, typ, typeof(RenveniaTextElement), new PropertyMetadata(vorgabe, Geaendert));
        }

        private static void Geaendert(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((RenveniaTextElement)sender).Neuzeichnen();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Brush TextColor
        {
            get { return (Brush)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Hintergrund; null lässt den Untergrund durchscheinen.
        /// </summary>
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

        public RenveniaFontSize RenveniaSchriftGroesse
        {
            get { return (RenveniaFontSize)GetValue(RenveniaSchriftGroesseProperty); }
            set { SetValue(RenveniaSchriftGroesseProperty, value); }
        }

        public HorizontalAlignment HorizontaleTextAusrichtung
        {
            get { return (HorizontalAlignment)GetValue(HorizontaleTextAusrichtungProperty); }
            set { SetValue(HorizontaleTextAusrichtungProperty, value); }
        }

        /// <summary>
        /// Vertical dreht den Text um 90 Grad, er läuft dann von unten nach oben.
        /// </summary>
        public Orientation Orientierung
        {
            get { return (Orientation)GetValue(OrientierungProperty); }
            set { SetValue(OrientierungProperty, value); }
        }

        #endregion

        private Border m_Rahmen = new Border();
        private TextBlock m_Text = new TextBlock();
        private bool m_Eingefroren = false;

        public RenveniaTextElement()
        {
            m_Text.VerticalAlignment = VerticalAlignment.Center;
            m_Text.Margin = new Thickness(2, 0, 2, 0);
            m_Rahmen.Child = m_Text;
            // Drawing here is needed because the callbacks run only on changes and never apply the
            // default values.
            Neuzeichnen();
            Content = m_Rahmen;
        }

        #region IElementEinfrieren-Schnittstelle

        public void ElementEinfrieren(bool einfrieren)
        {
            // Storing the flag alone would not change the colour; the redraw applies it at once.
            m_Eingefroren = einfrieren;
            Neuzeichnen();
        }

        public bool IstElementEingefroren()
        {
            return m_Eingefroren;
        }

        #endregion

        private void Neuzeichnen()
        {
            m_Rahmen.Background = Fill;
            RenveniaRahmenElement.RahmenZeichnen(m_Rahmen, RenveniaRahmenArt);
            m_Text.Text = Text;
            // Frozen text shows in Blaugrau whatever TextColor holds, and TextColor keeps its
            // value for unfreezing.
            m_Text.Foreground = m_Eingefroren ? RenveniaRahmenElement.Blaugrau : TextColor;
            m_Text.FontSize = m_Schriftgroessen[(int)RenveniaSchriftGroesse];
            m_Text.HorizontalAlignment = HorizontaleTextAusrichtung;
            // LayoutTransform, unlike RenderTransform, makes layout use the rotated size, so a
            // vertical label takes its text length as height; -90 degrees turns it
            // counterclockwise, so it reads from bottom to top.
            m_Text.LayoutTransform = Orientierung == Orientation.Vertical ? new RotateTransform(-90) : Transform.Identity;
        }
    }
}
