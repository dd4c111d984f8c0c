/*
 * Routes to "ValvaLor.SafeAreaInsetEffect" and declares two attached properties that any
 * BindableObject can carry: InsetType, which defaults to Padding, and Reverse, which defaults to
 * false.
 */
using ValvaLor.Core.Helpers;
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class SafeAreaInsetEffect : RoutingEffect
    {
        public SafeAreaInsetEffect() : base($"ValvaLor.{nameof(SafeAreaInsetEffect)}")
        {
            
        }
        public static readonly BindableProperty InsetTypeProperty =
            BindableProperty.CreateAttached("InsetType", typeof(InsetType), typeof(SafeAreaInsetEffect), InsetType.Padding);

        /// <summary>
        /// The accessors take a BindableObject rather than an Element, so any bindable object can
        /// hold these values.
        /// </summary>
        public static InsetType GetInsetType(BindableObject view) => (InsetType)view.GetValue(InsetTypeProperty);

        public static void SetInsetType(BindableObject view, InsetType value) => view.SetValue(InsetTypeProperty, value);

        /// <summary>
        /// Reverse is a separate flag with its own accessors and is independent of InsetType.
        /// </summary>
        public static readonly BindableProperty ReverseProperty =
            BindableProperty.CreateAttached("Reverse", typeof(bool), typeof(SafeAreaInsetEffect), false);

        public static bool GetReverse(BindableObject view) =>(bool)view.GetValue(ReverseProperty);

        public static void SetReverse(BindableObject view, bool value) =>  view.SetValue(ReverseProperty, value);
    }
}
