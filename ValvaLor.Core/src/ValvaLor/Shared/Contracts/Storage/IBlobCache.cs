using System;

namespace ValvaLor.Shared.Contracts.Storage
{
    /// <summary>
    /// Key/value cache whose entries may expire.
    /// </summary>
    public interface IBlobCache
    {
        T GetObject<T>(string key);
        void InsertObject<T>(string key, T value, TimeSpan? expiresIn = null);
        void Invalidate(string key);
        void InvalidateAll();
        bool TryGetObject<T>(string key, out T value);
    }
}
