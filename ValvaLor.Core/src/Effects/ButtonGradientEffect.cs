/*
 * Declares an attached GradientColor property on visual elements, black by default, and a routing
 * effect that Xamarin.Forms resolves to the platform effect registered as
 * Xamarin.ButtonGradientEffect; SetGradientColor and GetGradientColor store and read the color.
 */
namespace ValvaLor.Core.Effects
{
    using Xamarin.Forms;

    public class ButtonGradientEffect : RoutingEffect
    {
        public static readonly BindableProperty GradientColorProperty =
            BindableProperty.CreateAttached ("GradientColor", typeof (Color), typeof (ButtonGradientEffect), Color.Black);

        public static void SetGradientColor (VisualElement view, Color color)
        {
            view.SetValue (GradientColorProperty, color);
        }

        public static Color GetGradientColor (VisualElement view)
        {
            return (Color) view.GetValue (GradientColorProperty);
        }

        public ButtonGradientEffect () : base ("Xamarin.ButtonGradientEffect")
        {
        }
    }
}
