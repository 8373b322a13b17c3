/*
 * Draws Istwert as a bar. Its length is the clamped share of Istwert in the range from
 * SkalierungsAnfang to SkalierungsEnde. The same share appears as rounded percent text centred
 * over the bar. Neuzeichnen rebuilds everything from the current property values. It runs on each
 * registered property change, on each change of Foreground, on freezing or thawing, and on each
 * resize of the canvas. Before the first layout the canvas has zero size, so the bar stays empty
 * until SizeChanged fires.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using RenveniaBorderStyle = Renvenia.RenveniaGrafikBibliothek.RenveniaRahmenElement.RenveniaBorderStyle;

namespace Renvenia.RenveniaGrafikBibliothek
{
    /// <summary>
    /// Ein Balken, der den Istwert zwischen Skalierungsanfang und -ende zeigt: in der Farbe
    /// Foreground auf der Fläche Fill, mit dem Anteil in Prozent darüber. Horizontal wächst er von
    /// links, vertikal von unten; Werte außerhalb der Skala füllen 0 oder 100 Prozent.
    /// </summary>
    public class RenveniaBargraphElement : UserControl, IElementEinfrieren
    {
        #region Dependency properties

        public static readonly DependencyProperty FillProperty = Eigenschaft("Fill", typeof(Brush), new SolidColorBrush(Colors.White));
        public static readonly DependencyProperty RenveniaRahmenArtProperty = Eigenschaft("RenveniaRahmenArt", typeof(RenveniaBorderStyle), RenveniaBorderStyle.ohneEffekt);
        public static readonly DependencyProperty AnzeigeProzentProperty = Eigenschaft("AnzeigeProzent", typeof(Visibility), Visibility.Visible);
        public static readonly DependencyProperty OrientierungProperty = Eigenschaft("Orientierung", typeof(Orientation), Orientation.Horizontal);
        public static readonly DependencyProperty SkalierungsAnfangProperty = Eigenschaft("SkalierungsAnfang", typeof(double), 0.0);
        public static readonly DependencyProperty SkalierungsEndeProperty = Eigenschaft("SkalierungsEnde", typeof(double), 100.0);
        public static readonly DependencyProperty IstwertProperty = Eigenschaft("Istwert", typeof(double), 0.0);

        /// <summary>
        /// Registers a property with Geaendert as callback, so each new value redraws; all seven
        /// properties of this control come through here.
        /// </summary>
        private static DependencyProperty Eigenschaft(string name, Type typ, object vorgabe)
        {
            return DependencyProperty.Register(name, typ, typeof(RenveniaBargraphElement), new PropertyMetadata(vorgabe, Geaendert));
        }

        private static void Geaendert(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((RenveniaBargraphElement)sender).Neuzeichnen();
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

        public Visibility AnzeigeProzent
        {
            get { return (Visibility)GetValue(AnzeigeProzentProperty); }
            set { SetValue(AnzeigeProzentProperty, value); }
        }

        public Orientation Orientierung
        {
            get { return (Orientation)GetValue(OrientierungProperty); }
            set { SetValue(OrientierungProperty, value); }
        }

        public double SkalierungsAnfang
        {
            get { return (double)GetValue(SkalierungsAnfangProperty); }
            set { SetValue(SkalierungsAnfangProperty, value); }
        }

        public double SkalierungsEnde
        {
            get { return (double)GetValue(SkalierungsEndeProperty); }
            set { SetValue(SkalierungsEndeProperty, value); }
        }

        public double Istwert
        {
            get { return (double)GetValue(IstwertProperty); }
            set { SetValue(IstwertProperty, value); }
        }

        #endregion

        private Border m_Rahmen = new Border();
        private Canvas m_Flaeche = new Canvas();
        private Rectangle m_Balken = new Rectangle();
        private TextBlock m_Prozent = new TextBlock();
        private bool m_Eingefroren = false;

        public RenveniaBargraphElement()
        {
            m_Flaeche.ClipToBounds = true;
            m_Flaeche.Children.Add(m_Balken);
            m_Prozent.HorizontalAlignment = HorizontalAlignment.Center;
            m_Prozent.VerticalAlignment = VerticalAlignment.Center;
            m_Prozent.Foreground = new SolidColorBrush(Colors.Black);
            // Canvas and percent text share one grid cell inside the border; the text is added
            // last and so is drawn over the bar.
            Grid inhalt = new Grid();
            inhalt.Children.Add(m_Flaeche);
            inhalt.Children.Add(m_Prozent);
            m_Rahmen.Child = inhalt;
            Content = m_Rahmen;
            // Bar size depends on the actual canvas size, which exists only after layout and
            // changes with each resize.
            m_Flaeche.SizeChanged += (sender, e) => Neuzeichnen();
            Neuzeichnen();
        }

        #region IElementEinfrieren-Schnittstelle

        public void ElementEinfrieren(bool einfrieren)
        {
            m_Eingefroren = einfrieren;
            Neuzeichnen();
        }

        public bool IstElementEingefroren()
        {
            return m_Eingefroren;
        }

        #endregion

        /// <summary>
        /// Der Balken nimmt die Farbe Foreground, also auch ihre Änderungen.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Foreground has no Geaendert callback here; redrawing on its change lets the bar take
            // the new brush.
            base.OnPropertyChanged(e);
            if (e.Property == ForegroundProperty)
            {
                Neuzeichnen();
            }
        }

        private void Neuzeichnen()
        {
            m_Rahmen.Background = Fill;
            RenveniaRahmenElement.RahmenZeichnen(m_Rahmen, RenveniaRahmenArt);
            // Example: range 0 to 200 and Istwert 50 give a share of 0.25; Istwert 250 gives 1 and
            // -30 gives 0.
            double anteil = Math.Max(0.0, Math.Min(1.0, (Istwert - SkalierungsAnfang) / (SkalierungsEnde - SkalierungsAnfang)));
            double breite = m_Flaeche.ActualWidth;
            double hoehe = m_Flaeche.ActualHeight;
            // A frozen element paints the bar Blaugrau instead of Foreground; its size still
            // follows Istwert.
            m_Balken.Fill = m_Eingefroren ? RenveniaRahmenElement.Blaugrau : Foreground;
            if (Orientierung == Orientation.Vertical)
            {
                // Vertical bars take the full width, and their top offset puts them at the bottom.
                // Example: canvas 100 high and share 0.3 give height 30 and top 70.
                m_Balken.Width = breite;
                m_Balken.Height = hoehe * anteil;
                Canvas.SetTop(m_Balken, hoehe - hoehe * anteil);
            }
            else
            {
                m_Balken.Width = breite * anteil;
                m_Balken.Height = hoehe;
                // Top goes back to 0 because a bar last drawn vertical would otherwise keep its
                // old top offset; the left edge stays at the canvas origin in both orientations.
                Canvas.SetTop(m_Balken, 0.0);
            }
            // Math.Round rounds halves to the even number, so a share of 0.125 shows 12 %, not 13
            // %.
            m_Prozent.Text = Math.Round(anteil * 100) + " %";
            // Collapsed and Hidden both hide only the text; the bar stays.
            m_Prozent.Visibility = AnzeigeProzent;
        }
    }
}
