/*
 * Attached color properties let markup set a thumb color and an on and off color on a view. The
 * first change to any of them attaches a single instance of this routing effect to that view, and
 * the effect stays attached even if the colors are later reset.
 */
namespace ValvaLor.Core.Effects
{
    using System.Linq;
    using Xamarin.Forms;

    public class ChangeColorSwitchEffect : RoutingEffect
    {
        /// <summary>
        /// All three properties share the Color.Default default and the OnColorChanged callback, so
        /// setting a color that differs from the current value triggers the attach step.
        /// </summary>
        public static readonly BindableProperty ThumbColorProperty =
            BindableProperty.CreateAttached("ThumbColor", typeof(Color), typeof(ChangeColorSwitchEffect), Color.Default, propertyChanged: OnColorChanged);

        public static readonly BindableProperty TrueColorProperty =
            BindableProperty.CreateAttached("TrueColor", typeof(Color), typeof(ChangeColorSwitchEffect), Color.Default, propertyChanged: OnColorChanged);

        public static readonly BindableProperty FalseColorProperty =
            BindableProperty.CreateAttached("FalseColor", typeof(Color), typeof(ChangeColorSwitchEffect), Color.Default, propertyChanged: OnColorChanged);

        /// <summary>
        /// These static Get and Set pairs are the accessors markup uses for the attached names. An
        /// unset value reads back as Color.Default.
        /// </summary>
        public static Color GetThumbColor(BindableObject view) => (Color)view.GetValue(ThumbColorProperty);
        public static void SetThumbColor(BindableObject view, Color color) => view.SetValue(ThumbColorProperty, color);
        public static Color GetTrueColor(BindableObject view) => (Color)view.GetValue(TrueColorProperty);
        public static void SetTrueColor(BindableObject view, Color color) => view.SetValue(TrueColorProperty, color);
        public static Color GetFalseColor(BindableObject view) => (Color)view.GetValue(FalseColorProperty);
        public static void SetFalseColor(BindableObject view, Color color) => view.SetValue(FalseColorProperty, color);

        // Setting a color adds the effect to the switch once; the platform effect reads the colors.
        static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a View has an effects list, so other bindable objects keep the value but get no
            // effect.
            if (bindable is View view && !view.Effects.OfType<ChangeColorSwitchEffect>().Any())
                view.Effects.Add(new ChangeColorSwitchEffect());
        }

        /// <summary>
        /// The name must match the effect registered on the platform side, or the effect is not
        /// applied.
        /// </summary>
        public ChangeColorSwitchEffect()
            : base("ValvaLor.ChangeColorSwitchEffect") { }
    }
}
