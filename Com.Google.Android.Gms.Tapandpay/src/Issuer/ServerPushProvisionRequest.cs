/*
 * Managed bindings for three Java classes: a parcelable push-provisioning request, its Builder,
 * and an ExtraOptions parcelable holding two boolean flags. Each managed object wraps a JNI
 * handle, and every call goes through the class's JniPeerMembers table, which looks up Java
 * members by "name.signature" strings and marshals arguments through stack-allocated
 * JniArgumentValue arrays. A caller creates a Builder, chains the setters (each returns the
 * Builder the Java method hands back), and calls Build to get the request. The request can then be
 * written to a Parcel. The static n_ methods and their lazily created delegates carry calls from
 * Java back into managed overrides.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated. The type binds the existing Java
    /// class named here, which must be present at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest", DoNotGenerateAcw = true)]
    public sealed class ServerPushProvisionRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable
    {
        /// <summary>
        /// Caches the JNI class reference and member IDs for the outer class. Each nested class
        /// keeps its own table, so a signature string must match the class whose table is used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest", typeof(ServerPushProvisionRequest));

        /// <summary>
        /// Hides the base Creator. Each read fetches the static Java CREATOR field again and wraps
        /// it. TransferLocalRef hands the local reference from the field read to the wrapper, so it
        /// is not leaked.
        /// </summary>
        [global::Android.Runtime.Register("CREATOR")]
        public static new global::Android.OS.IParcelableCreator? Creator
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type; it is not a new reference, so
        /// callers must not delete it.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes the inherited base-class members use this class's lookup table,
        /// not the base's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let Java.Interop compare the runtime type with this
        /// bound type. For a managed subclass, InvokeVirtual calls are made non-virtually, so a
        /// managed override that calls base does not loop back into itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Only wraps an existing Java object. The class is sealed and has no public constructor,
        /// so instances come from Builder.Build or from the runtime's GetObject. transfer says
        /// whether this wrapper takes ownership of javaReference.
        /// </summary>
        internal ServerPushProvisionRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The empty connector registers no Java-to-managed callback. A Java call to writeToParcel
        /// never reaches managed code through this member.
        /// </summary>
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel(global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                // Two slots, in the order of the (Landroid/os/Parcel;I) signature: the parcel and
                // then the flags as a plain int.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                // A null dest is passed as a null Java reference; nothing here checks it.
                ptr[0] = new JniArgumentValue(dest);
                ptr[1] = new JniArgumentValue((int)flags);
                // Abstract dispatch always calls the Java method virtually, with no non-virtual
                // path for subclasses as the InvokeVirtual helpers have.
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, ptr);
            }
            finally
            {
                // The argument array holds only the raw handle. This keeps the managed Parcel, and
                // so its reference, alive until the Java call has returned.
                GC.KeepAlive(dest);
            }
        }
        #region Nested Classes

            /// <summary>
            /// Binds the existing nested Java Builder class. Setters return a Builder, so calls can
            /// be chained before Build.
            /// </summary>
            [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Separate lookup table for the Builder class; its "name.signature" keys are resolved
            /// against the Builder's Java class only.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder", typeof(Builder));

            /// <summary>
            /// The cb_ fields cache the delegates that Java calls for overridden methods. Each
            /// stays null until the runtime asks for its handler, which happens only when a managed
            /// subclass is registered.
            /// </summary>
            private static Delegate? cb_build;

            private static Delegate? cb_setDisplayName_Ljava_lang_String_;

            private static Delegate? cb_setExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_;

            private static Delegate? cb_setSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_;

            private static Delegate? cb_setUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_;

            /// <summary>
            /// Raw class handle for the Builder's Java class. It is borrowed from the cache and
            /// must not be freed.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>For internal use only. Interop infrastructure use only! Use of this member will result in application failure.</summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Public constructor that creates a new Java Builder through the no-argument "()V"
            /// constructor.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means the Java object exists, for example when a
                // derived constructor or runtime activation has bound it. Creating a second peer
                // is skipped.
                if (Handle != IntPtr.Zero)
                    return;


                // Passing GetType() lets a managed subclass get its own generated Java type
                // created rather than the base Builder.
                var __id = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);

                // The handle is set between start and finish, so any callback into managed code
                // while the Java constructor runs in FinishCreateInstance finds this instance
                // already bound.
                SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Named as the third Register argument of Build. The runtime calls it to get the
            /// native callback, and the delegate is created on first use and reused after that.
            /// </summary>
            private static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                {
                    cb_build = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Build);
                }

                return cb_build;
            }

            /// <summary>
            /// Entry point when Java calls build() on a managed subclass. DoNotTransfer leaves
            /// native__this owned by the Java caller, and the managed Build, possibly overridden,
            /// supplies the result.
            /// </summary>
            private static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                ServerPushProvisionRequest.Builder __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Hands Java a new local reference to the returned request. A null result becomes
                // a null reference.
                return JNIEnv.ToLocalJniHandle( __this.Build());
            }

            [global::Android.Runtime.Register("build", "()Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest;", "GetBuildHandler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest? Build()
            {
                // No arguments are passed. The returned local reference is owned by the wrapper,
                // and a null Java result yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest>(_members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Lazily builds and caches the callback delegate for setDisplayName. It follows the
            /// same pattern as GetBuildHandler.
            /// </summary>
            private static Delegate GetSetDisplayName_Ljava_lang_String_Handler()
            {
                if (cb_setDisplayName_Ljava_lang_String_ == null)
                {
                    cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetDisplayName_Ljava_lang_String_);
                }

                return cb_setDisplayName_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for setDisplayName: the Java string is converted to a managed
            /// string and passed to the possibly overridden setter.
            /// </summary>
            private static IntPtr n_SetDisplayName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_displayName)
            {
                ServerPushProvisionRequest.Builder __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Copies the Java string into managed memory without taking ownership of
                // native_displayName. A null Java string gives null.
                string? displayName = JNIEnv.GetString(native_displayName, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.SetDisplayName(displayName));
            }

            [global::Android.Runtime.Register("setDisplayName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", "GetSetDisplayName_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder? SetDisplayName(string? displayName)
            {
                // Creates a local Java string reference for the call. A null displayName becomes a
                // null reference.
                IntPtr intPtr = JNIEnv.NewString(displayName);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod("setDisplayName.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Local references come from a limited table. The temporary string reference
                    // is released even when the Java call throws.
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }

            /// <summary>
            /// Lazily creates and caches the callback delegate for setExtraOptions.
            /// </summary>
            private static Delegate GetSetExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_Handler()
            {
                if (cb_setExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_ == null)
                {
                    cb_setExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_);
                }

                return cb_setExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_;
            }

            /// <summary>
            /// Resolves both the builder and the ExtraOptions argument to their managed peers, then
            /// calls the managed setter.
            /// </summary>
            private static IntPtr n_SetExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_extraOptions)
            {
                ServerPushProvisionRequest.Builder __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // DoNotTransfer: the argument reference belongs to the Java caller. A null handle
                // gives a null extraOptions.
                ServerPushProvisionRequest.ExtraOptions? extraOptions = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions>(native_extraOptions, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.SetExtraOptions(extraOptions));
            }

            [global::Android.Runtime.Register("setExtraOptions", "(Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", "GetSetExtraOptions_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_ExtraOptions_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder? SetExtraOptions(global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions? extraOptions)
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(extraOptions);
                    // The returned Builder is wrapped from whatever reference Java returns.
                    // Chaining relies on the Java method returning a builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod("setExtraOptions.(Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the managed extraOptions, and so its handle, alive for the length of
                    // the Java call.
                    GC.KeepAlive(extraOptions);
                }
            }

            /// <summary>
            /// Lazily creates and caches the callback delegate for setSessionContext.
            /// </summary>
            private static Delegate GetSetSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_Handler()
            {
                if (cb_setSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ == null)
                {
                    cb_setSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_);
                }

                return cb_setSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_;
            }

            /// <summary>
            /// Java-to-managed path for setSessionContext. It unwraps the session context peer
            /// without owning its reference and forwards it to the managed setter.
            /// </summary>
            private static IntPtr n_SetSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_sessionContext)
            {
                ServerPushProvisionRequest.Builder __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionContext? sessionContext = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionContext>(native_sessionContext, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.SetSessionContext(sessionContext));
            }

            [global::Android.Runtime.Register("setSessionContext", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionContext;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", "GetSetSessionContext_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder? SetSessionContext(global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionContext? sessionContext)
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(sessionContext);
                    // Calls the Java setter virtually, or non-virtually when this is a managed
                    // subclass, then wraps the returned builder reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod("setSessionContext.(Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionContext;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds sessionContext alive until Java has finished using its handle.
                    GC.KeepAlive(sessionContext);
                }
            }

            /// <summary>
            /// Lazily creates and caches the callback delegate for setUserAddress.
            /// </summary>
            private static Delegate GetSetUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_Handler()
            {
                if (cb_setUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_ == null)
                {
                    cb_setUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_);
                }

                return cb_setUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_;
            }

            /// <summary>
            /// Java-to-managed path for setUserAddress. The address peer is resolved with
            /// DoNotTransfer and a null reference arrives as null.
            /// </summary>
            private static IntPtr n_SetUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_(IntPtr jnienv, IntPtr native__this, IntPtr native_userAddress)
            {
                ServerPushProvisionRequest.Builder __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress? userAddress = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress>(native_userAddress, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.SetUserAddress(userAddress));
            }

            [global::Android.Runtime.Register("setUserAddress", "(Lcom/google/android/gms/tapandpay/issuer/UserAddress;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", "GetSetUserAddress_Lcom_google_android_gms_tapandpay_issuer_UserAddress_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder? SetUserAddress(global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress? userAddress)
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(userAddress);
                    // Passes the address handle as the single argument and wraps the Builder that
                    // Java returns.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod("setUserAddress.(Lcom/google/android/gms/tapandpay/issuer/UserAddress;)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$Builder;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Prevents userAddress from being collected while Java still reads its handle.
                    GC.KeepAlive(userAddress);
                }
            }
        }
        /// <summary>
        /// Binds the nested ExtraOptions class. It is a safe parcelable holding two boolean flags,
        /// and its Java getters, setters and writeToParcel can be overridden from managed
        /// subclasses.
        /// </summary>
        [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions", DoNotGenerateAcw = true)]
        public class ExtraOptions : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable, global::Android.Gms.Common.Internal.IReflectedParcelable
        {
            /// <summary>
            /// Lookup table for the ExtraOptions Java class, separate from the outer and Builder
            /// tables.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions", typeof(ExtraOptions));

            /// <summary>
            /// Five cached callback delegates, one for each overridable Java method below. Each is
            /// filled in on first request by its Get...Handler method.
            /// </summary>
            private static Delegate? cb_getServerSideAddressDeliveryEnabled;

            private static Delegate? cb_getVirtualCardsSetting;

            private static Delegate? cb_setServerSideAddressDeliveryEnabled_Z;

            private static Delegate? cb_setVirtualCardsSetting_Z;

            private static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

            /// <summary>
            /// Hides the inherited Creator and reads this nested class's own static CREATOR field
            /// on every access.
            /// </summary>
            [global::Android.Runtime.Register("CREATOR")]
            public static new global::Android.OS.IParcelableCreator? Creator
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Borrowed class handle for ExtraOptions; it must not be deleted by callers.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Used to detect managed subclasses, so base calls from their overrides reach the Java
            /// implementation non-virtually.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>For internal use only. Interop infrastructure use only! Use of this member will result in application failure.</summary>
            protected ExtraOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java ExtraOptions through the (ZZ)V constructor. The two flags are passed
            /// in signature order: server-side address delivery first, then the virtual cards
            /// setting.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(ZZ)V", "")]
            public unsafe ExtraOptions(bool serverSideAddressDeliveryEnabled, bool virtualCardsSetting) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // An existing handle means the Java object is already bound, so no second one is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(serverSideAddressDeliveryEnabled);
                __args[1] = new JniArgumentValue(virtualCardsSetting);
                var __id = _members.InstanceMethods.StartCreateInstance("(ZZ)V", this.GetType(), __args);

                SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
                // The same arguments are passed again, because for a managed subclass the object
                // was only allocated and the Java constructor runs here.
                _members.InstanceMethods.FinishCreateInstance("(ZZ)V", this, __args);
            }

            /// <summary>
            /// Handler named on the ServerSideAddressDeliveryEnabled getter. It lazily creates the
            /// delegate Java uses to reach a managed override.
            /// </summary>
            private static Delegate GetGetServerSideAddressDeliveryEnabledHandler()
            {
                if (cb_getServerSideAddressDeliveryEnabled == null)
                {
                    cb_getServerSideAddressDeliveryEnabled = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetServerSideAddressDeliveryEnabled);
                }

                return cb_getServerSideAddressDeliveryEnabled;
            }

            /// <summary>
            /// Called from Java; it returns the managed property, so an override in a subclass
            /// supplies the value Java sees.
            /// </summary>
            private static bool n_GetServerSideAddressDeliveryEnabled(IntPtr jnienv, IntPtr native__this)
            {
                ServerPushProvisionRequest.ExtraOptions __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.ExtraOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.ServerSideAddressDeliveryEnabled;
            }

            /// <summary>
            /// Read-only in managed code. The Java setter returns an ExtraOptions and is bound
            /// below as a method, not as a property setter.
            /// </summary>
            public virtual unsafe bool ServerSideAddressDeliveryEnabled
            {
                [global::Android.Runtime.Register("getServerSideAddressDeliveryEnabled", "()Z", "GetGetServerSideAddressDeliveryEnabledHandler")]
                get
                {
                    const string __id = "getServerSideAddressDeliveryEnabled.()Z";
                    // Null argument pointer because the getter takes no parameters.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// Lazily creates and caches the delegate for the getVirtualCardsSetting callback.
            /// </summary>
            private static Delegate GetGetVirtualCardsSettingHandler()
            {
                if (cb_getVirtualCardsSetting == null)
                {
                    cb_getVirtualCardsSetting = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetVirtualCardsSetting);
                }

                return cb_getVirtualCardsSetting;
            }

            /// <summary>
            /// Java-to-managed entry that answers getVirtualCardsSetting from the managed property,
            /// which may be overridden.
            /// </summary>
            private static bool n_GetVirtualCardsSetting(IntPtr jnienv, IntPtr native__this)
            {
                ServerPushProvisionRequest.ExtraOptions __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.ExtraOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.VirtualCardsSetting;
            }

            public virtual unsafe bool VirtualCardsSetting
            {
                [global::Android.Runtime.Register("getVirtualCardsSetting", "()Z", "GetGetVirtualCardsSettingHandler")]
                get
                {
                    const string __id = "getVirtualCardsSetting.()Z";
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// Static factory with an empty connector, so it cannot be overridden. It returns the
            /// Java side's default options wrapped in a new peer, or null if Java returns null.
            /// </summary>
            [global::Android.Runtime.Register("defaultOptions", "()Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;", "")]
            public static unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions? DefaultOptions()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions>(_members.StaticMethods.InvokeObjectMethod("defaultOptions.()Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Lazily creates and caches the delegate for the setServerSideAddressDeliveryEnabled
            /// callback.
            /// </summary>
            private static Delegate GetSetServerSideAddressDeliveryEnabled_ZHandler()
            {
                if (cb_setServerSideAddressDeliveryEnabled_Z == null)
                {
                    cb_setServerSideAddressDeliveryEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetServerSideAddressDeliveryEnabled_Z);
                }

                return cb_setServerSideAddressDeliveryEnabled_Z;
            }

            /// <summary>
            /// Forwards Java's boolean to the managed setter and returns a new local reference to
            /// the ExtraOptions it yields.
            /// </summary>
            private static IntPtr n_SetServerSideAddressDeliveryEnabled_Z(IntPtr jnienv, IntPtr native__this, bool serverSideAddressDeliveryEnabled)
            {
                ServerPushProvisionRequest.ExtraOptions __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.ExtraOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle( __this.SetServerSideAddressDeliveryEnabled(serverSideAddressDeliveryEnabled));
            }

            [global::Android.Runtime.Register("setServerSideAddressDeliveryEnabled", "(Z)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;", "GetSetServerSideAddressDeliveryEnabled_ZHandler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions? SetServerSideAddressDeliveryEnabled(bool serverSideAddressDeliveryEnabled)
            {
                // No GC.KeepAlive is needed because the only argument is a value type.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                ptr[0] = new JniArgumentValue(serverSideAddressDeliveryEnabled);
                // Returns the ExtraOptions that Java hands back, so calls can be chained.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions>(_members.InstanceMethods.InvokeVirtualObjectMethod("setServerSideAddressDeliveryEnabled.(Z)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Lazily creates and caches the delegate for the setVirtualCardsSetting callback.
            /// </summary>
            private static Delegate GetSetVirtualCardsSetting_ZHandler()
            {
                if (cb_setVirtualCardsSetting_Z == null)
                {
                    cb_setVirtualCardsSetting_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetVirtualCardsSetting_Z);
                }

                return cb_setVirtualCardsSetting_Z;
            }

            /// <summary>
            /// Java-to-managed path for setVirtualCardsSetting; the result is returned to Java as a
            /// local reference.
            /// </summary>
            private static IntPtr n_SetVirtualCardsSetting_Z(IntPtr jnienv, IntPtr native__this, bool virtualCardsSetting)
            {
                ServerPushProvisionRequest.ExtraOptions __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.ExtraOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle( __this.SetVirtualCardsSetting(virtualCardsSetting));
            }

            [global::Android.Runtime.Register("setVirtualCardsSetting", "(Z)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;", "GetSetVirtualCardsSetting_ZHandler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions? SetVirtualCardsSetting(bool virtualCardsSetting)
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                ptr[0] = new JniArgumentValue(virtualCardsSetting);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest.ExtraOptions>(_members.InstanceMethods.InvokeVirtualObjectMethod("setVirtualCardsSetting.(Z)Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest$ExtraOptions;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Handler named on WriteToParcel's Register attribute. It lets Java's writeToParcel
            /// reach a managed override.
            /// </summary>
            private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
            {
                if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                {
                    cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
                }

                return cb_writeToParcel_Landroid_os_Parcel_I;
            }

            /// <summary>
            /// Unwraps the parcel without owning its reference and converts the int flags to the
            /// enum. The cast keeps any bits not named in ParcelableWriteFlags.
            /// </summary>
            private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_p1)
            {
                ServerPushProvisionRequest.ExtraOptions __this = global::Java.Lang.Object.GetObject<ServerPushProvisionRequest.ExtraOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
                global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
                __this.WriteToParcel(dest, p1);
            }

            /// <summary>
            /// Unlike the outer class's WriteToParcel, this one has a connector and uses virtual
            /// invocation, so a managed subclass can override it and call base.
            /// </summary>
            [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public override unsafe void WriteToParcel(global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                    ptr[0] = new JniArgumentValue(dest);
                    ptr[1] = new JniArgumentValue((int)p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, ptr);
                }
                finally
                {
                    // Keeps dest reachable until the Java write has completed.
                    GC.KeepAlive(dest);
                }
            }
        }

        #endregion
    }
}
