/*
 * Routes to "ValvaLor.DatePickerDisabledEffect" and declares a DisabledTextColor attached property
 * that defaults to Silver.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class DatePickerDisabledEffect : RoutingEffect
    {
        public DatePickerDisabledEffect() : base($"ValvaLor.{nameof(DatePickerDisabledEffect)}")
        {
            
        }

        public static readonly BindableProperty DisabledTextColorProperty =
            BindableProperty.CreateAttached("DisabledTextColor", typeof(Color), typeof(PickerFontEffect), Color.Silver);

        /// <summary>
        /// The color is stored on the element itself, so each picker can carry its own disabled
        /// color.
        /// </summary>
        public static void SetDisabledTextColor(Element view, Color color) => view.SetValue(DisabledTextColorProperty, color);

        public static Color GetDisabledTextColor(Element view) => (Color)view.GetValue(DisabledTextColorProperty);
    }
}
