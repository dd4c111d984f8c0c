// Stand-in for Android.Content.PM.PackageManager of Android's Mono.Android: this app is the one installed
// package; its version and requested permissions come from the AndroidManifest.xml the head embeds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content.PM
{
    [Flags] public enum PackageInfoFlags { None = 0, Activities = 1, MetaData = 128, Permissions = 4096 }

    public partial class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public int Uid { get; set; } = 10000;
    }

    public partial class PackageInfo
    {
        public IList<string> RequestedPermissions { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }

    public partial class PackageManager : Java.Lang.Object
    {
        public static PackageManager Instance { get; } = new PackageManager();
        XElement manifest;
        static readonly XNamespace A = "http://schemas.android.com/apk/res/android";

        XElement Manifest => manifest ??= Load();
        static XElement Load()
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                using var s = asm.GetManifestResourceStream("AndroidManifest.xml");
                if (s != null) return XElement.Load(s);
            }
            return new XElement("manifest");
        }

        string Package => (string)Manifest.Attribute("package") ?? "com.valvalor.app";
        IList<string> Permissions => Manifest.Elements("uses-permission").Select(e => (string)e.Attribute(A + "name")).Where(n => n != null).ToList();

        // Only this app is installed: another package name is not found.
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Package && packageName != "com.valvalor.app") throw new NameNotFoundException(packageName);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = (string)Manifest.Attribute(A + "versionName") ?? "1.0",
                VersionCode = (int?)Manifest.Attribute(A + "versionCode") ?? 1,
                RequestedPermissions = Permissions,
                ApplicationInfo = GetApplicationInfo(packageName, 0),
            };
        }

        /// <summary>
        /// Any name, installed or not, gets an ApplicationInfo here; Android throws
        /// NameNotFoundException for a package that is not installed.
        /// </summary>
        public virtual ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags) => new ApplicationInfo { PackageName = packageName };
        /// <summary>
        /// Always null, even for this app; Android gives the launcher activity's intent when there
        /// is one.
        /// </summary>
        public virtual Intent GetLaunchIntentForPackage(string packageName) => null;
        /// <summary>
        /// Granted for any permission the manifest requests, whatever pkgName; on Android,
        /// dangerous permissions such as Camera stay denied until the user grants them.
        /// </summary>
        public virtual Permission CheckPermission(string permName, string pkgName) => Permissions.Contains(permName) ? Permission.Granted : Permission.Denied;

        public partial class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.Util
{
    public partial class AndroidException : Java.Lang.Exception
    {
        public AndroidException() { }
        public AndroidException(string message) : base(message) { }
    }
}

namespace Android.App
{
    public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    // Notifications shown stay in a list the host can print; Cancel takes them away.
    public partial class NotificationManager : Java.Lang.Object
    {
        readonly Dictionary<(string, int), Java.Lang.Object> shown = new Dictionary<(string, int), Java.Lang.Object>();
        public virtual void Cancel(int id) => Cancel(null, id);
        public virtual void Cancel(string tag, int id) { lock (shown) shown.Remove((tag, id)); }
        /// <summary>
        /// Always true; Android returns false when the user has turned the app's notifications off.
        /// </summary>
        public virtual bool AreNotificationsEnabled() => true;
    }
}

namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string UseBiometric = "android.permission.USE_BIOMETRIC";
            public const string UseFingerprint = "android.permission.USE_FINGERPRINT";
        }
    }
}
