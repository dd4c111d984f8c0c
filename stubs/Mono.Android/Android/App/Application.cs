// Stand-in for Android.App.Application of Android's Mono.Android: the host creates it and calls OnCreate.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        // The running application, set when it is created (Application.Context in Mono.Android).
        public static Context Context { get; private set; }

        /// <summary>
        /// Each new Application replaces the static Context, so the last one made wins; Android
        /// creates one per process.
        /// </summary>
        public Application() : base(null) { Context = this; }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Context = this; }

        public override Context ApplicationContext => this;
        public virtual void OnCreate() { }

        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }

        internal static readonly System.Collections.Generic.List<IActivityLifecycleCallbacks> Callbacks = new System.Collections.Generic.List<IActivityLifecycleCallbacks>();
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (Callbacks) Callbacks.Add(callback); }
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (Callbacks) Callbacks.Remove(callback); }
    }

    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }
}
