// Stand-in for Android.Content.Context and ContextWrapper of Android's Mono.Android: no Java behind them.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string WindowService = "window";
        public const string NotificationService = "notification";
        public const string LocationService = "location";
        public const string InputMethodService = "input_method";
        public const string ConnectivityService = "connectivity";
        public const string TelephonyService = "phone";

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => this;
        /// <summary>
        /// A fixed name here, not read from the manifest as PackageManager's Package is; Android
        /// gives the installed package's name.
        /// </summary>
        public virtual string PackageName => "com.valvalor.app";
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
        public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;
        public virtual string GetString(int resId) => Resources.GetString(resId);
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.BitmapDrawable(Resources, Android.Graphics.BitmapFactory.DecodeResource(Resources, id));
        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;
        public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => PackageManager.GetApplicationInfo(PackageName, 0);
        public virtual Java.IO.File CacheDir => Dir("cache");
        // The app's data folder on this machine: VALVALOR_DATA_DIR, else a folder in the user's local data.
        static Java.IO.File Dir(string name)
        {
            var root = System.Environment.GetEnvironmentVariable("VALVALOR_DATA_DIR") is { Length: > 0 } dir ? dir
                : System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "ValvaLor");
            var d = new Java.IO.File(System.IO.Path.Combine(root, name));
            d.Mkdirs();
            return d;
        }

        // The system's services, one of each.
        static readonly System.Collections.Generic.Dictionary<string, Java.Lang.Object> services = new System.Collections.Generic.Dictionary<string, Java.Lang.Object>();
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (services)
            {
                if (!services.TryGetValue(name, out var s))
                {
                    s = name switch
                    {
                        WindowService => Android.Views.WindowManagerImpl.Instance,
                        InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                        LocationService => new Android.Locations.LocationManager(),
                        NotificationService => new Android.App.NotificationManager(),
                        ConnectivityService => new Android.Net.ConnectivityManager(),
                        TelephonyService => new Android.Telephony.TelephonyManager(),
                        _ => null,
                    };
                    if (s != null) services[name] = s;
                }
                return s;
            }
        }
        public virtual Android.Content.PM.Permission CheckCallingOrSelfPermission(string permission) => Android.Content.PM.PackageManager.Instance.CheckPermission(permission, PackageName);
        public virtual Android.Content.Res.Resources.Theme Theme => Android.Content.Res.Resources.Theme.Default;

        // Start an activity: the request goes on Activity's queue for the host.
        public virtual void StartActivity(Intent intent) => Android.App.Activity.Post(new Android.App.ActivityRequest(Android.App.ActivityRequestKind.Start, this as Android.App.Activity, intent, -1));
    }

    public partial class ContextWrapper : Context
    {
        Context baseContext;
        /// <summary>
        /// Only ApplicationContext consults the base context; Android's ContextWrapper forwards
        /// every call to it.
        /// </summary>
        public ContextWrapper(Context @base) { baseContext = @base; }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override Context ApplicationContext => Android.App.Application.Context ?? baseContext?.ApplicationContext ?? this;
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        /// <summary>
        /// ClassName is the managed full name here; on Xamarin.Android it is the Java name the type
        /// is registered under.
        /// </summary>
        public ComponentName(Context pkg, Type cls) { PackageName = pkg?.PackageName; ClassName = cls.FullName; Type = cls; }
        public ComponentName(Context pkg, string cls) { PackageName = pkg?.PackageName; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
        // The managed class the component names, for the host to create.
        public Type Type { get; }
    }

    public partial class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Empty and virtual here; in Android it is abstract, so every receiver must override it.
        /// </summary>
        public virtual void OnReceive(Context context, Intent intent) { }
    }
}
