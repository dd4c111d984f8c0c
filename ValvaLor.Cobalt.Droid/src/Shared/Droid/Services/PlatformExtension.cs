/*
 * Returns the Xamarin.Forms Android renderer attached to an element. If none is attached, it
 * creates one with the given context and attaches it, so later calls reuse the same renderer.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ValvaLor.Shared.Droid.Services
{
    internal static class PlatformExtension
    {
		public static IVisualElementRenderer GetOrCreateRenderer(this VisualElement bindable, Context context)
		{
			var renderer = Xamarin.Forms.Platform.Android.Platform.GetRenderer(bindable);

			if (renderer is null)
			{
				renderer = Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(bindable, context);
				Xamarin.Forms.Platform.Android.Platform.SetRenderer(bindable, renderer);
			}

			return renderer;
		}
    }
}
