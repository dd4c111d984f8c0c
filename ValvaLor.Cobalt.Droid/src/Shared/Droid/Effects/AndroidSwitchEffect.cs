/*
 * Tints an Android SwitchCompat's track and thumb from three colors stored as attached properties
 * on the Forms element. OnAttached reads the colors once, subscribes to the Switch's Toggled event
 * and paints the current checked state. Each later toggle repaints through SetColor, and
 * OnDetached removes the subscription. Any failure while attaching is written to the console
 * instead of propagating.
 */
using System;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using ValvaLor.Core.Effects;
using ValvaLor.Cobalt.Core.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using Switch = Xamarin.Forms.Switch;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.AndroidSwitchEffect), "ChangeColorSwitchEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class AndroidSwitchEffect : PlatformEffect
    {
        /// <summary>
        /// Track color while checked. It is read once in OnAttached, so later changes to the
        /// attached property are not picked up.
        /// </summary>
        Color _trueColor;
        Color _falseColor;
        Color _thumbColor;
        Color _falseColorDarker;
        Color _trueColorDarker;

        protected override void OnAttached()
        {
            try
            {
                // OnDetached uses the same version check, so the handler is only removed on
                // versions where it was added.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.JellyBean)
                {
                    _thumbColor = (Color)Element.GetValue(ChangeColorSwitchEffect.ThumbColorProperty);
                    _trueColor = (Color)Element.GetValue(ChangeColorSwitchEffect.TrueColorProperty);
                    _falseColor = (Color)Element.GetValue(ChangeColorSwitchEffect.FalseColorProperty);
                    _trueColorDarker = _trueColor.AddLuminosity(-0.25);
                    _falseColorDarker = _falseColor.AddLuminosity(-0.25);

                    ((Switch)Element).Toggled += OnCheckedChange;
                    // Paints the initial state, since Toggled only fires on later changes.
                    SetColor(((SwitchCompat)Control).Checked);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Cannot set property on attached control. Error: {0}", ex.Message);
            }
        }

        protected override void OnDetached()
        {
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.JellyBean)
            {
                ((Switch)Element).Toggled -= OnCheckedChange;
            }
        }

        void OnCheckedChange(object sender, ToggledEventArgs args)
        {
            SetColor(args.Value);
        }

        void SetColor(bool isChecked)
        {
            try
            {
                // Multiply blends the color with the drawable's own pixels, so the track keeps its
                // shape and shading. The thumb gets the same color in both states.
                if (isChecked)
                {
                    ((SwitchCompat)Control).TrackDrawable.SetColorFilter(_trueColor.ToAndroid(), PorterDuff.Mode.Multiply);
                    ((SwitchCompat)Control).ThumbDrawable.SetColorFilter(_thumbColor.ToAndroid(), PorterDuff.Mode.Multiply);
                }
                else
                {
                    ((SwitchCompat)Control).TrackDrawable.SetColorFilter(_falseColor.ToAndroid(), PorterDuff.Mode.Multiply);
                    ((SwitchCompat)Control).ThumbDrawable.SetColorFilter(_thumbColor.ToAndroid(), PorterDuff.Mode.Multiply);

                }
            }
            catch (Exception)
            {
            }
        }
    }
}
