/*
 * True when the value, converted to decimal, is strictly greater than the parameter converted the
 * same way; null converts to 0. Example: value 5 with "3" gives true, 3 with "3" false.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsGreaterThanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var originalValue = System.Convert.ToDecimal(value);
            if (originalValue > System.Convert.ToDecimal(parameter))
                return true;

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
