/*
 * Routes to "ValvaLor.LineSpacingEffect" and declares a float LineSpacing attached property that
 * defaults to 1.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class LineSpacingEffect:RoutingEffect
    {
        public LineSpacingEffect() : base($"ValvaLor.{nameof(LineSpacingEffect)}")
        {
            
        }

        public static readonly BindableProperty LineSpacingProperty =
            BindableProperty.CreateAttached($"LineSpacing", typeof(float), typeof(LineSpacingEffect), 1f);

        /// <summary>
        /// The getter unboxes to float, so the stored value must be a float: set it through
        /// SetLineSpacing, not as a double.
        /// </summary>
        public static float GetLineSpacing(Element view) => (float)view.GetValue(LineSpacingProperty);

        public static void SetLineSpacing(Element view, float value) =>
            view.SetValue(LineSpacingProperty, value);





    }
}
