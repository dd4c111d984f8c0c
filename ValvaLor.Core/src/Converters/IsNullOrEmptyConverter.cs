/*
 * Binding converter that yields true when the value is null or its ToString text is empty, so
 * non-string values are judged by their text form. Converting back always throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// True for null or an empty text.
    /// </summary>
    public class IsNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => string.IsNullOrEmpty(value?.ToString());

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
