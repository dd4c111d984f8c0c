using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using Android.Graphics.Drawables;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.ButtonSliderEffect), "ButtonSliderEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    /// <summary>
    /// Hides the whole SeekBar track so only the image thumb shows, and gives the slider a
    /// button-like look.
    /// </summary>
    public class ButtonSliderEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            // Used only if the thumb drawable cannot be loaded; the loaded image's width replaces
            // it.
            int intrinsicWidth = 75;
            var nativeSlider = (Android.Widget.SeekBar)Control;

            // Set ProgressDrawable
            nativeSlider.ProgressDrawable.SetColorFilter(new PorterDuffColorFilter(Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn));

            // Set Thumb Drawable
            nativeSlider.Thumb.SetColorFilter(new PorterDuffColorFilter(Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn));

            // Set Background Tint Color
            nativeSlider.ProgressBackgroundTintList = ColorStateList.ValueOf(Color.Transparent.ToAndroid());
            // SrcIn with a transparent color wipes out every pixel it is applied to.
            nativeSlider.ProgressBackgroundTintMode = PorterDuff.Mode.SrcIn;


            // Use transparent pixel with no color
            // Set Progress Color
            nativeSlider.ProgressDrawable.SetColorFilter(new PorterDuffColorFilter(Color.Transparent.ToAndroid(), PorterDuff.Mode.SrcIn));

            // Set Opacity of the progress bar that never gets drawn, leaving a trail of the Drawable
            nativeSlider.ProgressDrawable.SetVisible(false, false);

            using (Drawable resourceDrawable = ResourceManager.GetDrawable(Control.Context, "IconSliderButtonThumb.png"))
            {
                nativeSlider.SetThumb(resourceDrawable);
                // Read inside the using block, before the drawable is disposed.
                intrinsicWidth = resourceDrawable.IntrinsicWidth;
            }                    

            // Set Secondary Progress Bar Color
            nativeSlider.SecondaryProgressTintList = ColorStateList.ValueOf(Color.Transparent.ToAndroid());
            // SrcIn with a transparent tint also wipes out the secondary progress layer.
            nativeSlider.SecondaryProgressTintMode = PorterDuff.Mode.SrcIn;

            // Make the Track extend to the end of the thumb
            nativeSlider.SetPadding(intrinsicWidth / 2, 0, intrinsicWidth / 2, 0);
        }

        protected override void OnDetached()
        {
        }
    }
}
