using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// Turns an expanded (true) state into a half turn, for rotating an expand arrow.
    /// </summary>
    public class BooleanToDegreesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? 180d : 0d;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
