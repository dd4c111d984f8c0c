// The device's UI thread: one thread with a SynchronizationContext that runs posted work in order; it is
// Android's main looper.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    sealed class UiLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback callback, object state)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Thread thread;
        long lastWork;
        int working;

        public UiLoop()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "main" };
            using var ready = new ManualResetEventSlim();
            thread.Start(ready);
            ready.Wait();
        }

        public Action<Exception> Crashed;

        void Run(object ready)
        {
            SetSynchronizationContext(this);
            Android.OS.Looper.PrepareMainLooper();
            ((ManualResetEventSlim)ready).Set();
            foreach (var (callback, state) in queue.GetConsumingEnumerable())
            {
                Interlocked.Exchange(ref working, 1);
                // An exception from posted work goes to Crashed and the loop goes on; on Android
                // an uncaught exception on the main thread ends the app.
                try { callback(state); }
                catch (Exception e) { Crashed?.Invoke(e); }
                Interlocked.Exchange(ref lastWork, clock.ElapsedMilliseconds);
                Interlocked.Exchange(ref working, 0);
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            Interlocked.Exchange(ref lastWork, clock.ElapsedMilliseconds);
            queue.Add((d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == thread) { d(state); return; }
            using var done = new ManualResetEventSlim();
            Exception error = null;
            Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
            done.Wait();
            if (error != null) Crashed?.Invoke(error);
        }

        public override SynchronizationContext CreateCopy() => this;

        public void Run(Action action) => Send(_ => action(), null);

        // Waits until the UI thread has had nothing to do for quietMs (the app settled), or maxMs passed.
        public void WaitIdle(int quietMs, int maxMs, Func<bool> busy)
        {
            var end = clock.ElapsedMilliseconds + maxMs;
            while (clock.ElapsedMilliseconds < end)
            {
                Thread.Sleep(20);
                if (queue.Count > 0 || Volatile.Read(ref working) == 1 || busy()) continue;
                if (clock.ElapsedMilliseconds - Interlocked.Read(ref lastWork) >= quietMs) return;
            }
        }
    }
}
