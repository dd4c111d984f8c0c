using ValvaLor.Api.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsExternalAccountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null gives false. Only the values 4 and 5 give true.
            return ((int?)value == 4 || (int?)value == 5);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
