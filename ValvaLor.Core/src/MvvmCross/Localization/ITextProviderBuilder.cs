/*
 * Declares a source of localized text as a dictionary of string-to-string dictionaries.
 */
using System.Collections.Generic;

namespace MvvmCross.Localization
{
    public interface ITextProviderBuilder
    {
        Dictionary<string, Dictionary<string, string>> GetResources();
    }
}
