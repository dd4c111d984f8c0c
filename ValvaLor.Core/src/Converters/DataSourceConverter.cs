using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class DataSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              CultureInfo culture)
        {
            var list = value as IList;
            // Any value that is not an IList, not only null, is treated as empty and yields true.
            if (list == null) return true; // if null return true
            return list.Count == 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  CultureInfo culture)
        {
            // not needed because we don't have a two way data binding
            return value;
        }
    }
}
