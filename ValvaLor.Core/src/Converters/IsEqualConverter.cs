/*
 * Compares with Object.Equals, so the types must match: a string parameter "1" is not equal to an
 * int value 1.
 */
using System;

using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsEqualConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Object.Equals(value, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
