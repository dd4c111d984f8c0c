using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// Converts a bound T into an R: a value that already is an R passes through CastCall,
    /// anything else is read as a T by CreateT and turned into an R by GetOrCreateR.
    /// </summary>
    public abstract class BaseValueConverter<R, T> : IValueConverter
    {
        protected virtual T CreateT(object o) => o is T t ? t : default;

        protected virtual R CastCall(object o) => (R)o;

        protected abstract R GetOrCreateR(object o, T a);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is R ? CastCall(value) : GetOrCreateR(value, CreateT(value));

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
