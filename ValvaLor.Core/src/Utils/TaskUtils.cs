using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.Utils
{
    public static class TaskUtils
    {
        /// <summary>
        /// Runs the callback on the caller's synchronization context; it has to be called from a
        /// thread that has one, such as the UI thread.
        /// </summary>
        public static Task ContinueOnCurrentThread(this Task task, Action<Task> callback)
        {
            return task.ContinueWith(callback, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public static Task<T> ContinueOnCurrentThread<T>(this Task<T> task, Func<Task<T>, T> callback)
        {
            return task.ContinueWith(callback, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public static Task ContinueWith(this Task task, Task continuation)
        {
            // Unwrap lets the returned task finish only when the continuation task does, not when
            // the lambda returns it.
            return task.ContinueWith(t => continuation).Unwrap();
        }

        public static Task<T> ContinueWith<T>(this Task task, Task<T> continuation)
        {
            return task.ContinueWith(t => continuation).Unwrap();
        }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void FireAndForget(this Task task)
		{
		}

		/// <summary>
		/// Gets a Task that is signalled when cancellation has been requested.  Disposing the task has no effect; the CancellationToken is responsible for managing the lifetime.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token whose lifetime the task should be bound to.</param>
		public static Task WhenCanceled(this CancellationToken cancellationToken)
		{
			// The task only completes on cancellation, so a token that is never canceled leaves it
			// pending forever.
			var tcs = new TaskCompletionSource<bool>();
			cancellationToken.Register(s => ((TaskCompletionSource<bool>)s).SetResult(true), tcs);
			return tcs.Task;
		}
	}
}
