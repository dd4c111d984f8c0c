// Stand-in for Plugin.CurrentActivity: Init registers for the application's activity lifecycle
// callbacks and keeps the activity last created or resumed.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }

        Context AppContext { get; }

        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> _current = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => _current.Value;
    }

    class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
    {
        WeakReference<Activity> _activity = new WeakReference<Activity>(null);

        public Activity Activity => _activity.TryGetTarget(out var activity) ? activity : null;

        public Context AppContext => Application.Context;

        public void Init(Application application)
        {
            application.UnregisterActivityLifecycleCallbacks(this);
            application.RegisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => _activity.SetTarget(activity);

        public void OnActivityResumed(Activity activity) => _activity.SetTarget(activity);

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
