using System;
using System.Globalization;
using System.Text;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// Lays the digits of the value into the mask given as parameter, where each X takes the next
    /// digit: "5551234567" with "XXX-XXX-XXXX" gives "555-123-4567". Digits beyond the mask are
    /// dropped; a value without digits is returned unchanged.
    /// </summary>
    public class MaskedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value?.ToString();
            var mask = parameter?.ToString();
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(mask))
                return text;

            var digits = new StringBuilder();
            foreach (var c in text)
                if (char.IsDigit(c))
                    digits.Append(c);
            if (digits.Length == 0)
                return text;

            var result = new StringBuilder();
            var next = 0;
            foreach (var c in mask)
            {
                if (next == digits.Length)
                    break;
                result.Append(c == 'X' ? digits[next++] : c);
            }
            return result.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
