// Stand-in for Android.OS.Bundle and IParcelable of Android's Mono.Android: a plain dictionary.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject { }

    public partial class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) PutAll(b); }
        protected Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal void Put(string key, object value) => values[key] = value;
        T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public virtual bool IsEmpty => values.Count == 0;
        /// <summary>
        /// The keys are copied, so removing from the returned set leaves the bundle unchanged,
        /// unlike Android, whose key set is backed by the bundle.
        /// </summary>
        public virtual ICollection<string> KeySet() => values.Keys.ToList();
        public virtual void PutAll(Bundle bundle) { foreach (var kv in bundle.values) values[kv.Key] = kv.Value; }
        // A value read without its type comes back as a Java object (boxed as Java would).
        public virtual Java.Lang.Object Get(string key) => values.TryGetValue(key, out var v) ? v as Java.Lang.Object ?? ToJava(v) : null;
        static Java.Lang.Object ToJava(object v) => v switch
        {
            string s => new Java.Lang.String(s), int i => i, long l => l, bool b => b, double d => d, float f => f, _ => new Java.Lang.Object()
        };

        public virtual string GetString(string key) => Get<string>(key, null);
        public virtual string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public virtual int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public virtual byte[] GetByteArray(string key) => Get<byte[]>(key, null);
        public virtual string[] GetStringArray(string key) => Get<string[]>(key, null);
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject { }
}
