// Stand-in for Xamarin.CommunityToolkit.Android.Effects.SemanticEffectRouterBase: a platform effect
// that hands the native view and its routing effect to Update when it is attached, and whenever the
// subclass asks.
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = global::Android.Views.View;

namespace Xamarin.CommunityToolkit.Android.Effects
{
    public abstract class SemanticEffectRouterBase<TEffect> : PlatformEffect where TEffect : RoutingEffect
    {
        protected abstract void Update(AView view, TEffect effect);

        protected void Update()
        {
            var view = Control ?? Container;
            var effect = Element?.Effects.OfType<TEffect>().FirstOrDefault();
            if (view != null && effect != null)
                Update(view, effect);
        }

        protected override void OnAttached() => Update();

        protected override void OnDetached()
        {
        }
    }
}
