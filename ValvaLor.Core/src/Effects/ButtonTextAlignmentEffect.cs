/*
 * Routes to the platform effect "ValvaLor.ButtonTextAlignmentEffect" and declares a TextAlignment
 * attached property, which is stored on each element rather than on the effect instance.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class ButtonTextAlignmentEffect: RoutingEffect
    {
        /// <summary>
        /// Elements that never set the property read ButtonTextAlignment.Left.
        /// </summary>
        public static readonly BindableProperty TextAlignmentProperty =
            BindableProperty.CreateAttached("TextAlignment", typeof(ButtonTextAlignment), typeof(ButtonTextAlignmentEffect), ButtonTextAlignment.Left);

        /// <summary>
        /// Both accessors work on any Element and read or write the same attached property.
        /// </summary>
        public static ButtonTextAlignment GetTextAlignment(Element view) => (ButtonTextAlignment)view.GetValue(TextAlignmentProperty);

        public static void SetTextAlignment(Element view, ButtonTextAlignment value) => view.SetValue(TextAlignmentProperty, value);


        /// <summary>
        /// The resolve id is "ValvaLor." plus the class name, matched against the platform export.
        /// </summary>
        public ButtonTextAlignmentEffect() : base($"ValvaLor.{nameof(ButtonTextAlignmentEffect)}")
        {


        }
    }
}
