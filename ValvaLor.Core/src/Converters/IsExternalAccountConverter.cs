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
            // Null gives false. Only the values 4 and 5 give true. The value comes as an account
            // type (an enum), so it is read as its number.
            var type = value == null ? (int?)null : System.Convert.ToInt32(value);
            return (type == 4 || type == 5);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
