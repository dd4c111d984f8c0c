// Stand-in for the rest of Android's Mono.Android that the head calls: settings, location, telephony,
// input methods, display metrics, the HTTP handler and the runtime's exception hook. No device behind them:
// location and the network read from this machine's settings.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
    public static partial class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionAppNotificationSettings = "android.settings.APP_NOTIFICATION_SETTINGS";
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public static partial class Secure
        {
            public const string AndroidId = "android_id";
            // The device's id: a setting of this machine (VALVALOR_ANDROID_ID), else one made from its name.
            public static string GetString(ContentResolver resolver, string name) =>
                name == AndroidId ? Environment.GetEnvironmentVariable("VALVALOR_ANDROID_ID") ?? Math.Abs(Environment.MachineName.GetHashCode()).ToString("x16") : null;
        }
    }
}

namespace Android.Content
{
    public partial class ContentResolver : Java.Lang.Object
    {
        public static ContentResolver Instance { get; } = new ContentResolver();
    }

    public partial class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }
}

namespace Android.Locations
{

    // One provider, "gps", enabled; its fixed point is the setting VALVALOR_LOCATION="lat,lon".
    public partial class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string PassiveProvider = "passive";
        /// <summary>
        /// enabledOnly is ignored here; on Android it leaves out providers that are disabled.
        /// </summary>
        public virtual IList<string> GetProviders(bool enabledOnly) => new List<string> { GpsProvider, PassiveProvider };
        public virtual bool IsProviderEnabled(string provider) => provider == GpsProvider || provider == PassiveProvider;
    }
}

namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object
    {
    }
}

namespace Android.Service.Autofill
{
    public partial class AutofillService : Android.Content.ContextWrapper
    {
        public AutofillService() : base(null) { }
    }
}

namespace Android.InputMethodServices
{
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public partial class InputMethodManager : Java.Lang.Object
    {
        public bool IsKeyboardShown { get; private set; }
        /// <summary>
        /// The token and flags are ignored and the result is always true here; on Android it can be
        /// false, as when that window does not hold the keyboard.
        /// </summary>
        public virtual bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) { IsKeyboardShown = false; return true; }
        public virtual bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, int flags) => HideSoftInputFromWindow(windowToken, (HideSoftInputFlags)flags);
    }

    [Flags] public enum ImeFlags { None = 0, NoFullscreen = 33554432, NoExtractUi = 268435456, NoEnterAction = 1073741824 }
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }
}

namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics() { }
        /// <summary>
        /// A new DisplayMetrics starts here at density 1, 160 dpi and 1080 x 1920; on Android its
        /// fields stay zero until something fills them.
        /// </summary>
        public float Density { get; set; } = 1f;
        public float ScaledDensity { get; set; } = 1f;
        public int DensityDpi { get; set; } = 160;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Xdpi { get; set; } = 160;
        public float Ydpi { get; set; } = 160;
    }

    public partial class TypedValue : Java.Lang.Object
    {
        public int ResourceId { get; set; }
        public int Data { get; set; }
    }
}

namespace Android.Views
{
    // The screen: the host's display size, 1080 x 1920 at density 1 unless set.
    public partial class Display : Java.Lang.Object
    {
        public static Display Default { get; } = new Display();
        public Android.Util.DisplayMetrics Metrics { get; } = new Android.Util.DisplayMetrics();
        public virtual void GetMetrics(Android.Util.DisplayMetrics outMetrics)
        {
            outMetrics.Density = Metrics.Density; outMetrics.ScaledDensity = Metrics.ScaledDensity; outMetrics.DensityDpi = Metrics.DensityDpi;
            outMetrics.WidthPixels = Metrics.WidthPixels; outMetrics.HeightPixels = Metrics.HeightPixels; outMetrics.Xdpi = Metrics.Xdpi; outMetrics.Ydpi = Metrics.Ydpi;
        }
        /// <summary>
        /// Always Rotation0 here; on Android it follows how the device is turned.
        /// </summary>
        public virtual SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
    }
    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }
}

namespace Android
{
    // The platform's own resource ids (android.R).
    public static partial class Resource
    {
        public static partial class String { public const int Cancel = 17039360, Ok = 17039370, Yes = 17039379, No = 17039369; }
        public static partial class Attribute { public const int StateEnabled = 16842910, StatePressed = 16842919, StateChecked = 16842912, StateFocused = 16842908, SelectableItemBackground = 16843534; }
    }
}

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception ex) { Exception = ex; }
        public Exception Exception { get; }
    }

    public static partial class AndroidEnvironment
    {
        // Raised for an exception that reaches the UI thread's loop; the head subscribes to it.
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
    }
}

namespace Xamarin.Android.Net
{
    // Stand-in for Mono.Android's AndroidClientHandler: the platform HTTP stack is this machine's.
    public class AndroidClientHandler : System.Net.Http.HttpClientHandler
    {
    }
}

namespace Java.Lang
{
    public static partial class Math
    {
    }
}

namespace Javax.Security.Cert
{
    public abstract partial class Certificate : Java.Lang.Object { }
}
