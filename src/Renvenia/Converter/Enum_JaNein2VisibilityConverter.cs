/*
 * One-way mapping from SystemIO.TFktJaNein to Visibility: _ja gives Visible and every other value
 * Collapsed, while the parameter "invers" swaps the two; ConvertBack is not supported.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Extern.RenveniaDiconTouchKonfigSystemIO;

namespace Renvenia.Converter
{
    public class Enum_JaNein2VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is unboxed to TFktJaNein, so a null or a value of an unrelated type throws
            // here.
            SystemIO.TFktJaNein jaNeinEmnum = (SystemIO.TFktJaNein)value;

            // Any parameter other than the string "invers" falls through to the normal mapping
            // below.
            if (parameter != null)
            {
                if ((parameter.GetType() == typeof(string)) && ((string)parameter == "invers"))
                {
                    if (jaNeinEmnum == SystemIO.TFktJaNein._ja)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
            }

            if (jaNeinEmnum == SystemIO.TFktJaNein._ja)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
