/*
 * Displays a scale with a channel label, lower and upper limit texts, a needle, and optional min
 * and max markers, each driven by a dependency property. Every property has a static change
 * callback that casts the sender and copies the new value straight onto one named child as text, a
 * shared brush, a left margin or a visibility. Positions are raw left-margin values in the
 * control's own units, so callers convert a measured value into a position themselves. Change
 * callbacks do not run for default values, so each child keeps its initial look until its property
 * is first set to something different.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renvenia.RenveniaGrafikBibliothek;

namespace Ressorcen
{
    public partial class RegistrierungSkala : UserControl
    {
        /// <summary>
        /// The three text properties default to the empty string and are shown exactly as given;
        /// nothing here parses or formats them.
        /// </summary>
        public static readonly DependencyProperty KanalBeschreibungProperty = DependencyProperty.Register("KanalBeschreibung", typeof(string), typeof(RegistrierungSkala), new PropertyMetadata("", KanalBeschreibungChanged));
        public static readonly DependencyProperty SkalierungsAnfangProperty = DependencyProperty.Register("SkalierungsAnfang", typeof(string), typeof(RegistrierungSkala), new PropertyMetadata("", SkalierungsAnfangChanged));
        public static readonly DependencyProperty SkalierungsEndeProperty = DependencyProperty.Register("SkalierungsEnde", typeof(string), typeof(RegistrierungSkala), new PropertyMetadata("", SkalierungsEndeChanged));
        /// <summary>
        /// This defaults to null; one brush serves all three texts and the needle, and setting null
        /// passes null to all four.
        /// </summary>
        public static readonly DependencyProperty FarbeSkalierungProperty = DependencyProperty.Register("FarbeSkalierung", typeof(Brush), typeof(RegistrierungSkala), new PropertyMetadata(null, FarbeSkalierungChanged));
        /// <summary>
        /// Positions default to 0.0 and are used without clamping, so a negative value gives a
        /// negative left margin.
        /// </summary>
        public static readonly DependencyProperty NadelPositionProperty = DependencyProperty.Register("NadelPosition", typeof(double), typeof(RegistrierungSkala), new PropertyMetadata(0.0, NadelPositionChanged));
        public static readonly DependencyProperty MinMarkePositionProperty = DependencyProperty.Register("MinMarkePosition", typeof(double), typeof(RegistrierungSkala), new PropertyMetadata(0.0, MinMarkePositionChange));
        public static readonly DependencyProperty MaxMarkePositionProperty = DependencyProperty.Register("MaxMarkePosition", typeof(double), typeof(RegistrierungSkala), new PropertyMetadata(0.0, MaxMarkePositionChange));
        /// <summary>
        /// Both markers default to Collapsed, but the callback skips the default, so they keep the
        /// visibility InitializeComponent gave them until set.
        /// </summary>
        public static readonly DependencyProperty MinMarkeSichtbarkeitProperty = DependencyProperty.Register("MinMarkeSichtbarkeit", typeof(Visibility), typeof(RegistrierungSkala), new PropertyMetadata(Visibility.Collapsed, MinMarkeSichtbarkeitChange));
        public static readonly DependencyProperty MaxMarkeSichtbarkeitProperty = DependencyProperty.Register("MaxMarkeSichtbarkeit", typeof(Visibility), typeof(RegistrierungSkala), new PropertyMetadata(Visibility.Collapsed, MaxMarkeSichtbarkeitChange));
        

        private static void KanalBeschreibungChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // e.NewValue holds the value just stored in KanalBeschreibung; each callback below
            // reads its new value the same way.
            RegistrierungSkala rs = sender as RegistrierungSkala;
            string kanalbeschreibung = (string)e.NewValue;

            rs.Kanalbezeichnung.Text = kanalbeschreibung;
        }


        private static void SkalierungsAnfangChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            string skalierungsAnfang = (string)e.NewValue;

            rs.UntererGrenzwert.Text = skalierungsAnfang;
        }


        private static void SkalierungsEndeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            string skalierungsEnde = (string)e.NewValue;

            rs.ObererGrenzwert.Text = skalierungsEnde;
        }



        /// <summary>
        /// The same Brush instance goes to all four elements, so a later colour change on that
        /// brush shows on all of them at once.
        /// </summary>
        private static void FarbeSkalierungChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            Brush farbeSkalierung = (Brush)e.NewValue;

            rs.ObererGrenzwert.TextColor = farbeSkalierung;
            rs.UntererGrenzwert.TextColor = farbeSkalierung;
            rs.Kanalbezeichnung.TextColor = farbeSkalierung;
            rs.Nadel.Fill = farbeSkalierung;
        }


        /// <summary>
        /// The needle is shifted 5 units left of the given position, so NadelPosition 100 gives a
        /// left margin of 95.
        /// </summary>
        private static void NadelPositionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            double nadelPosition = (double)e.NewValue;

            rs.Nadel.Margin = new Thickness(nadelPosition - 5, 0, 0, 0);
        }


        /// <summary>
        /// The min marker is shifted 7.5 units left, so MinMarkePosition 100 gives a left margin of
        /// 92.5.
        /// </summary>
        private static void MinMarkePositionChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            double minMarkePosition = (double)e.NewValue;

            rs.MinMarke.Margin = new Thickness(minMarkePosition - 7.5, 0, 0, 0);
        }


        /// <summary>
        /// Unlike the needle and the min marker, the max marker gets no offset, so MaxMarkePosition
        /// 100 gives a left margin of exactly 100.
        /// </summary>
        private static void MaxMarkePositionChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            double maxMarkePosition = (double)e.NewValue;

            rs.MaxMarke.Margin = new Thickness(maxMarkePosition,0,0,0);
        }


        /// <summary>
        /// A marker's visibility is independent of its position, and a hidden marker still takes on
        /// each new position as it is set.
        /// </summary>
        private static void MinMarkeSichtbarkeitChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            Visibility sichtbarkeit = (Visibility)e.NewValue;

            rs.MinMarke.Visibility = sichtbarkeit;
        }


        private static void MaxMarkeSichtbarkeitChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RegistrierungSkala rs = sender as RegistrierungSkala;
            Visibility sichtbarkeit = (Visibility)e.NewValue;

            rs.MaxMarke.Visibility = sichtbarkeit;
        }



        public RegistrierungSkala()
        {
            InitializeComponent();
        }





        /// <summary>
        /// These wrappers only call GetValue and SetValue, so bindings or styles that set the
        /// dependency properties directly reach the same callbacks.
        /// </summary>
        public string KanalBeschreibung
        {
            get
            {
                return (string)GetValue(KanalBeschreibungProperty);
            }
            set
            {
                SetValue(KanalBeschreibungProperty, value);
            }
        }


        public string SkalierungsAnfang
        {
            get
            {
                return (string)GetValue(SkalierungsAnfangProperty);
            }
            set
            {
                SetValue(SkalierungsAnfangProperty, value);
            }
        }


        public string SkalierungsEnde
        {
            get
            {
                return (string)GetValue(SkalierungsEndeProperty);
            }
            set
            {
                SetValue(SkalierungsEndeProperty, value);
            }
        }

        /// <summary>
        /// Reading this returns null until a brush has been assigned.
        /// </summary>
        public Brush FarbeSkalierung
        {
            get
            {
                return (Brush)GetValue(FarbeSkalierungProperty);
            }
            set
            {
                SetValue(FarbeSkalierungProperty, value);
            }
        }


        public double NadelPosition
        {
            get
            {
                return (double)GetValue(NadelPositionProperty);
            }
            set
            {
                SetValue(NadelPositionProperty, value);
            }
        }


        public double MinMarkePosition
        {
            get
            {
                return (double)GetValue(MinMarkePositionProperty);
            }
            set
            {
                SetValue(MinMarkePositionProperty, value);
            }
        }

        public double MaxMarkePosition
        {
            get
            {
                return (double)GetValue(MaxMarkePositionProperty);
            }
            set
            {
                SetValue(MaxMarkePositionProperty, value);
            }
        }


        public Visibility MinMarkeSichtbarkeit
        {
            get
            {
                return (Visibility)GetValue(MinMarkeSichtbarkeitProperty);
            }
            set
            {
                SetValue(MinMarkeSichtbarkeitProperty, value);
            }
        }

        public Visibility MaxMarkeSichtbarkeit
        {
            get
            {
                return (Visibility)GetValue(MaxMarkeSichtbarkeitProperty);
            }
            set
            {
                SetValue(MaxMarkeSichtbarkeitProperty, value);
            }
        }
    }
}
