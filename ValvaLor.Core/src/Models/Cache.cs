/*
 * Holds one cached reference alongside ConcurrentLock<T>; Clear sets Value back to null.
 */
using ValvaLor.Shared.Contracts.Helpers;

namespace ValvaLor.Core.Models
{
    public class Cache<T> : ConcurrentLock<T> where T : class
    {
        public T Value { get; set; }

        public void Clear() => Value = default;
    }
}
