/*
 * Registers a Xamarin.Forms effect under the "ValvaLor" group, named after the core
 * TransparentSelectableEffect type. On Android it gives the attached native control the theme's
 * selectable-item background, which is the standard touch feedback drawable.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ResolutionGroupName("ValvaLor")]
[assembly: ExportEffect(typeof(ValvaLor.Cobalt.Droid.Effects.AndroidTransparentSelectableEffect), nameof(ValvaLor.Cobalt.Core.Effects.TransparentSelectableEffect))]

namespace ValvaLor.Cobalt.Droid.Effects
{
    public class AndroidTransparentSelectableEffect : PlatformEffect
    {
        public AndroidTransparentSelectableEffect()
        {
        }

        protected override void OnAttached()
        {
            try
            {
                // Initialize transparent ripple 
                var outValue = new Android.Util.TypedValue();
                // The third argument resolves references, so ResourceId holds the drawable that is
                // applied next. Any failure here is only logged to the console, and the background
                // stays as it was.
                Android.App.Application.Context.Theme.ResolveAttribute(Android.Resource.Attribute.SelectableItemBackground, outValue, true);
                Control.SetBackgroundResource(outValue.ResourceId);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Cannot set property on attached control. Error: {0}", ex.Message);
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
