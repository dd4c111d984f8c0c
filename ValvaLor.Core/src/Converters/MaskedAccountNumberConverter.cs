/*
 * Masks an account number string as five X characters followed by its last four characters, and
 * gives null for a null or non-string value.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class MaskedAccountNumberConverter : IValueConverter
    {
        // 5 x's and the last four digits of the number
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var accN = value as string;
            if (accN == null) return null;
            // Padding to nine characters guarantees four characters to take, so "123" becomes
            // "000000123" and displays as "XXXXX0123".
            accN = accN.PadLeft(9, '0');
            return "XXXXX" + accN.Substring(accN.Length - 4);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
