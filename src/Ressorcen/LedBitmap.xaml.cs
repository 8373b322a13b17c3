/*
 * Draws an LED as two circles whose colours follow the bool dependency property LedAn. Setting
 * LedAn, through the property or through SetValue, runs the static change callback, which repaints
 * the stroke and fill of both circles with new brushes.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;

namespace Ressorcen
{
    public partial class LedBitmap : UserControl
    {
        public static readonly DependencyProperty LedAnProperty = DependencyProperty.Register("LedAn", typeof(bool), typeof(LedBitmap), new PropertyMetadata(false, LedBitmapLedAnChanged));

        /// <summary>
        /// This runs only when LedAn's value actually changes, never for the default false, so the
        /// off colours below are applied only after LedAn has first been true.
        /// </summary>
        private static void LedBitmapLedAnChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LedBitmap led = (LedBitmap)sender;

            if (led.LedAn)
            {
                // When on, the outer ring keeps the same dark stroke it has when off but gets a
                // red-orange fill, and the inner circle gets an orange edge over a pale green
                // fill.
                led.LedAussenkreis.Stroke = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 96, 96, 64));
                led.LedAussenkreis.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 224, 96, 64));

                led.LedInnenkreis.Stroke = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 224, 160, 64));
                led.LedInnenkreis.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 192, 220, 192));
            }
            else
            {
                led.LedAussenkreis.Stroke = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 96, 96, 64));
                // When off, both fills and the inner edge turn grey.
                led.LedAussenkreis.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 128, 128, 128));

                led.LedInnenkreis.Stroke = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 192, 192, 192));
                led.LedInnenkreis.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 192, 192, 192));
            }

        }

        public virtual bool LedAn
        {
            get
            {
                return (bool)GetValue(LedAnProperty);
            }
            set
            {
                SetValue(LedAnProperty, value);
            }
        }

        public LedBitmap()
        {
            InitializeComponent();
        }
    }
}
