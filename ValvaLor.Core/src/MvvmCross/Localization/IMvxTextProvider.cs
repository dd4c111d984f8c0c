/*
 * Declares a text lookup keyed by view model name and key, whose resources can be replaced.
 */
using System.Collections.Generic;

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        void UpdateResources(Dictionary<string, string> newResources);

        string GetText(string viewModelName, string key);
    }
}
