/*
 * Attached properties for any bindable host; both go through Apply, which keeps at most one
 * EntryLineColorEffect on a View and adds or removes it.
 */
using System.Linq;
using ValvaLor.Core.Effects;
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Attached properties that give an Entry the EntryLineColorEffect: setting LineColor (or
    /// ApplyLineColor true) adds the effect, ApplyLineColor false removes it. The platform effect
    /// reads LineColor.
    /// </summary>
    public static class LineColorBehavior
    {
        public static readonly BindableProperty ApplyLineColorProperty = BindableProperty.CreateAttached("ApplyLineColor", typeof(bool), typeof(LineColorBehavior), false,
            propertyChanged: (b, o, n) => Apply(b as View, (bool)n));

        /// <summary>
        /// Any change of LineColor adds the effect, even while ApplyLineColor is false; leaving it
        /// at Color.Default raises no change, so nothing is added.
        /// </summary>
        public static readonly BindableProperty LineColorProperty = BindableProperty.CreateAttached("LineColor", typeof(Color), typeof(LineColorBehavior), Color.Default,
            propertyChanged: (b, o, n) => Apply(b as View, true));

        public static bool GetApplyLineColor(BindableObject view) => (bool)view.GetValue(ApplyLineColorProperty);

        public static void SetApplyLineColor(BindableObject view, bool value) => view.SetValue(ApplyLineColorProperty, value);

        public static Color GetLineColor(BindableObject view) => (Color)view.GetValue(LineColorProperty);

        public static void SetLineColor(BindableObject view, Color value) => view.SetValue(LineColorProperty, value);

        private static void Apply(View view, bool apply)
        {
            // Hosts that aren't Views arrive as null and are ignored.
            if (view == null)
                return;

            // Checking for an existing effect before adding stops repeated true values or colour
            // changes from stacking effects.
            var effect = view.Effects.OfType<EntryLineColorEffect>().FirstOrDefault();
            if (apply && effect == null)
                view.Effects.Add(new EntryLineColorEffect());
            else if (!apply && effect != null)
                view.Effects.Remove(effect);
        }
    }
}
