/*
 * Lets .NET code build a Java response object from two strings, a byte array, two ints and two
 * more strings, and write it to a Parcel. The constructor turns each reference argument into a JNI
 * local reference and runs the Java constructor with them in signature order. A finally block then
 * frees those references, so a failing constructor does not leak them. Member lookups all go
 * through the shared _members table. The class can be subclassed, yet WriteToParcel is sealed and
 * calls the Java implementation directly.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using a = global::Android.Runtime;
using j = global::Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Firstparty
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.firstparty']/class[@name='RetrieveInAppPaymentCredentialResponse']"
    [global::Android.Runtime.Register("com/google/android/gms/tapandpay/firstparty/RetrieveInAppPaymentCredentialResponse", DoNotGenerateAcw = true)]
    public partial class RetrieveInAppPaymentCredentialResponse : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable, global::Android.Gms.Common.Internal.IReflectedParcelable
    {
        /// <summary>
        /// Reads the static CREATOR field on every access and hands its local reference to the
        /// returned wrapper.
        /// </summary>
        public static new global::Android.OS.IParcelableCreator Creator
        {
            [global::Android.Runtime.Register("CREATOR")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java class bound in _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the base wrapper tell this exact type from managed
        /// subclasses, which this non-sealed class allows.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Protected so that subclasses can wrap an existing Java reference under the given
        /// ownership.
        /// </summary>
        protected RetrieveInAppPaymentCredentialResponse(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;[BIILjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe RetrieveInAppPaymentCredentialResponse(string? p0, byte[]? p1, int p2, int p3, string? p4, string? p5) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached, so a second one is not
            // created.
            if (((global::Android.Runtime.IJavaObject)this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;[BIILjava/lang/String;Ljava/lang/String;)V";
            // The reference arguments become JNI local references before the try; the finally
            // below releases them whether the Java constructor returns or throws.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray(p1);
            IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString(p4);
            IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString(p5);
            try
            {
                // Slots must follow the signature order of string, byte[], int, int, string,
                // string; a swapped slot would hand a value to the wrong Java parameter.
                var __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                __args[4] = new JniArgumentValue(native_p4);
                __args[5] = new JniArgumentValue(native_p5);
                // Allocates the Java instance for the runtime type; the handle is attached before
                // FinishCreateInstance works through this wrapper.
                var __ptr = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__ptr.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                // A Java array exists only for non-null p1; its contents are copied back into p1
                // before the reference is deleted, so any change the Java constructor made to the
                // array shows up in the caller's array.
                if (p1 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p4);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p5);
                // Keeps p1 reachable until the copy-back above has finished.
                global::System.GC.KeepAlive(p1);
            }
        }

        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public sealed override unsafe void WriteToParcel(global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((int)p1);
                // The call is nonvirtual, so even for a managed subclass it reaches this Java
                // class's writeToParcel.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Member table for the Java class path; every signature string above is resolved through
        /// it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/gms/tapandpay/firstparty/RetrieveInAppPaymentCredentialResponse", typeof(RetrieveInAppPaymentCredentialResponse));
    }
}
