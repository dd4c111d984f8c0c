using System;
using System.Globalization;

using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// The text in the case its parameter names: "ToUpper" or "ToLower"; any other parameter leaves it as it is.
    /// </summary>
    public class StringFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value?.ToString();
            switch (parameter as string)
            {
                case "ToUpper": return text?.ToUpper(culture);
                case "ToLower": return text?.ToLower(culture);
                default: return text;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
