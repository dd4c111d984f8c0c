// Stand-in for the Material components, AndroidX Core, ViewPager, Firebase, Apptentive, Timber and OkHttp
// bindings the head calls: views keep their state; the analytics and logging SDKs record what they are given.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Google.Android.Material.Tabs
{
    public partial class TabLayout : global::Android.Widget.FrameLayout
    {
        readonly List<Tab> tabs = new List<Tab>();
        public TabLayout(Context context) : base(context) { }
        protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public interface IOnTabSelectedListener : IJavaObject
        {
            void OnTabReselected(Tab tab);
            void OnTabSelected(Tab tab);
            void OnTabUnselected(Tab tab);
        }

        public sealed partial class Tab : Java.Lang.Object
        {
            internal TabLayout parent;
            public int Position => parent?.tabs.IndexOf(this) ?? -1;
            public string Text { get; set; }
            public bool IsSelected => parent?.SelectedTabPosition == Position;
        }

        public int SelectedTabPosition { get; private set; } = -1;
        public int SelectedTabIndicatorHeight { get; private set; }
        public void SetSelectedTabIndicatorHeight(int height) => SelectedTabIndicatorHeight = height;
    }
}

namespace AndroidX.ViewPager.Widget
{
    public partial class ViewPager : ViewGroup
    {
        public ViewPager(Context context) : base(context) { }
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.Content
{

    public partial class FileProvider : Java.Lang.Object
    {
        // A content URI for a file of this app: the authority, then the file's path.
        public static global::Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            global::Android.Net.Uri.Parse("content://" + authority + "/" + Uri.EscapeUriString(file.AbsolutePath.TrimStart('/')));
    }
}

namespace AndroidX.Core.App
{
    public sealed partial class NotificationManagerCompat : Java.Lang.Object
    {
        readonly Context context;
        NotificationManagerCompat(Context context) { this.context = context; }
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat(context);
        public bool AreNotificationsEnabled() => (context.GetSystemService(Context.NotificationService) as global::Android.App.NotificationManager)?.AreNotificationsEnabled() ?? false;
    }

}

namespace AndroidX.Core.Widget
{
    public static partial class TextViewCompat
    {
        public static void SetAutoSizeTextTypeWithDefaults(global::Android.Widget.TextView textView, int autoSizeTextType) => textView.SetAutoSizeTextTypeWithDefaults((global::Android.Widget.AutoSizeTextType)autoSizeTextType);
    }
}

namespace Firebase
{
    public sealed partial class FirebaseApp : Java.Lang.Object
    {
        FirebaseApp(Context context) { ApplicationContext = context; }
        public Context ApplicationContext { get; }
        /// <summary>
        /// Instance is null here until InitializeApp runs. Firebase's getInstance throws
        /// IllegalStateException when the default app has not been initialized.
        /// </summary>
        public static FirebaseApp Instance { get; private set; }
        public static FirebaseApp InitializeApp(Context context) => Instance ??= new FirebaseApp(context);
    }
}

namespace ApptentiveSDK.Android
{
    // Events engaged and data given, kept for this run (no survey service behind it).
    public static partial class Apptentive
    {
        public static readonly List<string> EngagedEvents = new List<string>();
        public static readonly Dictionary<string, object> DeviceData = new Dictionary<string, object>();
        public static readonly Dictionary<string, object> PersonData = new Dictionary<string, object>();
        public static bool IsRegistered { get; private set; }
        /// <summary>
        /// Register ignores the application, key and signature and only sets IsRegistered. The
        /// Apptentive SDK uses them to start its session.
        /// </summary>
        public static void Register(global::Android.App.Application application, string apptentiveKey, string apptentiveSignature) => IsRegistered = true;
        public static void Engage(Context context, string eventName) { lock (EngagedEvents) EngagedEvents.Add(eventName); }
        public static void AddCustomDeviceData(string key, string value) { lock (DeviceData) DeviceData[key] = value; }
        public static void AddCustomPersonData(string key, string value) { lock (PersonData) PersonData[key] = value; }
        public static void AddCustomPersonData(string key, Java.Lang.Boolean value) { lock (PersonData) PersonData[key] = value?.Value; }
        public static void AddCustomPersonData(string key, Java.Lang.Number value) { lock (PersonData) PersonData[key] = value?.DoubleValue(); }
    }
}

namespace TimberLog
{
    // Log lines go to every tree planted; the debug tree writes them to the debug output.
    public partial class Timber : Java.Lang.Object
    {
        static readonly List<Tree> forest = new List<Tree>();
        public static void Plant(Tree tree) { lock (forest) forest.Add(tree); }

        public abstract partial class Tree : Java.Lang.Object
        {
            protected internal abstract void Log(int priority, string message);
        }

        public partial class DebugTree : Tree
        {
            /// <summary>
            /// The priority is ignored and no tag is written. Timber's DebugTree logs to Logcat at
            /// that priority, tagged with the calling class's name.
            /// </summary>
            protected internal override void Log(int priority, string message) => System.Diagnostics.Debug.WriteLine("Timber: " + message);
        }
    }
}

namespace Square.OkHttp3
{
    public partial class ResponseBody : Java.Lang.Object
    {
        readonly byte[] bytes;
        public ResponseBody(byte[] bytes) { this.bytes = bytes ?? new byte[0]; }
        public System.IO.Stream ByteStream() => new System.IO.MemoryStream(bytes, false);
        /// <summary>
        /// This body can be read any number of times, and String always decodes as UTF-8. An OkHttp
        /// body is one-shot, and its charset comes from Content-Type, with UTF-8 as the default.
        /// </summary>
        public string String() => System.Text.Encoding.UTF8.GetString(bytes);
    }

    public partial class Response : Java.Lang.Object
    {
        readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly ResponseBody body;
        public Response(int code, IDictionary<string, string> headers, ResponseBody body)
        {
            Code = code; this.body = body;
            if (headers != null) foreach (var kv in headers) this.headers[kv.Key] = kv.Value;
        }
        public int Code { get; }
        public string Header(string name) => Header(name, null);
        public string Header(string name, string defaultValue) => headers.TryGetValue(name, out var v) ? v : defaultValue;
        public ResponseBody Body() => body;
    }
}
