using System.Collections.Generic;

namespace MvvmCross.Localization
{
    /// <summary>
    /// Text tables by view model name, read once from the builder. UpdateResources lays the
    /// content service's flat entries over them: "LoginViewModel.Title" sets the Title text of
    /// the LoginViewModel table. A missing text gives its key back.
    /// </summary>
    public class TextProvider : IMvxTextProvider
    {
        private readonly Dictionary<string, Dictionary<string, string>> _resources;
        private readonly object _lock = new object();

        public TextProvider(ITextProviderBuilder builder)
        {
            _resources = builder.GetResources() ?? new Dictionary<string, Dictionary<string, string>>();
        }

        public string GetText(string viewModelName, string key)
        {
            lock (_lock)
            {
                if (viewModelName != null && key != null
                    && _resources.TryGetValue(viewModelName, out var table)
                    && table.TryGetValue(key, out var text))
                    return text;
            }

            return key;
        }

        public void UpdateResources(Dictionary<string, string> newResources)
        {
            if (newResources == null)
                return;

            lock (_lock)
            {
                foreach (var entry in newResources)
                {
                    var dot = entry.Key.IndexOf('.');
                    if (dot <= 0)
                        continue;

                    var name = entry.Key.Substring(0, dot);
                    if (!_resources.TryGetValue(name, out var table))
                        _resources[name] = table = new Dictionary<string, string>();
                    table[entry.Key.Substring(dot + 1)] = entry.Value;
                }
            }
        }
    }
}
