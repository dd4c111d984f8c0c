// Stand-in for the AndroidX bindings (Annotations, Core, Activity, Fragment, AppCompat, Navigation, Work):
// fragments are kept in their activity's manager, no view is inflated, no Java behind them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Annotations
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.ReturnValue | AttributeTargets.Method)]
    public sealed class IdResAttribute : Attribute { }
}

namespace AndroidX.Core.App
{
    public partial class ActivityOptionsCompat : Java.Lang.Object
    {
        protected ActivityOptionsCompat() { }
        protected ActivityOptionsCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Activity
{
    public partial class ComponentActivity : Android.App.Activity
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual FragmentActivity Activity { get; internal set; }
        public virtual Bundle Arguments { get; set; }
        public virtual View View { get; internal set; }
        public virtual string Tag { get; internal set; }
        /// <summary>
        /// IsVisible equals IsAdded here, ignoring hidden state and whether a view is attached,
        /// both of which AndroidX checks.
        /// </summary>
        public virtual bool IsAdded => Activity != null;
        public virtual bool IsVisible => IsAdded;
        /// <summary>
        /// This is always the system resources, even when the fragment is detached. AndroidX uses
        /// the host's resources and throws IllegalStateException when detached.
        /// </summary>
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal readonly List<Fragment> fragments = new List<Fragment>();
        readonly FragmentActivity activity;
        public FragmentManager(FragmentActivity activity) { this.activity = activity; }
        public virtual FragmentTransaction BeginTransaction() => new FragmentTransaction();

        /// <summary>
        /// The whole lifecycle, attach through resume, runs synchronously inside this call.
        /// OnCreate receives the Arguments bundle where AndroidX passes the saved state, which is
        /// null on first creation. OnCreateView gets a null container and null saved state.
        /// </summary>
        internal void Add(Fragment f, string tag)
        {
            f.Activity = activity; f.Tag = tag;
            fragments.Add(f);
            f.OnAttach(activity);
            f.OnCreate(f.Arguments);
            f.View = f.OnCreateView(activity == null ? null : LayoutInflater.From(activity), null, null);
            if (f.View != null) f.OnViewCreated(f.View, null);
            f.OnStart();
            f.OnResume();
        }

        internal void Remove(Fragment f)
        {
            // A fragment that is not in the list is ignored, so removing it twice runs the
            // teardown only once.
            if (!fragments.Remove(f)) return;
            f.OnPause(); f.OnStop(); f.OnDestroyView(); f.OnDestroy(); f.OnDetach();
            f.Activity = null;
        }
    }

    // The animations a transaction is given dress the fragments it swaps; no fragment is drawn here.
    public partial class FragmentTransaction : Java.Lang.Object
    {
        internal FragmentTransaction() { }
        public virtual FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        /// <summary>
        /// Commit schedules nothing and always returns 0. AndroidX returns the back stack entry id,
        /// or a negative number when the transaction was not added to the back stack.
        /// </summary>
        public virtual int Commit() => 0;
    }

    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        FragmentManager manager;
        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual FragmentManager SupportFragmentManager => manager ??= new FragmentManager(this);
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

}

namespace AndroidX.AppCompat.Widget
{
    public partial class AppCompatTextView : Android.Widget.TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatTextView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AppCompatTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class SwitchCompat : global::Android.Widget.CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        protected SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual global::Android.Graphics.Drawables.Drawable TrackDrawable { get; set; } = new global::Android.Graphics.Drawables.ColorDrawable();
        public virtual global::Android.Graphics.Drawables.Drawable ThumbDrawable { get; set; } = new global::Android.Graphics.Drawables.ColorDrawable();
    }

    public partial class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual string Title { get; set; }
    }
}

namespace AndroidX.Navigation
{
    public interface INavHost : IJavaObject { NavController NavController { get; } }

    public partial class NavDestination : Java.Lang.Object
    {
        public NavDestination() { }
        protected NavDestination(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual int Id { get; set; }
        public virtual string Label { get; set; }
    }

    public partial class NavGraph : NavDestination
    {
        public NavGraph() { }
        protected NavGraph(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class NavController : Java.Lang.Object
    {
        public NavController(Context context) { Context = context; }
        protected NavController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context Context { get; }
    }

    public partial class NavDestinationBuilder : Java.Lang.Object
    {
        public NavDestinationBuilder() { }
        protected NavDestinationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual int Id { get; set; }
        public virtual string Label { get; set; }
    }

    public partial class NavGraphBuilder : NavDestinationBuilder
    {
        public NavGraphBuilder() { }
        protected NavGraphBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Navigator : Java.Lang.Object
    {
        protected Navigator() { }
        protected Navigator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public interface IExtras : IJavaObject { }
    }

    public partial class ActivityNavigator : Navigator
    {
        /// <summary>
        /// The context is ignored.
        /// </summary>
        public ActivityNavigator(Context context) { }
        protected ActivityNavigator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public sealed partial class Extras : Java.Lang.Object, Navigator.IExtras
        {
            public Extras() { }
            Extras(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace AndroidX.Work
{

    public partial class WorkerParameters : Java.Lang.Object
    {
        public WorkerParameters() { }
        protected WorkerParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Java.Util.UUID Id { get; } = Java.Util.UUID.RandomUUID();
    }

    public abstract partial class ListenableWorker : Java.Lang.Object
    {
        protected ListenableWorker(Context appContext, WorkerParameters workerParams) { ApplicationContext = appContext; Parameters = workerParams; }
        protected ListenableWorker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context ApplicationContext { get; }
        public WorkerParameters Parameters { get; }
        public abstract Google.Common.Util.Concurrent.IListenableFuture StartWork();
    }

    public sealed partial class Configuration : Java.Lang.Object
    {
        Configuration() { }
        public interface IProvider : IJavaObject { Configuration WorkManagerConfiguration { get; } }
        public sealed partial class Builder : Java.Lang.Object
        {
            public Configuration Build() => new Configuration();
        }
    }
}

namespace Google.Common.Util.Concurrent
{
    public interface IListenableFuture : Java.Util.Concurrent.IFuture
    {
    }
}
