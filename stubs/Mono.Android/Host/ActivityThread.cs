// Stand-in for the part of Android's ActivityThread that drives an activity's lifecycle: host-side members
// of the Android stand-in, called by the launcher (stubs/AndroidHost) on its UI thread.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public partial class Activity
    {
        static void Each(System.Action<Application.IActivityLifecycleCallbacks> call)
        {
            Application.IActivityLifecycleCallbacks[] all;
            lock (Application.Callbacks) all = Application.Callbacks.ToArray();
            foreach (var c in all) call(c);
        }

        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            Each(c => c.OnActivityCreated(this, savedInstanceState));
        }
        public void PerformStart() { OnStart(); Each(c => c.OnActivityStarted(this)); }
        public void PerformRestart() { OnRestart(); PerformStart(); }
        public void PerformResume() { OnResume(); OnPostResume(); Each(c => c.OnActivityResumed(this)); }
        public void PerformPause() { OnPause(); Each(c => c.OnActivityPaused(this)); }
        public void PerformStop() { OnStop(); Each(c => c.OnActivityStopped(this)); }
        public void PerformDestroy() { OnDestroy(); Each(c => c.OnActivityDestroyed(this)); }
        /// <summary>
        /// Intent is replaced before OnNewIntent runs; in Android it keeps the first intent unless
        /// the activity calls SetIntent.
        /// </summary>
        public void PerformNewIntent(Intent intent) { Intent = intent; OnNewIntent(intent); }
        public void DispatchActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }
}
