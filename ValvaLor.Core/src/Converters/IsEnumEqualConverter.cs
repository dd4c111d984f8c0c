/*
 * Compares an enum value with a parameter given as a member name or number, both parsed into the
 * value's enum type, so parameter "Active" matches value Active; a null value or an unknown name
 * throws.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsEnumEqualConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var equal = Enum.Parse(value.GetType(), value.ToString()).Equals(Enum.Parse(value.GetType(), parameter.ToString()));
            return equal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
