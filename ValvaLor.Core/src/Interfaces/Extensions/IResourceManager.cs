/*
 * Looks up a localized string by its key for a given culture.
 */
using System.Globalization;

namespace ValvaLor.Core.Interfaces.Extensions
{
   public interface IResourceManager
    {
        string GetString(string key, CultureInfo culture); 
    }
}
