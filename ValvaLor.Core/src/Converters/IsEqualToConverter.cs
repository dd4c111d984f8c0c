/*
 * Compares value and parameter as decimals, so an int 1 and the string "1" are equal; a null value
 * converts to 0, and non-numeric text throws.
 */
using System;

using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsEqualToConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var originalValue = System.Convert.ToDecimal(value);
            if (originalValue == System.Convert.ToDecimal(parameter))
                return true;

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
