/*
 * Registers a Xamarin.Forms platform effect named LetterSpacingEffect that, when attached on
 * Android, copies the element's attached letter spacing value onto its native TextView.
 */
using ValvaLor.Core.Effects;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.LetterSpacingEffect), "LetterSpacingEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    /// <summary>
    /// Sets letter spacing from the attached property, in em units.
    /// </summary>
    public class LetterSpacingEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            // TextView.LetterSpacing needs API 21 (Lollipop).
            if (Control is Android.Widget.TextView && Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
            {
                var control = Control as Android.Widget.TextView;
                var spacing = AttachedProperties.GetLetterSpacing(Element);
                // The attached value is narrowed to float, the type Android's LetterSpacing
                // property takes.
                control.LetterSpacing = (float)spacing;
            }
        }

        /// <summary>
        /// Detaching does not reset the view, so any spacing already applied stays in place.
        /// </summary>
        protected override void OnDetached()
        {
        }
    }
}
