/*
 * Formats a micro-deposit amount as currency, and reads typed text back as a decimal amount above
 * zero and below one.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class MicroDepositEntryConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // If parsing fails, val stays 0, so unparsable input shows as zero in the current
            // culture's currency format.
            decimal.TryParse(value.ToString(), out var val);
            return val.ToString("C");
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // All non-digits are stripped and the remaining digits are read as cents: "$0.42"
            // gives "042", then 42, then 0.42 below.
            var strVal = System.Text.RegularExpressions.Regex.Replace(value.ToString(), @"\D", "");

            if (strVal.Length <= 0)
                return 0m;

            if (!long.TryParse(strVal, out var longval))
                return 0m;

            if (!(longval > 0))
                return 0m;

            var retVal = (decimal)longval / 100;

            // Results of one dollar or more fall back to 0, so typing "$1.50" yields 0.
            return retVal <= 0 || retVal >= 1 ? 0 : retVal;
        }
    }
}
