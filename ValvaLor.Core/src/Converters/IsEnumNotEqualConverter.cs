/*
 * Returns true unless the value and the parameter, both parsed into the value's enum type from a
 * name or number, are the same member; a null value or an unknown name throws.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsEnumNotEqualConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var equal = Enum.Parse(value.GetType(), value.ToString()).Equals(Enum.Parse(value.GetType(), parameter.ToString()));
            return !equal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
