using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace ValvaLor.Shared.Contracts.Helpers
{
    /// <summary>
    /// The light weight asynchronous semaphore can be used in situations where
    /// we need to block while waiting for some external events, such as a web service 
    /// or a database that may be temporarily offline or unresponsive.
    /// AsyncSemaphore can be used to limit concurrency in those situations.
    /// </summary>
    public class AsyncSemaphore
    {
        /// <summary>
        /// Shared by every instance as the result of an acquire that needs no waiting.
        /// </summary>
        private static readonly Task _completed = Task.FromResult(true);
        private readonly Queue<TaskCompletionSource<bool>> _waiters = new Queue<TaskCompletionSource<bool>>();
        private int _currentCount;

        public AsyncSemaphore(int initialCount)
        {
            // Zero is allowed, and the first WaitAsync then waits for a Release.
            if (initialCount < 0) throw new ArgumentOutOfRangeException("initialCount");
            _currentCount = initialCount;
        }

        [DebuggerStepThrough]
        public Task WaitAsync()
        {
            lock (_waiters)
            {
                // The count only drops when a slot is free. Otherwise the caller joins a first-in,
                // first-out queue.
                if (_currentCount > 0)
                {
                    --_currentCount;
                    return _completed;
                }

                TaskCompletionSource<bool> waiter = new TaskCompletionSource<bool>();
                _waiters.Enqueue(waiter);
                return waiter.Task;
            }
        }

        [DebuggerStepThrough]
        public void Release()
        {
            TaskCompletionSource<bool> value = null;
            // A release with a waiter passes the slot straight to it without touching the count.
            lock (_waiters)
                if (_waiters.Count > 0)
                    value = _waiters.Dequeue();
                else
                    ++_currentCount;

            // Completed outside the lock, so continuations that run synchronously do not execute
            // while _waiters is held.
            value?.SetResult(true);
        }
    }
}
