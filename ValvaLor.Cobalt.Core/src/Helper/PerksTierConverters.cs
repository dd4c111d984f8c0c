using System;
using System.Collections;
using System.Globalization;
using ValvaLor.Core.Models.Perks;
using Xamarin.Forms;

namespace ValvaLor.Cobalt.Core.Helper
{
    /// <summary>
    /// The item of a list at the index given as parameter, as text; nothing past the end.
    /// </summary>
    public class ElementItemsSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var index = System.Convert.ToInt32(parameter);
            return value is IList list && index < list.Count ? list[index]?.ToString() : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Text in the case the parameter names.
    /// </summary>
    public class StringCaseConverter : IValueConverter
    {
        public enum ConversionTypes
        {
            UpperAllCase,
            LowerAllCase
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => parameter is ConversionTypes.LowerAllCase ? (value as string)?.ToLower(culture) : (value as string)?.ToUpper(culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// A tier's border takes the tier's colour (hex parameter) while a qualifier is selected.
    /// </summary>
    public class ColorBorderSelectedTierTag : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is Qualifier ? Color.FromHex((string)parameter) : Color.Transparent;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
