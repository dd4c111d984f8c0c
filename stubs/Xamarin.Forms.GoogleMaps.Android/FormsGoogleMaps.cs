// Stand-in for Xamarin.FormsGoogleMaps of Xamarin.Forms.GoogleMaps' Android side: Init keeps the
// activity the maps are shown in.
using Android.App;
using Android.OS;

namespace Xamarin
{
    public static class FormsGoogleMaps
    {
        public static bool IsInitialized { get; private set; }

        public static Activity Context { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            Context = activity;
            IsInitialized = true;
        }
    }
}
