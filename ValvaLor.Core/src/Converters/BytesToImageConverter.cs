/*
 * Wraps a byte array as an ImageSource, and returns null for a null value.
 */
using System;
using System.IO;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class BytesToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;
            // A non-null value that is not a byte[] throws InvalidCastException.
            var imageAsBytes = (byte[])value;
            // The factory builds a fresh MemoryStream on every call, so the image can be read more
            // than once.
            return ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotImplementedException();
    }
}
