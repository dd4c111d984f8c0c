/*
 * On Android 8.0 (API 26) and later, marks a text control with an autofill hint so autofill
 * services can offer an SMS one-time code. Other controls and older versions are left unchanged,
 * and detaching does nothing.
 */
using Android.OS;
using Android.Widget;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Forms.Platform.Android;


[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.AutoFillEffect), "AutoFillEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class AutoFillEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control is TextView textControl)
            {
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.O)
                {
                    textControl.SetAutofillHints("smsOTPCode");
                }
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
