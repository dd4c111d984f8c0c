// Stand-in for the JNI reference table of Android's Mono.Android: a handle names a managed value
// (a peer object, a string, an array) and reading the handle gives the same value back.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Java.Interop
{
    public static class HandleTable
    {
        static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object>();
        static long next = 0x10000;

        // A peer object is held weakly (its handle lives as long as it does); a string or array handed
        // in is held until the run ends, as nothing tells when Java is done with it.
        static object Hold(object value) => value is Android.Runtime.IJavaObject ? new WeakReference(value) : value;

        public static IntPtr Add(object value)
        {
            if (value == null) return IntPtr.Zero;
            if (value is Android.Runtime.IJavaObject jo && jo.Handle != IntPtr.Zero) return jo.Handle;
            var h = new IntPtr(Interlocked.Add(ref next, 4));
            lock (values) values[h] = Hold(value);
            return h;
        }

        public static void Set(IntPtr handle, object value)
        {
            if (handle == IntPtr.Zero) return;
            lock (values) values[handle] = Hold(value);
        }

        public static object Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            object v;
            lock (values) if (!values.TryGetValue(handle, out v)) return null;
            return v is WeakReference w ? w.Target : v;
        }

        // The value behind a handle as T: strings and boxed values are wrapped in or unwrapped from
        // their Java.Lang peers as T asks.
        public static T Get<T>(IntPtr handle) => Convert<T>(Get(handle));

        public static T Convert<T>(object v)
        {
            if (v == null) return default;
            if (v is T t) return t;
            if (v is Java.Lang.Object jo && typeof(T) == typeof(string)) return (T)(object)jo.ToString();
            if (v is string s && typeof(T).IsAssignableFrom(typeof(Java.Lang.String))) return (T)(object)new Java.Lang.String(s);
            return default;
        }

    }
}
