using System;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Runs work on the UI thread through the synchronization context captured by Init. Work
    /// already on that thread runs at once; from other threads it is posted.
    /// </summary>
    public static class ThreadHelper
    {
        private static SynchronizationContext _uiContext;
        private static int _uiThreadId = -1;

        /// <summary>
        /// Called on the UI thread. A null context (no UI thread yet) makes every call run
        /// inline.
        /// </summary>
        public static void Init(SynchronizationContext uiContext)
        {
            _uiContext = uiContext;
            _uiThreadId = uiContext != null ? Environment.CurrentManagedThreadId : -1;
        }

        public static bool IsOnUIThread()
            => _uiContext == null || Environment.CurrentManagedThreadId == _uiThreadId;

        public static void RunOnUIThread(Action action)
        {
            if (IsOnUIThread())
                action();
            else
                _uiContext.Post(_ => action(), null);
        }

        public static void RunOnUIThread(Func<Task> action)
            => RunOnUIThread((Action)(async () => await action()));

        /// <summary>
        /// The returned task ends when the action's task ends, with its fault if it has one.
        /// </summary>
        public static Task RunOnUIThreadAsync(Func<Task> action)
        {
            if (IsOnUIThread())
                return action();

            var completion = new TaskCompletionSource<bool>();
            _uiContext.Post(async _ =>
            {
                try
                {
                    await action();
                    completion.SetResult(true);
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }, null);
            return completion.Task;
        }

        /// <summary>
        /// Blocks until the task ends and rethrows its own exception. The task must not need the
        /// UI thread, since a wait on the UI thread holds it.
        /// </summary>
        public static void SafeUIThreadWait(Task task)
            => task.ConfigureAwait(false).GetAwaiter().GetResult();
    }
}
