/*
 * Spaces a 16-character card number into four groups of four for display. Other strings and
 * non-strings pass through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class ViewableCardNumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var strValue = value as string;
            if (strValue == null || strValue.Length != 16) return value;
            // Each insert shifts later positions by one, which is why the gaps go at 4, 9 and 14.
            return strValue.Insert(4, " ").Insert(9, " ").Insert(14, " ");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
