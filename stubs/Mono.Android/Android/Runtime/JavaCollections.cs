// Stand-in for Android.Runtime's JavaList, JavaDictionary, JavaCollection and JavaArray of Android's
// Mono.Android: managed collections kept behind a handle; FromJniHandle gives back what ToLocalJniHandle took.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public partial class JavaList : Java.Lang.Object, IList
    {
        protected readonly List<object> items = new List<object>();
        public JavaList() { }
        public JavaList(IEnumerable items) { foreach (var i in items) this.items.Add(i); }
        public int Count => items.Count;
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public object this[int index] { get => items[index]; set => items[index] = value; }
        public int Add(object value) { items.Add(value); return items.Count - 1; }
        public void Clear() => items.Clear();
        public bool Contains(object value) => items.Contains(value);
        public int IndexOf(object value) => items.IndexOf(value);
        public void Insert(int index, object value) => items.Insert(index, value);
        public void Remove(object value) => items.Remove(value);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public void CopyTo(Array array, int index) => ((IList)items).CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.GetEnumerator();

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => HandleTable.Get(handle) as IList;
        public static IntPtr ToLocalJniHandle(IList items) => HandleTable.Add(items);
    }

    public partial class JavaList<T> : JavaList, IList<T>
    {
        public JavaList() { }
        public JavaList(IEnumerable<T> items) : base(items) { }
        public new T this[int index] { get => HandleTable.Convert<T>(items[index]); set => items[index] = value; }
        public void Add(T item) => items.Add(item);
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) { foreach (var i in this) array[arrayIndex++] = i; }
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) => items.Remove(item);
        public new IEnumerator<T> GetEnumerator() => items.Select(HandleTable.Convert<T>).GetEnumerator();

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var v = HandleTable.Get(handle);
            return v as IList<T> ?? (v is IEnumerable e ? new JavaList<T>(e.Cast<object>().Select(HandleTable.Convert<T>)) : null);
        }
        public static IntPtr ToLocalJniHandle(IList<T> items) => HandleTable.Add(items);
    }

    public partial class JavaDictionary : Java.Lang.Object, IDictionary
    {
        /// <summary>
        /// Backed by a Hashtable, so a null key throws ArgumentNullException here; the Java HashMap
        /// behind Mono.Android's JavaDictionary accepts a null key.
        /// </summary>
        protected readonly Hashtable items = new Hashtable();
        public JavaDictionary() { }
        public JavaDictionary(IDictionary items) { foreach (DictionaryEntry e in items) this.items[e.Key] = e.Value; }
        public object this[object key] { get => items[key]; set => items[key] = value; }
        public ICollection Keys => items.Keys;
        public ICollection Values => items.Values;
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public int Count => items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public void Add(object key, object value) => items.Add(key, value);
        public void Clear() => items.Clear();
        public bool Contains(object key) => items.ContainsKey(key);
        public void Remove(object key) => items.Remove(key);
        public void CopyTo(Array array, int index) => items.CopyTo(array, index);
        public IDictionaryEnumerator GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => HandleTable.Get(handle) as IDictionary;
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => HandleTable.Add(dictionary);
    }

    public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        readonly Dictionary<K, V> items = new Dictionary<K, V>();
        public JavaDictionary() { }
        public V this[K key] { get => items.TryGetValue(key, out var v) ? v : default; set => items[key] = value; }
        public ICollection<K> Keys => items.Keys;
        public ICollection<V> Values => items.Values;
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(K key, V value) => items.Add(key, value);
        public void Add(KeyValuePair<K, V> item) => items.Add(item.Key, item.Value);
        public void Clear() => items.Clear();
        public bool Contains(KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>)items).Contains(item);
        public bool ContainsKey(K key) => items.ContainsKey(key);
        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>)items).CopyTo(array, arrayIndex);
        public bool Remove(K key) => items.Remove(key);
        public bool Remove(KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>)items).Remove(item);
        public bool TryGetValue(K key, out V value) => items.TryGetValue(key, out value);
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => HandleTable.Get(handle) as IDictionary<K, V>;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => HandleTable.Add(dictionary);
    }

    public partial class JavaArray<T> : Java.Lang.Object, IList<T>
    {
        readonly T[] items;
        public T this[int index] { get => items[index]; set => items[index] = value; }
        public int Count => items.Length;
        public bool IsReadOnly => false;
        public void Add(T item) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public int IndexOf(T item) => Array.IndexOf(items, item);
        public void Insert(int index, T item) => throw new NotSupportedException();
        public bool Remove(T item) => throw new NotSupportedException();
        public void RemoveAt(int index) => throw new NotSupportedException();
        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => HandleTable.Get(handle) as IList<T>;
        public static IntPtr ToLocalJniHandle(IList<T> value) => HandleTable.Add(value);
    }
}

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registered = new List<(string[], Converter<string, Type>[])>();
        /// <summary>
        /// Packages and lookups are only stored here; nothing in this stub reads them back to map
        /// Java types.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { lock (registered) registered.Add((packages, lookups)); }
        // mappings hold "javaType:managedType" pairs.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings)
            {
                var i = m.IndexOf(':');
                if (i > 0 && m.Substring(0, i) == javaType) return m.Substring(i + 1);
            }
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

}
