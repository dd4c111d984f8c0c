// Stand-in for FFImageLoading.Forms.ImageSourceConverter: turns the text a page gives (a resource
// name, a file path or a web address) into the ImageSource that names it.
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
                return ImageSource.FromUri(uri);
            return ImageSource.FromFile(value);
        }
    }
}
