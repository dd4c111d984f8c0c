using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// Shows an enum value of T by its [Description], or by its name where it has none.
    /// </summary>
    public class EnumDescriptionConverter<T> : IValueConverter where T : struct, Enum
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is T item))
                return null;
            var name = item.ToString();
            return typeof(T).GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
