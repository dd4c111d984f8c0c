// Stand-in for Android.Runtime.ResourceIdManager of Android's Mono.Android: the runtime's start of the app's
// resource ids. An app built with library resources gets a generated Resource.UpdateIdValues that copies its
// final ids into the libraries' Resource classes; it is run once, the first time a Resource class asks.
using System;
using System.Reflection;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool done;

        public static void UpdateIdValues()
        {
            if (done) return;
            done = true;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || !assembly.GetName().Name.StartsWith("ValvaLor")) continue;
                Type[] types;
                try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (var type in types)
                    if (type != null && type.Name == "Resource" && !type.IsNested)
                        type.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null)?.Invoke(null, null);
            }
        }
    }
}
