/*
 * Shows the last four characters of an account-number string, and returns null for anything that
 * is not a string.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class AccountNumberLastFourConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var x = value as string;

            if (x == null) return null;
            // Padding to nine characters with zeros keeps short numbers at four digits: "12"
            // becomes "000000012" and then "0012".
            x = x.PadLeft(9, '0');
            return x.Substring(x.Length - 4) ?? "";
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotImplementedException();
    }
}
