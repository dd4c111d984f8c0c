// Stand-in for Android.App.Activity of Android's Mono.Android. StartActivity, StartActivityForResult,
// Finish and MoveTaskToBack put a request on a queue the host reads; SetResult keeps the result here
// for the host to hand back through OnActivityResult of the activity that asked.
using System;
using System.Collections.Concurrent;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public enum ActivityRequestKind { Start, StartForResult, Finish, MoveTaskToBack, Broadcast }

    public sealed class ActivityRequest
    {
        public ActivityRequest(ActivityRequestKind kind, Activity source, Intent intent, int requestCode)
        {
            Kind = kind; Source = source; Intent = intent; RequestCode = requestCode;
        }
        public ActivityRequestKind Kind { get; }
        public Activity Source { get; }
        public Intent Intent { get; }
        public int RequestCode { get; }
    }

    public partial class Activity : Android.Views.ContextThemeWrapper
    {
        // Requests for the host, in the order they were made.
        public static readonly ConcurrentQueue<ActivityRequest> Requests = new ConcurrentQueue<ActivityRequest>();
        public static event Action<ActivityRequest> RequestPosted;

        public static void Post(ActivityRequest request)
        {
            Requests.Enqueue(request);
            RequestPosted?.Invoke(request);
        }

        public Activity() : base(null, 0) { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Intent Intent { get; set; }
        public Application Application => Android.App.Application.Context as Application;
        public override Context ApplicationContext => Android.App.Application.Context ?? this;
        public virtual bool IsFinishing { get; private set; }
        public virtual bool IsDestroyed { get; internal set; }
        public Result ResultCode { get; private set; } = Result.Canceled;
        public Intent ResultData { get; private set; }
        public virtual Android.Views.Window Window { get; } = new Android.Views.Window();
        /// <summary>
        /// Always null here, unlike Android, which gives the view that has focus.
        /// </summary>
        public virtual Android.Views.View CurrentFocus => null;
        public virtual string Title { get; set; }

        /// <summary>
        /// These base callbacks do nothing except OnDestroy, which sets IsDestroyed; Android's do
        /// bookkeeping and throw if an override skips calling them.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { IsDestroyed = true; }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }

        public override void StartActivity(Intent intent) => Post(new ActivityRequest(ActivityRequestKind.Start, this, intent, -1));
        public virtual void StartActivityForResult(Intent intent, int requestCode) => Post(new ActivityRequest(ActivityRequestKind.StartForResult, this, intent, requestCode));
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
        public virtual void Finish()
        {
            IsFinishing = true;
            Post(new ActivityRequest(ActivityRequestKind.Finish, this, null, -1));
        }
        public virtual bool MoveTaskToBack(bool nonRoot)
        {
            Post(new ActivityRequest(ActivityRequestKind.MoveTaskToBack, this, null, -1));
            // Always true here; Android returns false if it cannot move the task.
            return true;
        }

        /// <summary>
        /// Always false here; Android can return true once the user has denied the permission.
        /// </summary>
        public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;
    }
}
