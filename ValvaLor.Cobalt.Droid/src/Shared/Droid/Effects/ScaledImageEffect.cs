/*
 * Resizes a Forms Image to follow its drawable's proportions. On attach it reads the display
 * metrics and registers a pre-draw listener on the native ImageView. Before every draw,
 * HandleAction converts the drawable's intrinsic pixel size to density-independent units. It
 * passes that size with the element's current width to GetStretchedImageSize and writes the result
 * into WidthRequest and HeightRequest. Detaching removes the listener.
 */
using System;
using Android.Content;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ValvaLor.Core.Effects;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.ScaledImageEffect), "ScaledImageEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class ScaledImageEffect : PlatformEffect
    {
        Android.Views.ViewTreeObserver.IOnPreDrawListener _onPreDrawListener;
        Android.Views.IWindowManager     _windowManager;
        /// <summary>
        /// Filled once on attach. Its Density is the number of pixels per density-independent unit.
        /// </summary>
        Android.Util.DisplayMetrics _metrics;

        protected override void OnAttached()
        {
            _onPreDrawListener = new OnPreDrawListener(HandleAction);

            _windowManager = Android.App.Application.Context.GetSystemService(Android.Content.Context.WindowService).JavaCast<IWindowManager>();
            _metrics       = new Android.Util.DisplayMetrics();
            _windowManager.DefaultDisplay.GetMetrics(_metrics);

            if (Control is Android.Widget.ImageView imageControl)
            {
                imageControl.ViewTreeObserver.AddOnPreDrawListener(_onPreDrawListener);
            }
        }

        void HandleAction()
        {
            try
            {
                if (Control is Android.Widget.ImageView imageControl)
                {
                    if (Element is Xamarin.Forms.Image element)
                    {
                        if (imageControl?.Drawable != null)
                        {
                            // For example, a 300-pixel-wide drawable at density 3 is 100 units
                            // wide.
                            double widthDp  = (imageControl?.Drawable?.IntrinsicWidth  ?? 0)  / _metrics.Density;
                            double heightDp = (imageControl?.Drawable?.IntrinsicHeight ?? 0) / _metrics.Density;

                            var    scaledImageSize = ValvaLor.Core.Effects.ScaledImageEffect.GetStretchedImageSize(widthDp, heightDp, element.Width);
                            double width           = scaledImageSize.width;
                            double height          = scaledImageSize.height;


                            element.WidthRequest  = width;
                            element.HeightRequest = height;
                        }
                    }
                }

            }
            catch (System.ObjectDisposedException)
            {

            }
        }

        protected override void OnDetached()
        {
            if (Control is Android.Widget.ImageView imageControl)
            {
                // Removal is by reference, so this must be the same listener instance stored on
                // attach.
                imageControl.ViewTreeObserver.RemoveOnPreDrawListener(_onPreDrawListener);
            }
        }
    } 

    /// <summary>
    /// Adapts a .NET Action to Android's pre-draw callback. It derives from Java.Lang.Object so it
    /// can be handed to the Java ViewTreeObserver.
    /// </summary>
    class OnPreDrawListener : Java.Lang.Object, Android.Views.ViewTreeObserver.IOnPreDrawListener
    {
        Action _action;

        public OnPreDrawListener(Action action)
        {
            _action = action;
        }

        public bool OnPreDraw()
        {
            _action();
            // Returning true lets the pending draw go ahead after the action has run.
            return true;
        }
    }
}
