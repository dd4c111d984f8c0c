// Stand-in for FFImageLoading.Forms.ImageSourceConverter: turns the text an image is named by into
// its source, an address into a UriImageSource and any other name into a file (app resource).
using System;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            if (Uri.TryCreate(value, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return new UriImageSource { Uri = uri };
            return ImageSource.FromFile(value);
        }
    }
}
