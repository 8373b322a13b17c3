using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using Renvenia.RenveniaBasics;

namespace Renvenia.Converter
{
    public class Int2RuntimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be an int; seconds or other units are as RenveniaLaufzeit takes them.
            int wert = (int)value;
            RenveniaLaufzeit jZeit = new RenveniaLaufzeit(wert);
            // Passing true selects a variant of the runtime text chosen by RenveniaLaufzeit.
            string strZeit = jZeit.getLaufzeitString(true);
            return strZeit;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strZeit = (string)value;
            // Returns the seconds as an int, the type of the bound source, parsed from the edited text.
            RenveniaLaufzeit jZeit = new RenveniaLaufzeit();
            jZeit.PushRenveniaDateTimeString(strZeit);

            return (int)jZeit.Laufzeit.TotalSeconds;
        }
    }
}
