using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Shared.Contracts.Helpers
{
    /// <summary>
    /// The class can be used to asynchronously execute code when 
    /// there can only be one caller at a time.
    /// It is the modern day asynchronous equivalent 
    /// to the lock statement in C#.
    /// </summary>
    public class AsyncLock
    {
        private readonly AsyncSemaphore _semaphore;
        private readonly Task<Releaser> _releaser;

        [DebuggerStepThrough]
        public AsyncLock()
        {
            // A count of 1 makes this a mutual-exclusion lock.
            _semaphore = new AsyncSemaphore(1);
            // Uncontended calls reuse this completed task, so no task is allocated per acquire.
            _releaser = Task.FromResult(new Releaser(this));
        }

        /// <summary>
        /// Locks the semaphore asynchronously.
        /// </summary>
        [DebuggerStepThrough]
        public Task<Releaser> LockAsync()
        {           
            var wait = _semaphore.WaitAsync();
            // When the semaphore is not free, the releaser is built only once a Release hands over
            // the slot.
            return wait.IsCompleted ?
                _releaser :
                wait.ContinueWith((_, state) => new Releaser((AsyncLock)state),
                                   this, CancellationToken.None,
                                   TaskContinuationOptions.ExecuteSynchronously,
                                   TaskScheduler.Default);
        }

        public struct Releaser : IDisposable
        {
            private readonly AsyncLock _toRelease;

            internal Releaser(AsyncLock toRelease) { _toRelease = toRelease; }
            
            [DebuggerStepThrough]
            public void Dispose()
            {             
                // A default Releaser has no lock, so disposing it does nothing. Each acquired
                // Releaser must be disposed exactly once, or the count drifts.
                _toRelease?._semaphore.Release();
            }
        }
    }
}
