// Stand-in for Xamarin.Essentials.Platform on Android: keeps the activity Init gives it and follows
// the current one, starts outside apps through Intents the host plays (their answer comes back to a
// requesting activity of its own, as Essentials' intermediate activity does), and finishes
// permission requests when the activity hands their result on. Platform belongs to the Android
// build of Essentials only, which the portable core does not see (it has a Platform of its own):
// so it is internal here, visible to the Android head.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ValvaLor.Cobalt.Droid")]

namespace Xamarin.Essentials
{
    internal static partial class Platform
    {
        static Activity _activity;
        static int _requestCode = 1100;

        public static Activity CurrentActivity => _activity;

        public static void Init(Activity activity, Bundle bundle)
        {
            _activity = activity;
            if (activity.Application is Application app)
                app.RegisterActivityLifecycleCallbacks(new ActivityTracker());
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults) =>
            Permissions.Complete(requestCode, grantResults);

        internal static int NextRequestCode() => Interlocked.Increment(ref _requestCode);

        /// <summary>Directory of the device's stored values: VALVALOR_DATA_DIR, or the per-user app data folder.</summary>
        internal static string DataFile(string name)
        {
            var dir = Environment.GetEnvironmentVariable("VALVALOR_DATA_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvaLor");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Starts an outside app for a result, as the intermediate activity of Essentials does.</summary>
        internal static Task<(Result result, Intent data)> StartForResultAsync(Intent intent)
        {
            var requester = new ResultActivity();
            var code = NextRequestCode();
            BeginInvokeOnMainThread(() => requester.StartActivityForResult(intent, code));
            return requester.Result.Task;
        }

        internal static void BeginInvokeOnMainThread(Action action) => MainThread.BeginInvokeOnMainThread(action);

        sealed class ResultActivity : Activity
        {
            public readonly TaskCompletionSource<(Result, Intent)> Result = new TaskCompletionSource<(Result, Intent)>(TaskCreationOptions.RunContinuationsAsynchronously);

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) => Result.TrySetResult((resultCode, data));
        }

        sealed class ActivityTracker : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => _activity = activity;
            public void OnActivityResumed(Activity activity) => _activity = activity;
            public void OnActivityDestroyed(Activity activity) { }
            public void OnActivityPaused(Activity activity) { }
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
            public void OnActivityStarted(Activity activity) { }
            public void OnActivityStopped(Activity activity) { }
        }
    }

    public static class MainThread
    {
        public static bool IsMainThread => Looper.MainLooper?.IsCurrentThread ?? true;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException()
        {
        }

        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException()
        {
        }

        public FeatureNotEnabledException(string message) : base(message)
        {
        }
    }
}
