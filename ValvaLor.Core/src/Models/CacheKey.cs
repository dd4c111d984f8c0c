/*
 * A concurrent map from string keys to Cache<T> entries.
 */
using System.Collections.Concurrent;

namespace ValvaLor.Core.Models
{
    public class CacheKey<T> : ConcurrentDictionary<string, Cache<T>> where T : class
    {
    }
}
