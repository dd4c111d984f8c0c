/*
 * Gives an Android button a separate text color for its disabled state while keeping its current
 * enabled color. OnAttached saves the button's original color list and installs a two-state list.
 * OnDetached puts the saved list back and clears it, so attaching again starts from the button's
 * own colors.
 */
using Android.Content.Res;
using ValvaLor.Core.Effects;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.DisabledTextColorEffect), "DisabledTextColorEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class DisabledTextColorEffect : PlatformEffect
    {
        ColorStateList originalColorStateList;

        protected override void OnAttached()
        {
            if (Control is Android.Widget.Button control)
            {
                // A negative attribute means the state is not set, so the second entry matches a
                // disabled button. The first matching entry wins, which makes the order
                // significant.
                var states = new[]
                {
                    new[] {Android.Resource.Attribute.StateEnabled}, // enabled
                    new[] {-Android.Resource.Attribute.StateEnabled}, // disabled
                };

                var disableColor = AttachedProperties.GetTextColor(Element).ToAndroid();

                // DefaultColor is the color used when no state entry matches, and it is taken here
                // as the enabled color.
                var defaultTextColor = control.TextColors.DefaultColor;

                originalColorStateList = control.TextColors;

                var colors = new int[]
                {
                    defaultTextColor, // enabled
                    (int) disableColor // disabled
                };

                var sl = new ColorStateList(states, colors);


                control.SetTextColor(sl);
            }
        }

        protected override void OnDetached()
        {
            if (Control is Android.Widget.Button control)
            {
                // We need to restore the Controls original ColorStateList to prevent duplicate disabled colors.

                if (originalColorStateList != null)
                {
                    try
                    {
                        // Errors from a control that was already torn down are ignored, and the
                        // saved list is still cleared below.
                        control?.SetTextColor(originalColorStateList);
                    }
                    catch (System.NullReferenceException)
                    {

                    }
                    catch (System.ObjectDisposedException)
                    {

                    }
                    catch (Java.Lang.NullPointerException)
                    {

                    }

                    originalColorStateList = null;
                }
            }
        }
    }
}
