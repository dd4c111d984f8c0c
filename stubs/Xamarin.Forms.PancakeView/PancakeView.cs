// Stand-in for Xamarin.Forms.PancakeView.PancakeView: a ContentView with the rounded corners and
// shadow flag the XAML sets.
namespace Xamarin.Forms.PancakeView
{
    /// <summary>
    /// Only CornerRadius and HasShadow exist here; the library's PancakeView also has border,
    /// gradient and other properties.
    /// </summary>
    public class PancakeView : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(PancakeView), default(CornerRadius));
        public static readonly BindableProperty HasShadowProperty =
            BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(PancakeView), false);

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }
    }
}
