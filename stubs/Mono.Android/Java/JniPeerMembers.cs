// Stand-in for Java.Interop's JniPeerMembers and friends of Android's Mono.Android: there is no Java
// behind them. A field written is read back from the same object (or type, when static); a method
// has nothing behind it and returns its type's default; creating an instance makes a fresh handle.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }
    [Flags] public enum JniManagedPeerStates { None = 0, Activatable = 1, Replaceable = 2 }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local) { Handle = handle; Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type; }
        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    // Holds one argument; nothing reads it, since no Java method runs.
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] long j;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;
        public JniArgumentValue(bool value) : this() { j = value ? 1 : 0; }
        public JniArgumentValue(sbyte value) : this() { j = value; }
        public JniArgumentValue(char value) : this() { j = value; }
        public JniArgumentValue(short value) : this() { j = value; }
        public JniArgumentValue(int value) : this() { j = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { d = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) : this() { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
    }

    // The argument list a JNI call is given: a JniArgumentValue* from unsafe code converts to it, and a
    // constructor with no arguments passes null, which needs no unsafe context.
    public sealed unsafe class JniArgs
    {
        JniArgs(JniArgumentValue* values) { Values = (IntPtr)values; }
        public IntPtr Values { get; }
        public static implicit operator JniArgs(JniArgumentValue* values) => values == null ? null : new JniArgs(values);
    }

    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
        void Disposed();
        void DisposeUnlessReferenced();
        void Finalized();
        void SetJniIdentityHashCode(int value);
        void SetJniManagedPeerState(JniManagedPeerStates value);
        void SetPeerReference(JniObjectReference reference);
        void UnregisterFromRuntime();
    }

    public class JniType : IDisposable
    {
        /// <summary>
        /// Finds no Java class: the type registers itself in HandleTable and its reference is that
        /// handle; Java.Interop's JniType looks the class up by name and throws if it is missing.
        /// </summary>
        public JniType(string classname) { Name = classname; PeerReference = new JniObjectReference(HandleTable.Add(this), JniObjectReferenceType.Global); }
        public string Name { get; }
        public JniObjectReference PeerReference { get; }
        /// <summary>
        /// Releases nothing; in Java.Interop this deletes the class's global reference.
        /// </summary>
        public void Dispose() { }
    }

    public class JniPeerMembers
    {
        JniType type;
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) : this(jniPeerTypeName, managedPeerType, false) { }
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }
        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType => type ??= new JniType(JniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
    }

    // Java methods with nothing behind them: each returns its type's default.
    public unsafe class JniInstanceMethods
    {
        internal JniInstanceMethods(JniPeerMembers members) { }
        /// <summary>
        /// Gives an invalid reference with a zero handle; Java.Interop's version creates the Java
        /// object and returns a reference to it.
        /// </summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgs parameters) => new JniObjectReference(IntPtr.Zero);
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgs parameters) { }
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) { }
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => false;
        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => default;
        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) { }
        public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => false;
        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => default;
        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) { }
        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => false;
        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => 0;
        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => default;
    }

    public unsafe class JniStaticMethods
    {
        internal JniStaticMethods(JniPeerMembers members) { }
        public void InvokeVoidMethod(string encodedMember, JniArgs parameters) { }
        public bool InvokeBooleanMethod(string encodedMember, JniArgs parameters) => false;
        public int InvokeInt32Method(string encodedMember, JniArgs parameters) => 0;
        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgs parameters) => default;
    }

    // A field store: one per object for instance fields, one per type for static ones.
    public class JniFieldStore
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal T Get<T>(string encodedMember) { lock (values) return values.TryGetValue(encodedMember, out var v) && v is T t ? t : default; }
        internal void Set(string encodedMember, object value) { lock (values) values[encodedMember] = value; }
        // An object field keeps the value behind the handle, so the handle may be released after.
        internal JniObjectReference GetObject(string encodedMember) => new JniObjectReference(HandleTable.Add(Get<object>(encodedMember)));
        internal void SetObject(string encodedMember, JniObjectReference value) => Set(encodedMember, HandleTable.Get(value.Handle));
    }

    public class JniInstanceFields
    {
        /// <summary>
        /// Instance fields live in this table keyed by the managed peer, not in a Java object, and
        /// go when the peer is collected.
        /// </summary>
        static readonly ConditionalWeakTable<object, JniFieldStore> stores = new ConditionalWeakTable<object, JniFieldStore>();
        internal JniInstanceFields(JniPeerMembers members) { }
        static JniFieldStore Of(IJavaPeerable self) => stores.GetOrCreateValue(self);
        public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Of(self).Get<bool>(encodedMember);
        public int GetInt32Value(string encodedMember, IJavaPeerable self) => Of(self).Get<int>(encodedMember);
        public long GetInt64Value(string encodedMember, IJavaPeerable self) => Of(self).Get<long>(encodedMember);
        public double GetDoubleValue(string encodedMember, IJavaPeerable self) => Of(self).Get<double>(encodedMember);
        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => Of(self).GetObject(encodedMember);
        public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Of(self).Set(encodedMember, value);
        public void SetValue(string encodedMember, IJavaPeerable self, int value) => Of(self).Set(encodedMember, value);
        public void SetValue(string encodedMember, IJavaPeerable self, long value) => Of(self).Set(encodedMember, value);
        public void SetValue(string encodedMember, IJavaPeerable self, double value) => Of(self).Set(encodedMember, value);
        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Of(self).SetObject(encodedMember, value);
    }

    public class JniStaticFields
    {
        /// <summary>
        /// Static fields are kept per JniPeerMembers object, so two of them naming the same Java
        /// type do not share values, while in Java they belong to the class.
        /// </summary>
        readonly JniFieldStore store = new JniFieldStore();
        internal JniStaticFields(JniPeerMembers members) { }
        public bool GetBooleanValue(string encodedMember) => store.Get<bool>(encodedMember);
        public int GetInt32Value(string encodedMember) => store.Get<int>(encodedMember);
        public JniObjectReference GetObjectValue(string encodedMember) => store.GetObject(encodedMember);
        public void SetValue(string encodedMember, bool value) => store.Set(encodedMember, value);
        public void SetValue(string encodedMember, int value) => store.Set(encodedMember, value);
        public void SetValue(string encodedMember, JniObjectReference value) => store.SetObject(encodedMember, value);
    }
}

namespace Android.Runtime
{
    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType, isInterface) { }
    }
}
