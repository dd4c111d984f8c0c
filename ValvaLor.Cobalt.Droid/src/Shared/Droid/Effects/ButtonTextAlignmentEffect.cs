/*
 * Sets the horizontal text gravity of an Android button from an alignment value attached to the
 * Forms element, with left as the default and 15 pixels of top padding.
 */
using Android.Views;
using ValvaLor.Core.Effects;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.ButtonTextAlignmentEffect), "ButtonTextAlignmentEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class ButtonTextAlignmentEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control is Android.Widget.Button control)
            {
                control.Gravity = GravityFlags.Left;
                // Padding values are raw pixels, so the visible gap varies with screen density,
                // and any side or bottom padding is replaced with zero.
                control.SetPadding(0, 15, 0, 0);

                object alignment = Element.GetValue(ValvaLor.Core.Effects.ButtonTextAlignmentEffect.TextAlignmentProperty);

                // A missing or non-enum value falls through to the else branch. An enum value
                // outside the three cases keeps the Left gravity set above.
                if (alignment is ButtonTextAlignment buttonTextAlignment)
                {
                    switch (buttonTextAlignment)
                    {
                        case ButtonTextAlignment.Left:
                            control.Gravity = GravityFlags.Left;
                            break;
                        case ButtonTextAlignment.Center:
                            control.Gravity = GravityFlags.Center;
                            break;
                        case ButtonTextAlignment.Right:
                            control.Gravity = GravityFlags.Right;
                            break;
                    }
                }
                else
                {
                    control.Gravity = GravityFlags.Left;
                }
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
