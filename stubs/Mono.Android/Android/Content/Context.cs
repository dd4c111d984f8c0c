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
        public const string AccessibilityService = "accessibility";
        public const string ClipboardService = "clipboard";
        public const string VibratorService = "vibrator";
        public const string KeyguardService = "keyguard";
        public const string FingerprintService = "fingerprint";

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => this;
        public virtual string PackageName => "com.valvalor.app";
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
        public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;
        public virtual string GetString(int resId) => Resources.GetString(resId);

        // Start an activity: the request goes on Activity's queue for the host.
        public virtual void StartActivity(Intent intent) => Android.App.Activity.Post(new Android.App.ActivityRequest(Android.App.ActivityRequestKind.Start, this as Android.App.Activity, intent, -1));
        public virtual void StartActivity(Intent intent, Android.OS.Bundle options) => StartActivity(intent);
        public virtual void SendBroadcast(Intent intent) => Android.App.Activity.Post(new Android.App.ActivityRequest(Android.App.ActivityRequestKind.Broadcast, this as Android.App.Activity, intent, -1));
    }

    public partial class ContextWrapper : Context
    {
        Context baseContext;
        public ContextWrapper(Context @base) { baseContext = @base; }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Context BaseContext => baseContext;
        protected virtual void AttachBaseContext(Context @base) { baseContext = @base; }
        public override Context ApplicationContext => Android.App.Application.Context ?? baseContext?.ApplicationContext ?? this;
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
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
        public virtual void OnReceive(Context context, Intent intent) { }
    }
}
