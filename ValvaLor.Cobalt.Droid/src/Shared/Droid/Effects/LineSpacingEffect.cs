using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.LineSpacingEffect), "LineSpacingEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    /// <summary>
    /// Keeps the font's line height and adds the shared LineSpacing value to it.
    /// </summary>
    public class LineSpacingEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control is TextView textControl)
            {
                var spacing = ValvaLor.Core.Effects.LineSpacingEffect.GetLineSpacing(Element);
                // The added amount is the second argument and the multiplier is 1, so spacing 4
                // adds 4px between lines.
                textControl.SetLineSpacing(1, spacing);
                textControl.RequestLayout();
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
