// Stand-in for Android.Content.Res of Android's Mono.Android: configuration values and the ids the head's
// Resource class holds, looked up by name.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    public partial class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1f;
        public UiMode UiMode { get; set; } = UiMode.NightNo | UiMode.TypeNormal;
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public int DensityDpi { get; set; } = 160;
    }

    [Flags] public enum UiMode { TypeNormal = 1, NightNo = 16, NightYes = 32, NightMask = 48 }
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public partial class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();
        public virtual Configuration Configuration { get; } = new Configuration();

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
