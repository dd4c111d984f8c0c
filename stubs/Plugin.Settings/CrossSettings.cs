// Stand-in for Plugin.Settings and Plugin.Settings.Abstractions: values kept in a JSON file under
// VALVALOR_DATA_DIR (default: the per-user app data folder), read once and written on each change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        event EventHandler<CrossSettingsChangedEventArgs> ValueChanged;

        /// <summary>
        /// Only bool values can be read or written through this interface. The plugin's ISettings
        /// also has overloads for other types, such as string, int and DateTime.
        /// </summary>
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);

        bool AddOrUpdateValue(string key, bool value, string fileName = null);
    }

    public class CrossSettingsChangedEventArgs : EventArgs
    {
        public CrossSettingsChangedEventArgs(string settingsKey) => SettingsKey = settingsKey;

        public string SettingsKey { get; }
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> _current = new Lazy<ISettings>(() => new FileSettings());

        public static ISettings Current => _current.Value;
    }

    class FileSettings : ISettings
    {
        readonly object _lock = new object();
        readonly Dictionary<string, Dictionary<string, JsonElement>> _files = new Dictionary<string, Dictionary<string, JsonElement>>();

        public event EventHandler<CrossSettingsChangedEventArgs> ValueChanged;

        static string PathOf(string fileName)
        {
            var dir = Environment.GetEnvironmentVariable("VALVALOR_DATA_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvaLor");
            return Path.Combine(dir, (fileName ?? "settings") + ".json");
        }

        Dictionary<string, JsonElement> Load(string fileName)
        {
            var key = fileName ?? string.Empty;
            if (!_files.TryGetValue(key, out var values))
            {
                var path = PathOf(fileName);
                values = File.Exists(path)
                    ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? new Dictionary<string, JsonElement>()
                    : new Dictionary<string, JsonElement>();
                _files[key] = values;
            }
            return values;
        }

        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null)
        {
            lock (_lock)
                return Load(fileName).TryGetValue(key, out var value) && (value.ValueKind == JsonValueKind.True || value.ValueKind == JsonValueKind.False)
                    ? value.GetBoolean()
                    : defaultValue;
        }

        public bool AddOrUpdateValue(string key, bool value, string fileName = null)
        {
            lock (_lock)
            {
                var values = Load(fileName);
                values[key] = JsonSerializer.SerializeToElement(value);
                var path = PathOf(fileName);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonSerializer.Serialize(values));
            }
            ValueChanged?.Invoke(this, new CrossSettingsChangedEventArgs(key));
            return true;
        }
    }
}
