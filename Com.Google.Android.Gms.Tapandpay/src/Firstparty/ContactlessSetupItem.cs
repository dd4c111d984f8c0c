/*
 * Wraps a Java object so .NET code can create it from two ints, compare it, hash it, turn it into
 * text and write it to a Parcel. Each member finds its Java counterpart through the shared static
 * _members table, using a JNI name-and-signature string, and forwards the call over JNI. Equality,
 * hash code and text all come from the Java object, so results follow whatever the Java class
 * decides rather than .NET reference identity. A constructor must attach the Java handle before
 * any other member is used, because every call passes this wrapper's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using a = global::Android.Runtime;
using j = global::Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Firstparty
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.firstparty']/class[@name='ContactlessSetupItem']"
    [global::Android.Runtime.Register("com/google/android/gms/tapandpay/firstparty/ContactlessSetupItem", DoNotGenerateAcw = true)]
    public sealed partial class ContactlessSetupItem : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable, global::Android.Gms.Common.Internal.IReflectedParcelable
    {
        /// <summary>
        /// Hides the inherited Creator and reads the Java class's static CREATOR field on every
        /// access; TransferLocalRef hands the field's local reference to the returned wrapper, so
        /// nothing is released here.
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
        /// JNI handle of the Java class that _members was bound to.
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
        /// ThresholdClass and ThresholdType report this binding's own Java class and .NET type to
        /// the base wrapper, which compares them with the runtime type when choosing how to
        /// dispatch.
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
        /// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
        /// that reference or only borrows it.
        /// </summary>
        internal ContactlessSetupItem(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(II)V", "")]
        public unsafe ContactlessSetupItem(int p0, int p1) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is attached, so creating another
            // would leave one wrapper for two Java objects.
            if (((global::Android.Runtime.IJavaObject)this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "(II)V";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Creates the Java instance for this object's runtime type with the (II)V constructor;
            // SetHandle must attach the returned local reference before FinishCreateInstance,
            // which works through this wrapper.
            var __ptr = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
            SetHandle(__ptr.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        [global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "")]
        public sealed override unsafe bool Equals(global::Java.Lang.Object? p0)
        {
            const string __id = "equals.(Ljava/lang/Object;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null argument becomes a zero handle, which JNI treats as a Java null; the call
                // is nonvirtual, which is enough because the class is sealed and no override can
                // exist.
                __args[0] = new JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the JNI call returns, so its handle stays valid for the
                // whole call.
                global::System.GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.Register("hashCode", "()I", "")]
        public sealed override unsafe int GetHashCode()
        {
            const string __id = "hashCode.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
        }

        [global::Android.Runtime.Register("toString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string? ToString()
        {
            const string __id = "toString.()Ljava/lang/String;";
            // The Java string arrives as a local reference; GetString copies it into a .NET string
            // and TransferLocalRef releases the reference.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public sealed override unsafe void WriteToParcel(global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // The Parcel is cast to Java.Lang.Object to read its JNI handle; the flags enum
                // crosses as its raw int value.
                __args[0] = new JniArgumentValue((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Binds this .NET type to the Java class path and resolves every method and field ID used
        /// above from the signature strings.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/gms/tapandpay/firstparty/ContactlessSetupItem", typeof(ContactlessSetupItem));
    }
}
