// Stand-in for the FFImageLoading.Forms attached tint (Transformations.Tint) the XAML sets on an
// Image: it keeps the colour on the element.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public static class Transformations
    {
        public static readonly BindableProperty TintProperty =
            BindableProperty.CreateAttached("Tint", typeof(Color), typeof(Transformations), Color.Default);

    }
}
