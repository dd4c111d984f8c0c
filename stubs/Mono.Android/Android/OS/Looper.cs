// Stand-in for Android.OS.Looper and Handler of Android's Mono.Android: the main looper is the thread
// that prepared it, and a Handler posts to that thread's SynchronizationContext.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        static Looper main;
        [ThreadStatic] static Looper current;

        Looper(SynchronizationContext context) { Context = context; Thread = System.Threading.Thread.CurrentThread; }

        // The context work for this looper's thread is posted to; null runs it on the thread pool.
        public SynchronizationContext Context { get; }
        public System.Threading.Thread Thread { get; }
        public bool IsCurrentThread => System.Threading.Thread.CurrentThread == Thread;

        public static Looper MainLooper => main;
        public static Looper MyLooper() => current ?? (main != null && main.IsCurrentThread ? main : null);

        // Called on the UI thread once its SynchronizationContext is set.
        public static void PrepareMainLooper() => main = current = new Looper(SynchronizationContext.Current);

        internal void Post(Action action)
        {
            if (Context != null) Context.Post(_ => action(), null);
            else Task.Run(action);
        }
    }

    public partial class Handler : Java.Lang.Object
    {
        readonly Looper looper;
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }
        public Handler(Looper looper) { this.looper = looper; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        void Run(Action action)
        {
            if (looper != null) looper.Post(action);
            else Task.Run(action);
        }

        public bool Post(Action action) { Run(action); return true; }
    }
}
