using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// Web view that shows the PDF at Uri (a local file path, or a file name the page ships);
    /// setting Uri points the view's Source at it.
    /// </summary>
    public class PDFView : WebView
    {
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(nameof(Uri), typeof(string), typeof(PDFView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((PDFView)bindable).Source = newValue as string);

        public string Uri
        {
            get => (string)GetValue(UriProperty);
            set => SetValue(UriProperty, value);
        }
    }
}
