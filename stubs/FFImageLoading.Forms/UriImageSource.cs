// Stand-in for the UriImageSource the XAML names under FFImageLoading.Forms: an image source that
// downloads the image at Uri when it is shown.
using System;
using System.Net.Http;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class UriImageSource : StreamImageSource
    {
        static readonly HttpClient _http = new HttpClient();

        public UriImageSource() => Stream = token => _http.GetStreamAsync(Uri, token);

        [TypeConverter(typeof(Xamarin.Forms.UriTypeConverter))]
        public Uri Uri { get; set; }

        public bool CachingEnabled { get; set; } = true;

        public TimeSpan CacheDuration { get; set; } = TimeSpan.FromDays(1);
    }
}
