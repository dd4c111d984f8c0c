/*
 * True only when the value is a boxed short and the parameter's text parses to the same short; an
 * int value, or a parameter outside the short range such as "40000", gives false.
 */
using System;

using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsEqualToShortConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            short parsedParam = 0;
            if (!(value is short))
                return false;
            // The parameter must not be null, since its text is parsed.
            if (!short.TryParse(parameter.ToString(), out parsedParam))
                return false;

            return value.Equals(parsedParam);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
