/*
 * Tints an EditText's background, which draws the underline, with the color from the Forms
 * element's LineColor attached property, and reapplies it whenever that property changes.
 */
using System;
using System.ComponentModel;
using Android.Graphics;
using Android.Widget;
using ValvaLor.Core.Behaviors;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.EntryLineColorEffect), "EntryLineColorEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class EntryLineColorEffect : PlatformEffect
    {
        /// <summary>
        /// Null when the control is not an EditText or after detaching, which turns UpdateLineColor
        /// into a no-op.
        /// </summary>
        EditText control;

        protected override void OnAttached()
        {
            control = Control as EditText;
            UpdateLineColor();
        }

        protected override void OnDetached()
        {
            control = null;
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            if (args.PropertyName == LineColorBehavior.LineColorProperty.PropertyName)
                UpdateLineColor();
        }

        void UpdateLineColor()
        {
            if (control != null)
            {
                try
                {
                    // SrcAtop paints the color only where the background drawable already has
                    // pixels, so the line keeps its shape. A disposed control is ignored.
                    control.Background.SetColorFilter(LineColorBehavior.GetLineColor(Element).ToAndroid(),
                                                      PorterDuff.Mode.SrcAtop);
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }
}
