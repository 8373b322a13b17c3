/*
 * Adds an integer offset given as the converter parameter to the bound int, e.g. value 5 with
 * parameter "-1" gives 4; ConvertBack is not supported.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Renvenia.Converter
{
    public class ManipulationIntegerWertConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int sumInt = (int)value;

            int convValue = 0;
            // The parameter must be a string or null. A null string converts to 0, text that is
            // not a number also gives 0, and a number outside the int range, negative ones
            // included, is taken as int.MaxValue.
            string convString = (string)parameter;

            try
            {
                convValue = System.Convert.ToInt32(convString);

            }
            catch (OverflowException)
            {
                convValue = int.MaxValue;
            }
            catch (FormatException)
            {
                convValue = 0;
            }

            sumInt += convValue;
            return sumInt;
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
