// Stand-in for the Google Play services bindings (Android.Gms.Common, Android.Gms.Common.Apis,
// Android.Gms.Tasks, Android.Gms.Extensions): services read as available; a Task completes with the
// result set on it.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Common
{
    public partial class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0, ServiceMissing = 1, ServiceVersionUpdateRequired = 2, ServiceDisabled = 3, SignInRequired = 4;
        public ConnectionResult(int statusCode) { ErrorCode = statusCode; }
        public int ErrorCode { get; }
        public bool IsSuccess => ErrorCode == Success;
        public string ErrorMessage => IsSuccess ? null : "error " + ErrorCode;
    }

    public partial class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        public virtual int IsGooglePlayServicesAvailable(Android.Content.Context context) => ConnectionResult.Success;
    }
}

namespace Android.Gms.Common.Api.Internal
{
    public sealed partial class ApiKey : Java.Lang.Object
    {
        public ApiKey() { }
        ApiKey(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Common.Apis
{
    public interface IResult : IJavaObject { Statuses Status { get; } }
    public interface IHasApiKey : IJavaObject { Android.Gms.Common.Api.Internal.ApiKey ApiKey { get; } }

    public sealed partial class Statuses : Java.Lang.Object, IResult
    {
        public Statuses(int statusCode, string statusMessage = null) { StatusCode = statusCode; StatusMessage = statusMessage; }
        public int StatusCode { get; }
        public string StatusMessage { get; }
        Statuses IResult.Status => this;
    }

    public partial class ApiException : Java.Lang.Exception
    {
        /// <summary>
        /// The exception's message here is the status message alone. Play services' ApiException
        /// puts the status code and a colon before it.
        /// </summary>
        public ApiException(Statuses status) : base(status?.StatusMessage) { Status = status; }
        public Statuses Status { get; }
        public int StatusCode => Status?.StatusCode ?? 0;
    }

    public abstract partial class PendingResult : Java.Lang.Object
    {
        protected PendingResult() { }
        protected PendingResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void Cancel();
    }

    public abstract partial class GoogleApiClient : Java.Lang.Object
    {
        protected GoogleApiClient() { }
        protected GoogleApiClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void Connect();
        public abstract void Disconnect();
        public abstract bool IsConnected { get; }

        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Android.OS.Bundle connectionHint);
            void OnConnectionSuspended(int cause);
        }
        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        sealed class Client : GoogleApiClient
        {
            readonly List<IConnectionCallbacks> callbacks;
            bool connected;
            public Client(List<IConnectionCallbacks> callbacks) { this.callbacks = callbacks; }
            /// <summary>
            /// Connect marks the client connected and calls each callback's OnConnected with a null
            /// hint at once, on the caller's thread. A Play services client connects asynchronously
            /// and calls back later.
            /// </summary>
            public override void Connect() { connected = true; foreach (var c in callbacks) c.OnConnected(null); }
            public override void Disconnect() => connected = false;
            public override bool IsConnected => connected;
        }
    }
}

namespace Android.Gms.Common.Internal
{
    public interface IReflectedParcelable : Android.OS.IParcelable { }
}

namespace Android.Gms.Common.Internal.SafeParcel
{
    public abstract partial class AbstractSafeParcelable : Java.Lang.Object, Android.OS.IParcelable
    {
        protected AbstractSafeParcelable() { }
        protected AbstractSafeParcelable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void WriteToParcel(Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags);
    }
}

namespace Android.Gms.Tasks
{
    public interface IOnSuccessListener : IJavaObject { void OnSuccess(Java.Lang.Object result); }
    public interface IOnFailureListener : IJavaObject { void OnFailure(Java.Lang.Exception e); }
    public interface IOnCompleteListener : IJavaObject { void OnComplete(Task task); }

    // A task completed by its source; listeners run when it completes (or at once when it has).
    public abstract partial class Task : Java.Lang.Object
    {
        protected Task() { }
        protected Task(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract bool IsSuccessful { get; }
        public abstract Java.Lang.Object Result { get; }
        public abstract Java.Lang.Exception Exception { get; }
        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);
    }

}

namespace Android.Gms.Extensions
{
    public static partial class TasksExtensions
    {
        // Awaits a Play services task; a null task (a call with nothing behind it) gives default.
        public static System.Threading.Tasks.Task<TResult> AsAsync<TResult>(this Android.Gms.Tasks.Task task) where TResult : Java.Lang.Object
        {
            if (task == null) return System.Threading.Tasks.Task.FromResult<TResult>(null);
            var tcs = new System.Threading.Tasks.TaskCompletionSource<TResult>();
            task.AddOnCompleteListener(new Listener(t =>
            {
                if (t.IsSuccessful) tcs.TrySetResult(t.Result as TResult);
                else tcs.TrySetException(t.Exception ?? new Java.Lang.Exception("task failed"));
            }));
            return tcs.Task;
        }

        sealed class Listener : Java.Lang.Object, Android.Gms.Tasks.IOnCompleteListener
        {
            readonly Action<Android.Gms.Tasks.Task> action;
            public Listener(Action<Android.Gms.Tasks.Task> action) { this.action = action; }
            public void OnComplete(Android.Gms.Tasks.Task task) => action(task);
        }
    }
}

namespace Android.Gms.Location
{
    // The fused location API's entry; the head names its namespace only (location comes from Android.Locations).
    public static partial class LocationServices
    {
    }
}
