/*
 * Gives managed code access to the single object stored in a Java class's static INSTANCE field,
 * along with the usual peer plumbing for wrapping or creating instances. Nothing is cached on the
 * managed side. Every read of Instance does a fresh JNI static-field lookup and then resolves the
 * result to a managed wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Commonssdk;

namespace Com.Talvozo.Commonssdk
{
    [Register("com/talvozo/commonssdk/DispatcherProvider", DoNotGenerateAcw = true)]
    public sealed class DispatcherProvider : Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI class and member lookup used by Instance, class_ref and the threshold
        /// properties.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/commonssdk/DispatcherProvider", typeof(DispatcherProvider));

        [Register("INSTANCE")]
        public static DispatcherProvider Instance
        {
            get
            {
                // Reads the static field through JNI on each access and gets back a local
                // reference that must be released.
                JniObjectReference instance = _members.StaticFields.GetObjectValue("INSTANCE.Lcom/talvozo/commonssdk/DispatcherProvider;");
                // TransferLocalRef gives that local reference to GetObject, which takes ownership
                // of it; a zero handle gives null.
                return Java.Lang.Object.GetObject<DispatcherProvider>(instance.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when Java already holds the object, as when GetObject wraps the INSTANCE reference;
        /// transfer decides whether the wrapper owns javaReference.
        /// </summary>
        internal DispatcherProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DispatcherProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached to this peer.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
