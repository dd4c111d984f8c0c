/*
 * Shows a nullable decimal percentage as a whole number without a percent sign, dropping the
 * fraction. Entered text, with or without a trailing percent sign, is parsed back to a decimal.
 */
using ValvaLor.Core.Utils;
using ValvaLor.Core.ViewModels.Shared;
using System;
using System.Globalization;
using Xamarin.Forms;


namespace ValvaLor.Core.Converters
{
    public class NullableDecimalToPercentStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a decimal, null included, displays as empty text.
            if (!(value is decimal?))
            {
                return string.Empty;
            }

            // Truncation drops the fraction toward zero, so 42.9 shows as "42" and -3.7 as "-3".
            var roundedPercent = Math.Truncate(MathUtils.ToDouble((decimal?)value));

            // A value that MathUtils.IsEmpty treats as empty shows as empty text.
            if (MathUtils.IsEmpty(roundedPercent))
            {
                return string.Empty;
            }
            
            return String.Format("{0:0}", roundedPercent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strValue = value as string;
            // Unlike the currency converter, blank text goes back as null.
            if (strValue == null || strValue.IsEmpty())
            {
                return null;
            }
            // "15%" is trimmed to "15" and parses to 15m; text that does not parse gives null.
            if (strValue.EndsWith("%"))
            {
                strValue = strValue.Substring(0, strValue.Length-1);
            }

            decimal outValue;
            if (decimal.TryParse(strValue, out outValue))
            {
                return outValue;

            }

            return null;
        }
    }
}
