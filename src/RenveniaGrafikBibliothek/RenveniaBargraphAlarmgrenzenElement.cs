/*
 * Draws Istwert as a horizontal bar with red marks for one alarm limit, all rebuilt by
 * Neuzeichnen. Each registered property change, each change of Foreground, each freeze toggle and
 * each resize of the inner canvas calls Neuzeichnen. Neuzeichnen reads every property afresh, so
 * the order in which properties are set does not matter. Position turns a value into an x offset
 * on the canvas, clamped to the scale ends, and is shared by the bar and both marks. Before the
 * first layout the canvas has zero size, so the drawing in the constructor gives an empty bar
 * until SizeChanged redraws it.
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
    /// Ein waagrechter Balken für den Istwert zwischen SkalierungMin und SkalierungMax, mit den
    /// Skalentexten darunter und den Alarmgrenzen als roten Strichen: einer für eine Min- oder
    /// Max-Grenze, zwei für die Ränder eines Fensters um den Grenzwert.
    /// </summary>
    public class RenveniaBargraphAlarmgrenzenElement : UserControl, IElementEinfrieren
    {
        /// <summary>
        /// Kein hides both marks. Min and Max are drawn alike, as one mark at Alarm1Grenzwert.
        /// Fenster draws two marks, half the window width either side of Alarm1Grenzwert.
        /// </summary>
        public enum Alarmtyp { Kein, Min, Max, Fenster }

        #region Dependency properties

        public static readonly DependencyProperty FillProperty = Eigenschaft("Fill", typeof(Brush), new SolidColorBrush(Colors.White));
        public static readonly DependencyProperty RahmenProperty = Eigenschaft("Rahmen", typeof(RenveniaBorderStyle), RenveniaBorderStyle.ohneEffekt);
        public static readonly DependencyProperty SkalierungMinProperty = Eigenschaft("SkalierungMin", typeof(double), 0.0);
        public static readonly DependencyProperty SkalierungMaxProperty = Eigenschaft("SkalierungMax", typeof(double), 100.0);
        public static readonly DependencyProperty SkalierungMinStringProperty = Eigenschaft("SkalierungMinString", typeof(string), "");
        public static readonly DependencyProperty SkalierungMaxStringProperty = Eigenschaft("SkalierungMaxString", typeof(string), "");
        public static readonly DependencyProperty Alarm1AlarmtypProperty = Eigenschaft("Alarm1Alarmtyp", typeof(Alarmtyp), Alarmtyp.Kein);
        public static readonly DependencyProperty Alarm1GrenzwertProperty = Eigenschaft("Alarm1Grenzwert", typeof(double), 0.0);
        public static readonly DependencyProperty Alarm1FensterbreiteProperty = Eigenschaft("Alarm1Fensterbreite", typeof(double), 0.0);
        public static readonly DependencyProperty IstwertProperty = Eigenschaft("Istwert", typeof(double), 0.0);

        /// <summary>
        /// Registers a property of this control with its default and Geaendert as change callback,
        /// so each new value redraws the control; the callback does not run for the default itself.
        /// </summary>
        private static DependencyProperty Eigenschaft(string name, Type typ, object vorgabe)
        {
            return DependencyProperty.Register(name, typ, typeof(RenveniaBargraphAlarmgrenzenElement), new PropertyMetadata(vorgabe, Geaendert));
        }

        private static void Geaendert(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((RenveniaBargraphAlarmgrenzenElement)sender).Neuzeichnen();
        }

        public Brush Fill
        {
            get { return (Brush)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        public RenveniaBorderStyle Rahmen
        {
            get { return (RenveniaBorderStyle)GetValue(RahmenProperty); }
            set { SetValue(RahmenProperty, value); }
        }

        public double SkalierungMin
        {
            get { return (double)GetValue(SkalierungMinProperty); }
            set { SetValue(SkalierungMinProperty, value); }
        }

        public double SkalierungMax
        {
            get { return (double)GetValue(SkalierungMaxProperty); }
            set { SetValue(SkalierungMaxProperty, value); }
        }

        public string SkalierungMinString
        {
            get { return (string)GetValue(SkalierungMinStringProperty); }
            set { SetValue(SkalierungMinStringProperty, value); }
        }

        public string SkalierungMaxString
        {
            get { return (string)GetValue(SkalierungMaxStringProperty); }
            set { SetValue(SkalierungMaxStringProperty, value); }
        }

        public Alarmtyp Alarm1Alarmtyp
        {
            get { return (Alarmtyp)GetValue(Alarm1AlarmtypProperty); }
            set { SetValue(Alarm1AlarmtypProperty, value); }
        }

        /// <summary>
        /// Die Grenze, beim Fenster seine Mitte.
        /// </summary>
        public double Alarm1Grenzwert
        {
            get { return (double)GetValue(Alarm1GrenzwertProperty); }
            set { SetValue(Alarm1GrenzwertProperty, value); }
        }

        public double Alarm1Fensterbreite
        {
            get { return (double)GetValue(Alarm1FensterbreiteProperty); }
            set { SetValue(Alarm1FensterbreiteProperty, value); }
        }

        public double Istwert
        {
            get { return (double)GetValue(IstwertProperty); }
            set { SetValue(IstwertProperty, value); }
        }

        #endregion

        /// <summary>
        /// The border carries background and frame style; inside it the canvas holds the bar and
        /// both marks, placed by absolute offsets.
        /// </summary>
        private Border m_Rahmen = new Border();
        private Canvas m_Flaeche = new Canvas();
        private Rectangle m_Balken = new Rectangle();
        private Rectangle m_Grenze1 = new Rectangle();
        private Rectangle m_Grenze2 = new Rectangle();
        private TextBlock m_MinText = new TextBlock();
        private TextBlock m_MaxText = new TextBlock();
        private bool m_Eingefroren = false;

        public RenveniaBargraphAlarmgrenzenElement()
        {
            // Clipping cuts off the part of a mark at a scale end that sits one unit left of the
            // canvas.
            m_Flaeche.ClipToBounds = true;
            m_Flaeche.Children.Add(m_Balken);
            m_Flaeche.Children.Add(m_Grenze1);
            m_Flaeche.Children.Add(m_Grenze2);
            m_Grenze1.Fill = m_Grenze2.Fill = new SolidColorBrush(Colors.Red);
            // Marks are 2 wide; Neuzeichnen shifts them left by 1 so they are centred on their
            // value.
            m_Grenze1.Width = m_Grenze2.Width = 2;
            m_Rahmen.Child = m_Flaeche;
            m_MaxText.HorizontalAlignment = HorizontalAlignment.Right;
            m_MinText.Foreground = m_MaxText.Foreground = new SolidColorBrush(Colors.Black);
            // Min text and max text share one grid cell; the max text is right-aligned, so the two
            // sit at opposite ends.
            Grid skala = new Grid();
            skala.Children.Add(m_MinText);
            skala.Children.Add(m_MaxText);
            // The first row takes the remaining height for the bar; the second row is as high as
            // the scale texts.
            Grid inhalt = new Grid();
            inhalt.RowDefinitions.Add(new RowDefinition());
            inhalt.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(skala, 1);
            inhalt.Children.Add(m_Rahmen);
            inhalt.Children.Add(skala);
            Content = inhalt;
            // The canvas size is known only after layout; each resize redraws, so bar length and
            // mark offsets follow the actual width and height.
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
            // Foreground is not registered through Eigenschaft and so has no Geaendert callback;
            // this override redraws on its changes.
            base.OnPropertyChanged(e);
            if (e.Property == ForegroundProperty)
            {
                Neuzeichnen();
            }
        }

        /// <summary>
        /// Die Stelle eines Wertes auf der Fläche, an den Enden der Skala begrenzt.
        /// </summary>
        private double Position(double wert)
        {
            // Example: scale 0 to 100 and canvas 200 wide. Value 25 gives a share of 0.25 and
            // offset 50, value 150 is clamped to 1 and gives 200, and value -10 gives 0.
            return m_Flaeche.ActualWidth * Math.Max(0.0, Math.Min(1.0, (wert - SkalierungMin) / (SkalierungMax - SkalierungMin)));
        }

        private void Neuzeichnen()
        {
            m_Rahmen.Background = Fill;
            RenveniaRahmenElement.RahmenZeichnen(m_Rahmen, Rahmen);
            m_MinText.Text = SkalierungMinString;
            m_MaxText.Text = SkalierungMaxString;
            double hoehe = m_Flaeche.ActualHeight;
            // A frozen element paints the bar Blaugrau instead of Foreground; the bar length still
            // follows Istwert.
            m_Balken.Fill = m_Eingefroren ? RenveniaRahmenElement.Blaugrau : Foreground;
            m_Balken.Width = Position(Istwert);
            m_Balken.Height = hoehe;
            m_Grenze1.Height = m_Grenze2.Height = hoehe;
            // Half the window counts only for Fenster; for Min and Max it is 0, so both marks get
            // the same offset and only the first shows. Example: scale 0 to 100, canvas 200 wide,
            // Grenzwert 50, Fensterbreite 20: the marks go to 80 - 1 = 79 and 120 - 1 = 119.
            double halbesFenster = Alarm1Alarmtyp == Alarmtyp.Fenster ? Alarm1Fensterbreite / 2 : 0.0;
            Canvas.SetLeft(m_Grenze1, Position(Alarm1Grenzwert - halbesFenster) - 1);
            Canvas.SetLeft(m_Grenze2, Position(Alarm1Grenzwert + halbesFenster) - 1);
            // Visibility is set on each redraw, so changing Alarm1Alarmtyp alone shows or hides
            // the marks.
            m_Grenze1.Visibility = Alarm1Alarmtyp == Alarmtyp.Kein ? Visibility.Collapsed : Visibility.Visible;
            m_Grenze2.Visibility = Alarm1Alarmtyp == Alarmtyp.Fenster ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
