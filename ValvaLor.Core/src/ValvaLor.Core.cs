/*
 * Serves localized strings looked up by screen name and key in nested dictionaries the builder
 * supplies, and lets callers overwrite entries of screens that already exist.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Localization;

public class TextProvider : IMvxTextProvider
{
    private readonly Dictionary<string, Dictionary<string, string>> _resources;
    private readonly object _updateTextLock = new object();

    public TextProvider(ITextProviderBuilder builder)
    {
        _resources = builder.GetResources();
    }

    public string GetText(string viewModelName, string key)
    {
        // Throws KeyNotFoundException when either the screen name or the key is missing.
        return _resources[viewModelName][key];
    }

    public void UpdateResources(Dictionary<string, string> newResources)
    {
        lock (_updateTextLock)
        {
            foreach (var (key, value) in newResources)
            {
                // For example, "Login_Title" sets key Title of screen Login; parts after the
                // second are ignored, and unknown screens are skipped rather than added.
                var keySplit = key.Split("_");
                if (keySplit.Length < 2 || string.IsNullOrEmpty(keySplit[0]) || string.IsNullOrEmpty(keySplit[1])) continue;

                var screenNameKey = keySplit[0];
                var resourceKey = keySplit[1];

                if (_resources.TryGetValue(screenNameKey, out var resourceDictionary))
                    resourceDictionary[resourceKey] = value;
            }
        }
    }
}
