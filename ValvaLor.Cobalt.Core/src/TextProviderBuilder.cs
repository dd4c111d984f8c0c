/*
 * Builds the localization table for the text provider from JSON files embedded in two assemblies.
 * GetResources walks the core base assembly and then the executing assembly. For each one it
 * selects the JSON resources whose names start with that assembly's Resources prefix and parses
 * each file into a string map keyed by the file's short name. Maps that share a name are merged
 * key by key, so the executing assembly's values win over the core's.
 */
using MvvmCross.Localization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ValvaLor.Cobalt.Core
{
    public class TextProviderBuilder : ITextProviderBuilder
    {
        public Dictionary<string, Dictionary<string, string>> GetResources()
        {
            var textDictionary = new Dictionary<string, Dictionary<string, string>>();

            // The order sets precedence: entries from the second assembly overwrite equal keys
            // from the first.
            var assembyList = new[]
            {
                typeof(ValvaLor.Core.AppBase).Assembly, 
                Assembly.GetExecutingAssembly()
            };

            foreach (var assembly in assembyList)
            {
                var resourses = GetAllResourceFiles(assembly);
                var resources = GetTextFromEmbeddedResource(assembly, resourses);
                foreach (var assemblyResource in resources)
                {
                    // For a name already seen, keys are copied in one by one; a new name keeps the
                    // parsed map as it is.
                    if (textDictionary.TryGetValue(assemblyResource.Key, out var resource))
                    {
                        foreach (var item in assemblyResource.Value)
                        {
                            if (resource.ContainsKey(item.Key))
                                resource[item.Key] = item.Value;
                            else
                                resource.Add(item.Key, item.Value);
                        }
                    }
                    else
                        textDictionary.Add(assemblyResource.Key, assemblyResource.Value);
                }
            }

            return textDictionary;
        }

        private string[] GetAllResourceFiles(Assembly executingAssembly)
        {
            var folderName = $"{executingAssembly.GetName().Name}.Resources";
            // This is a prefix match, so JSON files in nested folders under Resources are included
            // too.
            return executingAssembly.GetManifestResourceNames().Where(r => r.StartsWith(folderName) && r.EndsWith(".json")).ToArray();
        }

        private Dictionary<string, Dictionary<string, string>> GetTextFromEmbeddedResource(Assembly assembly, string[] resources)
        {
            var textDictionary = new Dictionary<string, Dictionary<string, string>>();

            foreach (var resource in resources)
            {
                // Keeps the last segment before the extension:
                // "ValvaLor.Core.Resources.Texts.json" gives "Texts".
                var name = resource.Substring(0, resource.LastIndexOf('.'));
                name = name.Substring(name.LastIndexOf('.') + 1);

                using (Stream stream = assembly.GetManifestResourceStream(resource))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Each file must be a flat JSON object of string values. Two files whose
                        // names end in the same segment give the same name, and Add then throws.
                        textDictionary.Add(name, JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd()));
                    }
                }
            }

            return textDictionary;
        }
    }
}
