// Stand-in for the RxJava/RxAndroid binding (ReactiveX): an Observable gives its one value or error to
// its subscriber (an error is the Java object the source failed with); ObserveOn(MainThread) delivers on the host's UI thread.
using System;
using Android.Runtime;

namespace ReactiveX.Functions
{
    public interface IConsumer : IJavaObject { void Accept(Java.Lang.Object p0); }
}

namespace ReactiveX.Disposables
{
    public interface IDisposable : IJavaObject { void Dispose(); bool IsDisposed { get; } }
}

namespace ReactiveX
{
    public abstract partial class Scheduler : Java.Lang.Object
    {
        protected Scheduler() { }
        protected Scheduler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal abstract void Schedule(Action action);
    }

    public abstract partial class Observable : Java.Lang.Object
    {
        protected Observable() { }
        protected Observable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Hands the observer its value(s), or its error.
        protected abstract void Run(Action<Java.Lang.Object> onNext, Action<Java.Lang.Object> onError);

        public Observable ObserveOn(Scheduler scheduler) => new Source((next, error) => Run(v => scheduler.Schedule(() => next(v)), e => scheduler.Schedule(() => error(e))));
        public Observable DoOnError(Functions.IConsumer onError) => new Source((next, error) => Run(next, e => { onError.Accept(e); error(e); }));

        public Disposables.IDisposable Subscribe(Functions.IConsumer onNext, Functions.IConsumer onError)
        {
            var d = new Subscription();
            // Null consumers are skipped, so an error with no onError is dropped. RxJava throws
            // when a consumer is null.
            Run(v => { if (!d.IsDisposed) onNext?.Accept(v); }, e => { if (!d.IsDisposed) onError?.Accept(e); });
            return d;
        }

        sealed class Source : Observable
        {
            readonly Action<Action<Java.Lang.Object>, Action<Java.Lang.Object>> run;
            public Source(Action<Action<Java.Lang.Object>, Action<Java.Lang.Object>> run) { this.run = run; }
            protected override void Run(Action<Java.Lang.Object> onNext, Action<Java.Lang.Object> onError) => run(onNext, onError);
        }

        sealed class Subscription : Java.Lang.Object, Disposables.IDisposable
        {
            public bool IsDisposed { get; private set; }
            /// <summary>
            /// Dispose only stops delivery, and the source's Run carries on. RxJava also disposes
            /// the upstream.
            /// </summary>
            public new void Dispose() => IsDisposed = true;
        }
    }
}

namespace ReactiveX.Android.Schedulers
{
    public sealed partial class AndroidSchedulers : Java.Lang.Object
    {
        public static Scheduler MainThread() => new MainScheduler();
        sealed class MainScheduler : Scheduler
        {
            internal override void Schedule(Action action) => new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).Post(action);
        }
    }
}
