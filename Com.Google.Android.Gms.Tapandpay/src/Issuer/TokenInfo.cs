/*
 * Gives read-only access to a Java token record. Each property calls the matching Java getter on
 * every read and converts the result; nothing is cached on the .NET side, so values always reflect
 * the Java object. String getters return local references that are copied into .NET strings and
 * then released, while int and bool getters pass through as raw values. The getters and
 * WriteToParcel use the abstract-call path, which dispatches through the Java object's own class.
 * The internal constructor wraps an existing Java reference.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using a = global::Android.Runtime;
using j = global::Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='TokenInfo']"
    [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/TokenInfo", DoNotGenerateAcw = true)]
    public sealed partial class TokenInfo : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable
    {
        /// <summary>
        /// Reads the static CREATOR field on every access and passes ownership of its local
        /// reference to the wrapper.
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
        /// JNI class handle taken from _members.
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
        /// ThresholdClass and ThresholdType report this binding's Java class and .NET type to the
        /// base wrapper for its dispatch checks.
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
        /// Wraps an existing Java reference; transfer decides whether the wrapper owns it or
        /// borrows it.
        /// </summary>
        internal TokenInfo(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls getDpanLastFour through the Java object's own class on every read; the returned
        /// local reference is released after the copy, and the result is typed nullable.
        /// </summary>
        public unsafe string? DpanLastFour
        {
            [global::Android.Runtime.Register("getDpanLastFour", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getDpanLastFour.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Follows the same pattern against getFpanLastFour; two reads make two JNI calls, because
        /// no value is cached.
        /// </summary>
        public unsafe string? FpanLastFour
        {
            [global::Android.Runtime.Register("getFpanLastFour", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getFpanLastFour.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java boolean comes back directly as a .NET bool, so no reference has to be released.
        /// </summary>
        public unsafe bool IsDefaultToken
        {
            [global::Android.Runtime.Register("getIsDefaultToken", "()Z", "")]
            get
            {
                const string __id = "getIsDefaultToken.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Reads a string from getIssuerName: the local reference is copied into a .NET string,
        /// then released.
        /// </summary>
        public unsafe string? IssuerName
        {
            [global::Android.Runtime.Register("getIssuerName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getIssuerName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the same string-read pattern for getIssuerTokenId; each access makes a fresh JNI
        /// call.
        /// </summary>
        public unsafe string? IssuerTokenId
        {
            [global::Android.Runtime.Register("getIssuerTokenId", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getIssuerTokenId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Passes the raw Java int through unchanged; the binding attaches no enum type to it.
        /// </summary>
        public unsafe int Network
        {
            [global::Android.Runtime.Register("getNetwork", "()I", "")]
            get
            {
                const string __id = "getNetwork.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Copies the string from getPortfolioName and releases the reference; the result may be
        /// null.
        /// </summary>
        public unsafe string? PortfolioName
        {
            [global::Android.Runtime.Register("getPortfolioName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getPortfolioName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java int from getTokenServiceProvider as is, with no mapping.
        /// </summary>
        public unsafe int TokenServiceProvider
        {
            [global::Android.Runtime.Register("getTokenServiceProvider", "()I", "")]
            get
            {
                const string __id = "getTokenServiceProvider.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Returns the raw int from getTokenState; a second read asks Java again rather than
        /// reusing the first value.
        /// </summary>
        public unsafe int TokenState
        {
            [global::Android.Runtime.Register("getTokenState", "()I", "")]
            get
            {
                const string __id = "getTokenState.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// A null dest becomes a zero handle and the flags cross as an int; the abstract-call path
        /// dispatches through the Java object's class.
        /// </summary>
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel(global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((dest == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)dest).Handle);
                __args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps dest reachable until the JNI call returns, so its handle cannot be
                // released mid-call.
                global::System.GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// Binds TokenInfo to its Java class path; every getter signature above is resolved through
        /// this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/gms/tapandpay/issuer/TokenInfo", typeof(TokenInfo));
    }
}
