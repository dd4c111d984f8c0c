/*
 * Makes a text control shrink its font uniformly to fit its bounds, holding it to a single line.
 */
using Android.OS;
using Android.Widget;
using AndroidX.Core.Widget;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.AutoResizeEffect), "AutoResizeEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class AutoResizeEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control is TextView textControl)
            {
                // With one line allowed, auto-sizing shrinks the text instead of wrapping it onto
                // more lines.
                textControl.SetMaxLines(1);

                // The native auto-size API exists from Android 8.0, so older versions go through
                // the AndroidX TextViewCompat helper with the same uniform mode.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    textControl.SetAutoSizeTextTypeWithDefaults(Android.Widget.AutoSizeTextType.Uniform);
                }
                else
                {
                    TextViewCompat.SetAutoSizeTextTypeWithDefaults(textControl, (int)AutoSizeTextType.Uniform);
                }
            }
            else if (Control is Button buttonControl)
            {
                buttonControl.SetAutoSizeTextTypeWithDefaults(Android.Widget.AutoSizeTextType.Uniform);
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
