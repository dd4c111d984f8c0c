// Stand-in for Android.Runtime.JNIEnv, JValue and JNINativeWrapper of Android's Mono.Android: there is
// no Java behind them. A string or array passed in is kept behind its handle and comes back as it went;
// a Java method returns its type's default; a field set through a field id is read back from the same object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] long j;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;
        public JValue(bool value) : this() { j = value ? 1 : 0; }
        public JValue(sbyte value) : this() { j = value; }
        public JValue(char value) : this() { j = value; }
        public JValue(short value) : this() { j = value; }
        public JValue(int value) : this() { j = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { d = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
        public IntPtr L => l;
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// The delegate itself comes back here, not wrapped as Mono.Android wraps it to handle
        /// exceptions thrown across JNI.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe partial class JNIEnv
    {
        static readonly Dictionary<(IntPtr, IntPtr), object> fields = new Dictionary<(IntPtr, IntPtr), object>();
        static T Field<T>(IntPtr obj, IntPtr id)
        {
            object v;
            lock (fields) fields.TryGetValue((obj, id), out v);
            if (typeof(T) == typeof(IntPtr)) return (T)(object)HandleTable.Add(v);
            return v is T t ? t : default;
        }
        static void SetFieldValue(IntPtr obj, IntPtr id, object value) { lock (fields) fields[(obj, id)] = value; }

        // Ids name a member; each distinct name gets its own id.
        static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr>();
        static IntPtr Id(string key) { lock (ids) { if (!ids.TryGetValue(key, out var id)) ids[key] = id = HandleTable.Add(key); return id; } }
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Id(kls + "." + name + signature);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => Id(kls + "." + name + signature);
        public static IntPtr FindClass(string classname) => Id("class " + classname);
        public static IntPtr GetObjectClass(IntPtr jobject) { var o = HandleTable.Get(jobject); return o == null ? IntPtr.Zero : FindClass(GetJniName(o.GetType())); }
        public static string GetClassNameFromInstance(IntPtr jobject) { var o = HandleTable.Get(jobject); return o == null ? null : GetJniName(o.GetType()); }
        public static string GetJniName(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (t.GetCustomAttributes(typeof(RegisterAttribute), false).FirstOrDefault() is RegisterAttribute r) return r.Name;
            return type.FullName.Replace('.', '/');
        }
        /// <summary>
        /// Every object passes as an instance of any class here; JNI's IsInstanceOf checks the
        /// object's actual class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => true;

        /// <summary>
        /// The same handle comes back and both deletes do nothing here; JNI makes a new global
        /// reference that must later be deleted.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
        // For peers typed by an interface that names IJavaPeerable only.
        public static IntPtr ToLocalJniHandle<T>(T value) where T : IJavaPeerable => value == null ? IntPtr.Zero : value.PeerReference.Handle;

        public static IntPtr NewString(string text) => HandleTable.Add(text);
        /// <summary>
        /// transfer is ignored here; Mono.Android releases the local reference when it is
        /// TransferLocalRef.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => HandleTable.Get<string>(value);

        /// <summary>
        /// No Java object is made here: both overloads give a zero handle and FinishCreateInstance
        /// does nothing.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        // Arrays: the managed array is kept behind the handle.
        public static IntPtr NewArray<T>(T[] array) => HandleTable.Add(array);
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
        {
            if (!(HandleTable.Get(array_ptr) is Array a)) return null;
            if (element_type == null || a.GetType().GetElementType() == element_type) return a;
            var r = Array.CreateInstance(element_type, a.Length);
            var convert = typeof(HandleTable).GetMethod(nameof(HandleTable.Convert)).MakeGenericMethod(element_type);
            for (int i = 0; i < a.Length; i++) r.SetValue(convert.Invoke(null, new[] { a.GetValue(i) }), i);
            return r;
        }
        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (HandleTable.Get(src) is Array a && dest != null) for (int i = 0; i < Math.Min(a.Length, dest.Length); i++) dest[i] = HandleTable.Convert<T>(a.GetValue(i));
        }
        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (HandleTable.Get(dest) is Array a && src != null) for (int i = 0; i < Math.Min(a.Length, src.Length); i++) a.SetValue(src[i], i);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Field<IntPtr>(jobject, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue(jobject, jfieldID, HandleTable.Get(val));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => Field<bool>(jobject, jfieldID);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, char val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) => SetFieldValue(jobject, jfieldID, val);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => SetFieldValue(jobject, jfieldID, val);
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) => SetFieldValue(jobject, jfieldID, val);
    }
}
