/*
 * Formats a numeric value as US dollar text, with an optional decimal count taken from the binding
 * parameter. ConvertBack passes the value through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class ToMoneyValueConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // With no parameter, zero short-circuits to "$0" instead of "$0.00"; with a parameter,
            // zero follows the requested format.
            if (parameter == null && System.Convert.ToDecimal(value) == 0)
            {
                return "$0";
            }
            var stringFormat = "{0:C}";
            // A parameter of "0" gives {0:C0}, so 1234.4 shows as "$1,234". A parameter that is
            // not an integer keeps the default two-digit currency format.
            if (parameter != null && Int32.TryParse(System.Convert.ToString(parameter), out var parameterFormat))
            {
                stringFormat = "{0:C" + parameterFormat + "}";
            }
            var decimalValue = System.Convert.ToDecimal(value);
            var cultureInfo = CultureInfo.CreateSpecificCulture("en-US");
            // Pattern 1 forces negatives into leading-minus form, as "-$5.00". The culture is
            // created fresh on each call, so this change touches no shared culture.
            cultureInfo.NumberFormat.CurrencyNegativePattern = 1;
            return String.Format(cultureInfo, stringFormat, decimalValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
