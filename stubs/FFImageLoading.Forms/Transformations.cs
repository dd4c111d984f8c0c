// Stand-in for the FFImageLoading.Forms attached tint (Transformations.Tint) the XAML sets on an
// Image: it keeps the colour on the element.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public static class Transformations
    {
        public static readonly BindableProperty TintProperty =
            BindableProperty.CreateAttached("Tint", typeof(Color), typeof(Transformations), Color.Default);

        public static Color GetTint(BindableObject view) => (Color)view.GetValue(TintProperty);

        public static void SetTint(BindableObject view, Color value) => view.SetValue(TintProperty, value);
    }
}
