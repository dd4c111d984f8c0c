// Stand-in for Xamarin.Essentials.SecureStorage: values kept in securestorage.json of the data
// folder (VALVALOR_DATA_DIR, or the per-user app data folder); nothing here can be kept in a
// hardware key store.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly object _lock = new object();

        static Dictionary<string, string> Load(string path) =>
            File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();

        public static Task<string> GetAsync(string key)
        {
            lock (_lock)
                return Task.FromResult(Load(Platform.DataFile("securestorage.json")).TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            lock (_lock)
            {
                var path = Platform.DataFile("securestorage.json");
                var values = Load(path);
                values[key] = value;
                File.WriteAllText(path, JsonSerializer.Serialize(values));
            }
            return Task.CompletedTask;
        }
    }
}

namespace Xamarin.Essentials.Interfaces
{
    /// <summary>Stand-in for the Xamarin.Essentials.Interfaces namespace: one view model names it and
    /// calls nothing in it.</summary>
    public interface ISecureStorage
    {
    }
}
