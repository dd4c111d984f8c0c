/*
 * Negates a bool in both directions, so a two-way binding stays consistent; a null or non-bool
 * value throws at the unboxing cast.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class InverseBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
