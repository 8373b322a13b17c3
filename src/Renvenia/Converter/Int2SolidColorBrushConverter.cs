/*
 * One-way converter that turns an int colour value into a colour via RenveniaColorValue. It
 * returns the Color struct by default and the SolidColorBrush itself only when the parameter is
 * the string "NoRessource".
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Renvenia.RenveniaGrafikBibliothek;
using System.Windows.Media;

namespace Renvenia.Converter
{
    public class Int2SolidColorBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            SolidColorBrush scb;
            // The value must be an int colour value as RenveniaColorValue reads it.
            RenveniaColorValue jCV = new RenveniaColorValue((int)value);

            scb = jCV.ColorBrush;

            if (parameter != null)
            {
                // no converting nessercary -------------
                if ((parameter.GetType() == typeof(string)) && ((string)parameter == "NoRessource"))
                {
                    return scb;
                }
            }

            // Any other parameter, or none, returns the brush's Color rather than a brush.
            return scb.Color;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
