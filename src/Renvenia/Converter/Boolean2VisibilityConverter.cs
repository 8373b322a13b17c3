/*
 * Two-way mapping between bool and Visibility: true gives Visible and anything else gives
 * Collapsed. The parameter string "invers" swaps the result in both directions.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;

namespace Renvenia.Converter
{
    public class Boolean2VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool visible = false;

            // A non-bool value yields Collapsed even with "invers", since the swap only runs
            // inside this branch. The value must not be null, because GetType is called on it.
            if (value.GetType() == typeof(bool))
            {
                visible = (bool)value;

                if (parameter != null)
                {
                    if ((parameter.GetType() == typeof(string)) && ((string)parameter == "invers"))
                    {
                        visible = !visible;
                    }
                }

            }

            if (visible)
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
            // Only Visibility.Visible counts as true here; Collapsed, or a value of another type,
            // gives false before the optional swap.
            bool visible = (value is Visibility) && ((Visibility)value == Visibility.Visible);

            if ((parameter is string) && ((string)parameter == "invers"))
            {
                visible = !visible;
            }

            return visible;
        }
    }
}
