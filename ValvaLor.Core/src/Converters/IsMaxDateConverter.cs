/*
 * True when the DateTime value falls on the last day DateTime can hold, ignoring the time part; a
 * null or non-DateTime value throws at the cast.
 */
using System;

using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsMaxDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((DateTime)value).Date == DateTime.MaxValue.Date;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
