// Stand-in for Xamarin.Essentials' device APIs on Android: DeviceInfo (from Android's Build),
// DeviceDisplay, Connectivity, Geolocation, HapticFeedback, VersionTracking. The device's other
// values come from settings the host can set: VALVALOR_NETWORK ("none" for no connection),
// VALVALOR_LOCATION ("lat,lon"; unset means no location fix).
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _platform;

        DevicePlatform(string platform) => _platform = platform;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _platform == other._platform;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _platform?.GetHashCode() ?? 0;

        public override string ToString() => _platform ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string VersionString => global::Android.OS.Build.VERSION.Release;

        public static Version Version => Version.TryParse(VersionString.Contains('.') ? VersionString : VersionString + ".0", out var v) ? v : new Version(0, 0);

        public static string Model => global::Android.OS.Build.Model;
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        /// <summary>Pixels.</summary>
        public double Width { get; }

        public double Height { get; }

        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>The screen Forms was given by the platform, in pixels, with its density.</summary>
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                var info = Xamarin.Forms.Device.Info;
                if (info != null)
                    return new DisplayInfo(info.PixelScreenSize.Width, info.PixelScreenSize.Height, info.ScalingFactor);
                var dpi = (Platform.CurrentActivity?.Resources ?? global::Android.Content.Res.Resources.System).Configuration.DensityDpi;
                // Without Forms' device info this stub reports a zero-by-zero screen;
                // Xamarin.Essentials reads the display's real size.
                return new DisplayInfo(0, 0, dpi / 160.0);
            }
        }
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess =>
            string.Equals(Environment.GetEnvironmentVariable("VALVALOR_NETWORK"), "none", StringComparison.OrdinalIgnoreCase)
                ? NetworkAccess.None
                : NetworkAccess.Internet;
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class GeolocationRequest
    {
        public TimeSpan Timeout { get; set; }
    }

    public static class Geolocation
    {
        /// <summary>
        /// The request's Timeout is never read in this stub; Xamarin.Essentials uses it to bound
        /// the wait for a fix.
        /// </summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request) => GetLocationAsync(request, CancellationToken.None);

        /// <summary>The device's fix from VALVALOR_LOCATION; null when there is none, as a device without a fix gives.</summary>
        public static async Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
        {
            // This stub only checks the recorded status, so the caller must have requested the
            // permission first; Xamarin.Essentials requests it here and throws only when that
            // request is not granted.
            if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() != PermissionStatus.Granted)
                throw new PermissionException("LocationWhenInUse permission was not granted: Denied");
            cancelToken.ThrowIfCancellationRequested();
            var parts = Environment.GetEnvironmentVariable("VALVALOR_LOCATION")?.Split(',');
            if (parts?.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                return new Location(latitude, longitude);
            return null;
        }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message)
        {
        }
    }

    public enum HapticFeedbackType
    {
        Click,
        LongPress
    }

    public static class HapticFeedback
    {
        /// <summary>The host has no vibrator: the feedback is felt by no one.</summary>
        public static void Perform(HapticFeedbackType type = HapticFeedbackType.Click)
        {
        }
    }

    /// <summary>
    /// Xamarin.Essentials takes CurrentBuild from the package's version code; this stub takes the
    /// build part of an assembly version, or 0.
    /// </summary>
    public static class VersionTracking
    {
        /// <summary>The build number of the app: the build part of its assembly's version.</summary>
        public static string CurrentBuild =>
            (global::Android.App.Application.Context?.GetType().Assembly.GetName().Version?.Build ?? 0).ToString(CultureInfo.InvariantCulture);
    }
}
