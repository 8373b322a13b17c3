/*
 * Formats a double for display. The number of decimals comes from Nachkommastellen, read as a
 * SystemIO.TKomma format and reduced as the magnitude grows. The decimal separator is
 * configurable, and NaN and the infinities get fixed markers. Convert first derives the decimals
 * with spezifischeNachkommastellen, builds a NumberFormatInfo from them and the separator, then
 * hands it to spezifischeStringWandlung. Both settings are dependency properties so they can be
 * set or bound in XAML. The conversion is one-way.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Extern.RenveniaDiconTouchKonfigSystemIO;
using System.Globalization;

namespace Renvenia.Converter
{
    public class Double2FormatedStringConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// Stored as int and cast to SystemIO.TKomma in Convert; the default is 0.
        /// </summary>
        public static readonly DependencyProperty NachkommastellenProperty =
        DependencyProperty.Register("Nachkommastellen", typeof(int),
            typeof(Double2FormatedStringConverter), new PropertyMetadata(0));

        public int Nachkommastellen
        {
            get { return (int)GetValue(NachkommastellenProperty); }
            set { SetValue(NachkommastellenProperty, value); }
        }

        public static readonly DependencyProperty DezimalTrennzeichenProperty =
        DependencyProperty.Register("DezimalTrennzeichen", typeof(string),
        typeof(Double2FormatedStringConverter), new PropertyMetadata(" "));

        public string DezimalTrennzeichen
        {
            // A null or empty setting falls back to a single space. This keeps
            // NumberDecimalSeparator from receiving an empty string, which NumberFormatInfo
            // rejects.
            get 
            { 
                String meinTrennZeichen = (string)GetValue(DezimalTrennzeichenProperty);
                if (String.IsNullOrEmpty(meinTrennZeichen))
                {
                    return " ";
                }
                else
                {
                    return (string)GetValue(DezimalTrennzeichenProperty); 
                }
            }
            set { SetValue(DezimalTrennzeichenProperty, value); }
        }


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be a boxed double, or this cast throws.
            double dWert = (double)value;
            SystemIO.TKomma jNk = (SystemIO.TKomma)Nachkommastellen;
            NumberFormatInfo fInfo = new NumberFormatInfo();
            fInfo.NumberDecimalDigits = spezifischeNachkommastellen(dWert, jNk);
            fInfo.NumberDecimalSeparator = this.DezimalTrennzeichen;
            // With a single group size of 0 the integer digits stay ungrouped, e.g. 12345.6
            // becomes "12346".
            fInfo.NumberGroupSizes = new int[] { 0 };
            fInfo.NumberGroupSeparator = "'";
            return spezifischeStringWandlung((double)value, fInfo);
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Public and static, so other code can format a value with its own NumberFormatInfo.
        /// Finite values use the "N" format, and NaN, negative infinity and positive infinity get
        /// their five-character markers.
        /// </summary>
        public static string spezifischeStringWandlung(double dWert, NumberFormatInfo formatInfo)
        {
            string renveniaProzBodWert = "";

            if (Double.IsNaN(dWert))
            {
                renveniaProzBodWert = "-----";
            }
            else if (Double.IsNegativeInfinity(dWert))
            {
                renveniaProzBodWert = "<<<<<";
            }
            else if (Double.IsPositiveInfinity(dWert))
            {
                renveniaProzBodWert = ">>>>>";
            }
            else
            {
                renveniaProzBodWert = String.Format(dWert.ToString("N", formatInfo));
            }

            return renveniaProzBodWert;
        }

        /// <summary>
        /// Maps the format to a decimal count, then caps it by magnitude. Example: _XpXXXX gives 4,
        /// and 123.456 is at least 100, so the count is capped to 2 and the text becomes "123 46"
        /// with the default separator.
        /// </summary>
        static int spezifischeNachkommastellen(double dWert, SystemIO.TKomma renveniaKomma)
        {
            int stellen = 0;
            // The absolute value is used, so negative numbers get the same caps, e.g. -1500 with 4
            // requested decimals ends with 1 decimal and reads "-1500 0".
            dWert = System.Math.Abs(dWert);

            // _Auto is treated like four decimals; a value matching no case keeps 0 decimals.
            switch (renveniaKomma)
            {
                case SystemIO.TKomma._Auto:
                    {
                        stellen = 4;
                        break;
                    }

                case SystemIO.TKomma._XpXXXX:
                    {
                        stellen = 4;
                        break;
                    }

                case SystemIO.TKomma._XXpXXX:
                    {
                        stellen = 3;
                        break;
                    }

                case SystemIO.TKomma._XXXpXX:
                    {
                        stellen = 2;
                        break;
                    }

                case SystemIO.TKomma._XXXXpX:
                    {
                        stellen = 1;
                        break;
                    }

                case SystemIO.TKomma._XXXXXp:
                    {
                        stellen = 0;
                        break;
                    }
            }

            // From 10000 up there are never decimals. Below 10 the chosen count stands unchanged.
            if (dWert >= 10000)
            {
                stellen = 0;
            }
            else if (dWert >= 1000)
            {
                if (stellen > 1)
                {
                    stellen = 1;
                }
            }
            else if (dWert >= 100)
            {
                if (stellen > 2)
                {
                    stellen = 2;
                }
            }
            else if (dWert >= 10)
            {
                if (stellen > 3)
                {
                    stellen = 3;
                }
            }

            return stellen;
        }
    }
}
