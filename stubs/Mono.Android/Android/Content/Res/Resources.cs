// Stand-in for Android.Content.Res of Android's Mono.Android: configuration values and the ids the head's
// Resource class holds, looked up by name.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    public partial class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1f;
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public int DensityDpi { get; set; } = 160;
    }

    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public partial class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();
        public virtual Configuration Configuration { get; } = new Configuration();
        public sealed partial class Theme : Java.Lang.Object
        {
            internal static Theme Default { get; } = new Theme();
            // A theme attribute resolves to the resource of that id.
            public bool ResolveAttribute(int resid, Android.Util.TypedValue outValue, bool resolveRefs) { outValue.ResourceId = resid; outValue.Data = resid; return true; }
        }
        // The platform's own strings (android.R.string) in English; the app's come from Strings.
        static readonly System.Collections.Generic.Dictionary<int, string> platformStrings = new System.Collections.Generic.Dictionary<int, string>
        {
            [Android.Resource.String.Cancel] = "Cancel", [Android.Resource.String.Ok] = "OK", [Android.Resource.String.Yes] = "Yes", [Android.Resource.String.No] = "No",
        };
        // The text of a string resource, from the values the host loads by id; null when none is loaded.
        public static readonly System.Collections.Generic.Dictionary<int, string> Strings = new System.Collections.Generic.Dictionary<int, string>();
        public virtual string GetString(int id) => Strings.TryGetValue(id, out var s) ? s : platformStrings.TryGetValue(id, out s) ? s : null;

        public partial class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string name) : base(name) { }
        }

        // A raw resource: the file the head ships for it, found by the id's name in its Resource.Raw class, as an
        // embedded resource named "<name>.<ext>" or a file under "Resources/raw".
        public virtual global::System.IO.Stream OpenRawResource(int id)
        {
            var name = GetResourceEntryName(id, "raw") ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                foreach (var r in asm.GetManifestResourceNames())
                    if (global::System.IO.Path.GetFileNameWithoutExtension(r).Split('.')[^1] == name) return asm.GetManifestResourceStream(r);
            }
            var dir = global::System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", "raw");
            if (global::System.IO.Directory.Exists(dir))
                foreach (var f in global::System.IO.Directory.GetFiles(dir, name + ".*")) return global::System.IO.File.OpenRead(f);
            throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        // The name of an id in the Resource class's nested class of that kind (raw, drawable, ...).
        string GetResourceEntryName(int id, string defType)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch { continue; }
                foreach (var t in types)
                    if (t.IsNested && t.Name.Equals(defType, StringComparison.OrdinalIgnoreCase) && t.DeclaringType.Name == "Resource")
                        foreach (var f in t.GetFields())
                            if (f.IsStatic && f.FieldType == typeof(int) && (int)f.GetValue(null) == id) return f.Name;
            }
            return null;
        }

        // Finds "name" of kind "defType" (a nested class of a Resource class, e.g. drawable) in the
        // loaded assemblies; 0 when none holds it.
        public virtual int GetIdentifier(string name, string defType, string defPackage)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch { continue; }
                foreach (var t in types)
                    if (t.IsNested && t.Name.Equals(defType, StringComparison.OrdinalIgnoreCase) && t.DeclaringType.Name == "Resource"
                        && t.GetField(name) is { } f && f.IsStatic && f.FieldType == typeof(int))
                        return (int)f.GetValue(null);
            }
            return 0;
        }
    }
}

namespace Android.Content.Res
{
    // Stand-in for AssetManager: the head's assets are files in an "Assets" folder beside the program.
    public sealed partial class AssetManager : Java.Lang.Object
    {
        public static AssetManager Instance { get; } = new AssetManager();
        public static string Root { get; set; } = global::System.IO.Path.Combine(AppContext.BaseDirectory, "Assets");
        public global::System.IO.Stream Open(string fileName) => global::System.IO.File.OpenRead(global::System.IO.Path.Combine(Root, fileName));
    }
}
