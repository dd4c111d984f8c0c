/*
 * Replaces the application's resources with one new dictionary that combines client and global
 * styles, where client entries take priority.
 */
namespace ValvaLor.Core.Helpers
{
    using System;
    using Xamarin.Forms;

    public static class WhitelabelHelper
    {
        public static void MergeStyles(ResourceDictionary globalStyles, ResourceDictionary clientStyles)
        {
            try
            {
                var merged = new ResourceDictionary();

                foreach (var kvp in clientStyles)
                {
                    merged.Add(kvp.Key, kvp.Value);
                }

                // A global key is added only when the client did not define it, so a key found in
                // both keeps the client value.
                foreach (var kvp in globalStyles)
                {
                    if (!merged.ContainsKey(kvp.Key))
                    {
                        merged.Add(kvp.Key, kvp.Value);
                    }
                }

                Application.Current.Resources = merged;
            }
            catch (Exception exc)
            {
                ExceptionHelper.ProcessException(exc);
            }
        }
    }
}
