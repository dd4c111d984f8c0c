// Stand-in for Xamarin.CommunityToolkit.Converters: the converters the project uses, each also a
// markup extension ({xct:IsNotNullOrEmptyConverter}) as in the toolkit.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xamarin.CommunityToolkit.Converters
{
    public abstract class ValueConverterExtension : BindableObject, IMarkupExtension<IValueConverter>
    {
        public IValueConverter ProvideValue(IServiceProvider serviceProvider) => (IValueConverter)this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ((IMarkupExtension<IValueConverter>)this).ProvideValue(serviceProvider);
    }

    public class InvertedBoolConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Invert(value);

        static bool Invert(object value) => value is bool b
            ? !b
            : throw new ArgumentException("Value is not a valid boolean", nameof(value));
    }

    public class IsNullOrEmptyConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => IsNullOrEmpty(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

        internal static bool IsNullOrEmpty(object value) => value switch
        {
            null => true,
            string s => string.IsNullOrWhiteSpace(s),
            IEnumerable e => !e.GetEnumerator().MoveNext(),
            _ => false
        };
    }

    public class IsNotNullOrEmptyConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !IsNullOrEmptyConverter.IsNullOrEmpty(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }

    /// <summary>Turns ItemTappedEventArgs into the tapped item.</summary>
    public class ItemTappedEventArgsConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            null => null,
            ItemTappedEventArgs args => args.Item,
            _ => throw new ArgumentException("Expected value to be of type ItemTappedEventArgs", nameof(value))
        };

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }

    /// <summary>Turns a byte array into an ImageSource that reads it.</summary>
    public class ByteArrayToImageSourceConverter : ValueConverterExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            if (value is byte[] bytes)
                return ImageSource.FromStream(() => new MemoryStream(bytes));
            throw new ArgumentException("Expected value to be of type byte[].", nameof(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
