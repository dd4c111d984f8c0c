/*
 * Binds a Java request type and its nested Builder, so .NET code can set an issuer token id and an
 * int provider value and get back the request object that Java builds. The Builder's setters and
 * Build forward to Java and wrap what Java returns, so a chain of calls acts on the Java builder's
 * state, not on .NET fields. Both classes can be subclassed, so each overridable method has a
 * cached delegate and a static n_ entry point, named in its Register attribute, through which Java
 * reaches a managed override. Outgoing calls dispatch virtually for the exact bound type and go
 * directly to the Java method for subclasses, so an override that calls base does not loop back
 * into itself.
 */
using System;
using Android.Runtime;
using Java.Interop;
using a = global::Android.Runtime;
using j = global::Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='ViewTokenRequest']"
    [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/ViewTokenRequest", DoNotGenerateAcw = true)]
    public partial class ViewTokenRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable
    {
        /// <summary>
        /// Reads the static CREATOR field on every access; the returned wrapper takes over the
        /// local reference.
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
        /// JNI class handle for ViewTokenRequest, taken from _members.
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
        /// Compared with the runtime type when the virtual calls below choose between virtual and
        /// direct Java dispatch.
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
        /// Protected so that subclasses can wrap an existing Java reference with the given
        /// ownership.
        /// </summary>
        protected ViewTokenRequest(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cache for the callback delegate; it is filled on the first request and reused
        /// afterwards.
        /// </summary>
        static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169

        /// <summary>
        /// Named in WriteToParcel's Register attribute, so the runtime can find it when it
        /// registers native methods for a managed subclass; JNINativeWrapper.CreateDelegate wraps
        /// n_WriteToParcel for calls across the JNI boundary.
        /// </summary>
        static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I is null)
                cb_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Entry point for Java calls to writeToParcel on a managed subclass: it looks up the
        /// managed wrapper for the Java this, wraps the Parcel and turns the int back into flags.
        /// It then calls the virtual WriteToParcel, so the managed override runs. DoNotTransfer is
        /// used because the incoming references belong to the JNI call.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(nint jnienv, nint native__this, nint native_dest, int native_p1)
        {
            global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_dest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
            __this.WriteToParcel(dest, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='ViewTokenRequest']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public override unsafe void WriteToParcel(global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            // Forwards to Java with the Parcel handle, or zero for null, and the flags as an int.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((dest == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)dest).Handle);
                __args[1] = new JniArgumentValue((int)p1);
                // Makes a virtual Java call when this is exactly ViewTokenRequest; for a managed
                // subclass it calls this class's Java method directly, so base.WriteToParcel
                // inside an override reaches Java instead of re-entering n_WriteToParcel.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps dest reachable until Java has finished using its handle.
                global::System.GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// Binds ViewTokenRequest to its Java class path for every lookup above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/gms/tapandpay/issuer/ViewTokenRequest", typeof(ViewTokenRequest));

        /// <summary>
        /// Helper for creating instances of
        /// <see cref="com.google.android.gms.tapandpay.issuer.ViewTokenRequest"/>.
        /// </summary>
        [global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/ViewTokenRequest$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Builder has its own member table, so its handles and lookups use the nested Java
            /// class name with the $ separator.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Exposes the Builder's own member table, not the one of the outer class.
            /// </summary>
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
            /// ThresholdClass and ThresholdType let virtual builder calls tell Builder itself from
            /// a managed subclass.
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
            /// Protected so that subclasses can wrap an existing Java builder reference.
            /// </summary>
            protected Builder(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='ViewTokenRequest.Builder']/constructor[@name='ViewTokenRequest.Builder' and count(parameter)=0]"
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Builder() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java builder is already attached, so a second one is not
                // created.
                if (((global::Android.Runtime.IJavaObject)this).Handle != global::System.IntPtr.Zero)
                    return;

                const string __id = "()V";
                try
                {
                    // The no-argument constructor needs no argument block, so null is passed; the
                    // empty finally has nothing to release.
                    var __ptr = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                    SetHandle(__ptr.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cache for the Build callback delegate; it is created once on first request.
            /// </summary>
            static global::System.Delegate? cb_build;
#pragma warning disable 0169

            /// <summary>
            /// Named in Build's Register attribute; the runtime calls it to get the native callback
            /// for a managed subclass.
            /// </summary>
            static global::System.Delegate GetBuildHandler()
            {
                if (cb_build is null)
                    cb_build = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-side entry for a managed override of Build: it wraps the Java this without
            /// taking ownership, and ToLocalJniHandle gives the Java caller a fresh local reference
            /// to the result.
            /// </summary>
            static nint n_Build(nint jnienv, nint native__this)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Build());
            }
#pragma warning restore 0169

            [global::Android.Runtime.Register("build", "()Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest;", "GetBuildHandler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest? Build()
            {
                const string __id = "build.()Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest;";
                // Java builds the request from whatever the setters stored; the result arrives as
                // a local reference that GetObject takes over.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cache for the SetIssuerTokenId callback delegate.
            /// </summary>
            static global::System.Delegate? cb_setIssuerTokenId_Ljava_lang_String_;
#pragma warning disable 0169

            /// <summary>
            /// Named in SetIssuerTokenId's Register attribute and used when a managed subclass
            /// overrides the setter.
            /// </summary>
            static global::System.Delegate GetSetIssuerTokenId_Ljava_lang_String_Handler()
            {
                if (cb_setIssuerTokenId_Ljava_lang_String_ is null)
                    cb_setIssuerTokenId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetIssuerTokenId_Ljava_lang_String_);
                return cb_setIssuerTokenId_Ljava_lang_String_;
            }

            /// <summary>
            /// The Java string is read with DoNotTransfer because the JNI caller still owns that
            /// reference; the ! only silences the nullable warning and performs no check.
            /// </summary>
            static nint n_SetIssuerTokenId_Ljava_lang_String_(nint jnienv, nint native__this, nint native_issuerTokenId)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                string issuerTokenId = global::Android.Runtime.JNIEnv.GetString(native_issuerTokenId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetIssuerTokenId(issuerTokenId));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='ViewTokenRequest.Builder']/method[@name='setIssuerTokenId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setIssuerTokenId", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest$Builder;", "GetSetIssuerTokenId_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder? SetIssuerTokenId(string issuerTokenId)
            {
                const string __id = "setIssuerTokenId.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest$Builder;";
                // The Java copy of issuerTokenId is made outside the try and deleted in the
                // finally once the call returns or throws.
                IntPtr native_issuerTokenId = global::Android.Runtime.JNIEnv.NewString(issuerTokenId);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_issuerTokenId);
                    // The setter returns a Builder from Java, which is wrapped here so calls can
                    // be chained; the value lives in the Java builder.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_issuerTokenId);
                }
            }

            /// <summary>
            /// Cache for the SetTokenServiceProvider callback delegate.
            /// </summary>
            static global::System.Delegate? cb_setTokenServiceProvider_I;
#pragma warning disable 0169

            /// <summary>
            /// Named in SetTokenServiceProvider's Register attribute so the runtime can register it
            /// for managed subclasses.
            /// </summary>
            static global::System.Delegate GetSetTokenServiceProvider_IHandler()
            {
                if (cb_setTokenServiceProvider_I is null)
                    cb_setTokenServiceProvider_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_SetTokenServiceProvider_I);
                return cb_setTokenServiceProvider_I;
            }

            /// <summary>
            /// Ints cross JNI as plain values, so only the Java this needs wrapping; the returned
            /// builder goes back as a new local reference.
            /// </summary>
            static nint n_SetTokenServiceProvider_I(nint jnienv, nint native__this, int tokenServiceProvider)
            {
                global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SetTokenServiceProvider(tokenServiceProvider));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='ViewTokenRequest.Builder']/method[@name='setTokenServiceProvider' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setTokenServiceProvider", "(I)Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest$Builder;", "GetSetTokenServiceProvider_IHandler")]
            public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder? SetTokenServiceProvider(int tokenServiceProvider)
            {
                const string __id = "setTokenServiceProvider.(I)Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest$Builder;";
                // There are no reference arguments, so nothing needs freeing and no try/finally is
                // used.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(tokenServiceProvider);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Binds Builder to the nested Java class path used by every signature above.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/gms/tapandpay/issuer/ViewTokenRequest$Builder", typeof(ViewTokenRequest.Builder));
        }
    }
}
