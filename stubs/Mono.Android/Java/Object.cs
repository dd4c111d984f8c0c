// Stand-in for Java.Lang.Object and IJavaObject of Android's Mono.Android: there is no Java behind it.
// Each object gets a handle of its own from the handle table; GetObject reads the table back.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

namespace Java.Lang
{
    public partial class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;

        public Object() : this(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new JniObjectReference(handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        public JniManagedPeerStates JniManagedPeerState => JniManagedPeerStates.None;
        public int JniIdentityHashCode => (int)handle;

        // A zero handle gets a fresh one: every object is its own "Java" instance.
        public void SetHandle(JniObjectReference value, JniHandleOwnership transfer) => SetHandle(value.Handle, transfer);
        public void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value == IntPtr.Zero ? HandleTable.Add(this) : value;
            if (value != IntPtr.Zero) HandleTable.Set(value, this);
        }

        public Class Class => Class.FromType(GetType());

        /// <summary>
        /// The transfer argument is ignored here, whereas Mono.Android releases the JNI reference
        /// when given TransferLocalRef.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) => HandleTable.Get<T>(handle);
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) => HandleTable.Get<T>(handle);

        /// <summary>
        /// A type mismatch gives null, unlike Mono.Android's JavaCast, which throws
        /// InvalidCastException.
        /// </summary>
        public T JavaCast<T>() where T : class => this as T;

        public virtual bool Equals(Object obj) => base.Equals(obj);
        public override string ToString() => GetType().FullName + "@" + handle.ToString("x");

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing) { }

        void IJavaPeerable.Disposed() { }
        void IJavaPeerable.DisposeUnlessReferenced() { }
        void IJavaPeerable.Finalized() { }
        void IJavaPeerable.SetJniIdentityHashCode(int value) { }
        void IJavaPeerable.SetJniManagedPeerState(JniManagedPeerStates value) { }
        void IJavaPeerable.SetPeerReference(JniObjectReference reference) => SetHandle(reference.Handle, JniHandleOwnership.DoNotTransfer);
        void IJavaPeerable.UnregisterFromRuntime() { }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(float value) => new Float(value);
        public static explicit operator string(Object value) => value?.ToString();
    }
}
