/*
 * Lets callers that overlap share one result. Each caller waits on an async lock. The first one to
 * get it runs the function and stores the result, and callers waiting at the same time receive
 * that result instead of running the function again.
 */
using ValvaLor.Shared.Contracts.Helpers;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Shared.Contracts.Helpers
{
    /// <summary>
    /// Promise Pipeline class manages same requests and blocks them
    /// until first request call resolves.
    /// </summary>
    /// <typeparam name="T">Type of result to be returned by function input</typeparam>
    public class ConcurrentLock<T> where T : class
    {
        readonly AsyncLock _lock = new AsyncLock();
        T _result = default;
        readonly object _valueLock = new object();
        int _count = 0;

        public async Task<T> Process(Func<Task<T>> function)
        {
            lock (_valueLock)
            {
                // The stored result is cleared only when no callers are in flight, so a later
                // burst of calls runs the function again.
                if (_count == 0)
                {
                    _result = default;
                }

                _count++;
            }
            
            using (await _lock.LockAsync())
            {
                // A null result is never reused, so each waiting caller then runs the function
                // itself.
                if (_result != null)
                {
                    lock (_valueLock)
                        _count--;

                    return _result;
                }

                T result;
                try
                {
                    result = await function();
                }
                catch
                {
                    // On failure nothing is stored, so the next waiting caller runs the function
                    // itself.
                    lock (_valueLock)
                        _count--;
                    throw;
                }

                lock (_valueLock)
                {
                    _count--;
                    _result = result;
                    return _result;
                }
            }
        }
    }
}
