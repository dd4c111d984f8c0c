/*
 * Keeps objects in memory by string key, each with an optional expiry time in UTC, and guards the
 * dictionary with one lock so reads, writes and invalidation do not interleave. Expired entries
 * are removed lazily, only when GetObject finds them, and are then reported the same way as
 * missing keys, so TryGetObject returns false for both.
 */
using System;
using System.Collections.Generic;

using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.Storage
{
    public class BlobCache : IBlobCache
    {
        private readonly Dictionary<string, CacheContainer> _cache = new Dictionary<string, CacheContainer>();
        private readonly object _lock = new object();

        public T GetObject<T>(string key)
        {
            lock (_lock)
            {
                if (!_cache.ContainsKey(key)) throw new KeyNotFoundException();

                var container = _cache[key];
                // An entry with no expiry never lapses; one inserted at time t for 5 minutes
                // expires at t+5min and is removed by the first read at or after that moment.
                if (container.Expires != null && container.Expires <= DateTime.UtcNow)
                {
                    _cache.Remove(key);
                    throw new KeyNotFoundException();
                }

                // The cast throws InvalidCastException if the stored value is not a T, and
                // TryGetObject does not catch that.
                return (T)container.Value;
            }
        }

        public void InsertObject<T>(string key, T value, TimeSpan? expiresIn = null)
        {
            lock (_lock)
            {
                if (_cache.ContainsKey(key))
                {
                    var container = _cache[key];
                    // Re-inserting an existing key replaces value and expiry in place; passing no
                    // expiresIn clears an earlier expiry.
                    container.Expires = expiresIn != null ?
                        DateTime.UtcNow.Add(expiresIn.Value) : (DateTime?)null;
                    container.Value = value;
                }
                else
                {
                    var container = new CacheContainer { Value = value };
                    if (expiresIn != null)
                        container.Expires = DateTime.UtcNow.Add(expiresIn.Value);

                    _cache.Add(key, container);
                }
            }
        }

        public void Invalidate(string key)
        {
            lock (_lock)
            {
                _cache.Remove(key);
            }
        }

        public void InvalidateAll()
        {
            lock (_lock)
            {
                _cache.Clear();
            }
        }

        public bool TryGetObject<T>(string key, out T value)
        {
            value = default(T);

            try
            {
                value = GetObject<T>(key);
                return true;
            }
            catch (KeyNotFoundException)
            {
                return false;
            }
        }
    }

    class CacheContainer
    {
        public object Value { get; set; }

        public DateTime? Expires { get; set; }
    }
}
