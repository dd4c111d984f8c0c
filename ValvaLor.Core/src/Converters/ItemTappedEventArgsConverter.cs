/*
 * Unwraps the tapped item from list tap event arguments, so a binding or command receives the item
 * itself rather than the event object.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class ItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var args = value as ItemTappedEventArgs;
            // Any value that is not ItemTappedEventArgs, null included, fails fast with an
            // ArgumentException instead of passing through.
            if (args == null)
            {
                throw new ArgumentException("Expected TappedEventArgs as value", "value");
            }
            return args.Item;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
