using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.LineSpacingEffect), "LineSpacingEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    /// <summary>
    /// Multiplies the font's line height by the shared LineSpacing value (1.5 gives one and a half lines).
    /// </summary>
    public class LineSpacingEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control is TextView textControl)
            {
                var spacing = ValvaLor.Core.Effects.LineSpacingEffect.GetLineSpacing(Element);
                // The added amount (1px) is the first argument and the multiplier the second, so
                // spacing 1.5 spaces the lines one and a half apart.
                textControl.SetLineSpacing(1, spacing);
                textControl.RequestLayout();
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
