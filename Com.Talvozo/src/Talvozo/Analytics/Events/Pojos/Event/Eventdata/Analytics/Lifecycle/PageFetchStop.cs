/*
 * Wraps the Java PageFetchStop class, a LifecycleStopEvent subtype, adding a page identity, a
 * status code and a status reason. Calls run in two directions. The managed properties and With
 * methods call the matching Java getters, setters and withX methods through the shared method
 * table. The static n_ callbacks let Java reach managed overrides in subclasses: each looks up the
 * managed wrapper and forwards to the same virtual member. Each callback delegate is built on
 * first request by the handler method named in the member's Register attribute, then cached in a
 * static field. Strings cross as Java string references that the sending side creates and frees.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle
{
    /// <summary>PageFetchStop</summary>
    /// <remarks>
    /// <para>This class represents the completion of a PageFetch event.</para>
    /// </remarks>
    [Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop", DoNotGenerateAcw = true)]
    public class PageFetchStop : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent
    {
        /// <summary>
        /// Every member below finds its Java method here by a "name.signature" string. A typo in
        /// that string makes the lookup fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop", typeof(PageFetchStop));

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
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected PageFetchStop(
            IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe PageFetchStop() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If Java already created the object and its peer is attached, return so it is not
            // built twice.
            if (Handle != IntPtr.Zero) return;
            // Start and Finish together create the Java object with its no-argument constructor.
            // In between, the local reference is attached with ownership, so Finish can act on
            // this.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        #region Page identity event setting 

        /// <summary>
        /// Null until GetGetPageIdentityHandler first runs, then reused on every later request.
        /// </summary>
        static Delegate cb_getPageIdentity;
        /// <summary>
        /// The getter's Register attribute names this method. The runtime calls it when a managed
        /// subclass needs a native entry point for getPageIdentity. JNINativeWrapper wraps the
        /// callback so that a managed exception is passed to Java rather than crossing JNI.
        /// </summary>
        static Delegate GetGetPageIdentityHandler()
        {
            if (cb_getPageIdentity is null)
                cb_getPageIdentity = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPageIdentity));
            return cb_getPageIdentity;
        }

        /// <summary>
        /// Runs when Java calls getPageIdentity on an object whose managed type overrides it. It
        /// finds the existing wrapper without taking over Java's reference, reads the virtual
        /// property, and returns a new local reference. A null identity returns as a zero handle.
        /// </summary>
        static IntPtr n_GetPageIdentity(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PageIdentity);
        }

        static Delegate cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
        static Delegate GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler()
        {
            if (cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ is null)
                cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_));
            return cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
        }

        /// <summary>
        /// Both the receiver and the argument are wrapped without taking ownership, because Java
        /// still owns those references for the length of the call.
        /// </summary>
        static void n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.PageIdentity = p0;
        }

        /// <summary>
        /// The value lives on the Java object, not in a managed field. Every get and every set
        /// crosses JNI.
        /// </summary>
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity? PageIdentity
        {
            [Register("getPageIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetGetPageIdentityHandler")]
            get
            {
                // The wrapper takes over the returned local reference. A Java null becomes a null
                // result.
                return Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity>(_members.InstanceMethods.InvokeVirtualObjectMethod("getPageIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V", "GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
            set
            {
                const string __id = "setPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V";
                try
                {
                    // One slot, because the Java setter takes a single argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value goes across as a zero handle, which Java sees as null.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the argument's wrapper reachable until the Java call returns, so its
                    // handle is not released while Java is still using it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        #endregion
        #region Status code & status reason setting 

        /// <summary>
        /// Cached on first request by GetGetStatusCodeHandler.
        /// </summary>
        static Delegate cb_getStatusCode;
        static Delegate GetGetStatusCodeHandler()
        {
            if (cb_getStatusCode is null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStatusCode));
            return cb_getStatusCode;
        }

        static IntPtr n_GetStatusCode(IntPtr jnienv, IntPtr native__this)
        {
            // NewString makes a fresh Java string for Java to receive. A null StatusCode becomes a
            // zero handle, so Java gets null.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatusCode!);
        }

        static Delegate cb_setStatusCode_Ljava_lang_String_;
        static Delegate GetSetStatusCode_Ljava_lang_String_Handler()
        {
            if (cb_setStatusCode_Ljava_lang_String_ is null)
                cb_setStatusCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetStatusCode_Ljava_lang_String_));
            return cb_setStatusCode_Ljava_lang_String_;
        }

        static void n_SetStatusCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies Java's string into a managed string and leaves Java's reference in place. The
            // assignment then goes through the virtual setter, so an override runs.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.StatusCode = p0;
        }
        /// <summary>
        /// The value is a java.lang.String on the Java side and is converted at every crossing.
        /// </summary>
        public virtual unsafe string? StatusCode
        {
            [Register("getStatusCode", "()Ljava/lang/String;", "GetGetStatusCodeHandler")]
            get
            {
                // GetString reads the returned reference and then releases it, as TransferLocalRef
                // directs.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getStatusCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStatusCode", "(Ljava/lang/String;)V", "GetSetStatusCode_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setStatusCode.(Ljava/lang/String;)V";
                // NewString makes the Java copy of value. A null value gives a zero handle, which
                // arrives as null.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the Java string made above, even if the call throws. Without this,
                    // each set would leave behind one more entry in the limited local reference
                    // table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }


        /// <summary>
        /// Cached callback for getStatusReason. The StatusReason members follow StatusCode step for
        /// step.
        /// </summary>
        static Delegate cb_getStatusReason;
        static Delegate GetGetStatusReasonHandler()
        {
            if (cb_getStatusReason is null)
                cb_getStatusReason = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStatusReason));
            return cb_getStatusReason;
        }

        static IntPtr n_GetStatusReason(IntPtr jnienv, IntPtr native__this)
        {
            // Same string conversion as n_GetStatusCode, applied to the reason.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatusReason!);
        }

        static Delegate cb_setStatusReason_Ljava_lang_String_;
        static Delegate GetSetStatusReason_Ljava_lang_String_Handler()
        {
            if (cb_setStatusReason_Ljava_lang_String_ is null)
                cb_setStatusReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetStatusReason_Ljava_lang_String_));
            return cb_setStatusReason_Ljava_lang_String_;
        }

        static void n_SetStatusReason_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads Java's string argument without releasing it, then forwards it to the virtual
            // setter.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.StatusReason = p0;
        }

        public virtual unsafe string? StatusReason
        {
            [Register("getStatusReason", "()Ljava/lang/String;", "GetGetStatusReasonHandler")]
            get
            {
                const string __id = "getStatusReason.()Ljava/lang/String;";
                // Read and release the returned string, the same way the StatusCode getter does.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStatusReason", "(Ljava/lang/String;)V", "GetSetStatusReason_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setStatusReason.(Ljava/lang/String;)V";
                // A null value yields a zero handle, so Java receives null.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Release the temporary Java string whether or not the call succeeded.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        #endregion
        #region Fluid Functions with (LifecycleStopEvent)

        /// <summary>
        /// Cached callback for withPageIdentity, built on first request.
        /// </summary>
        static Delegate cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
        static Delegate GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler()
        {
            if (cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ is null)
                cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_));
            return cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
        }

        /// <summary>
        /// Lets Java reach a managed override of WithPageIdentity. It wraps the receiver and the
        /// argument, calls the override, and returns the result as a new local reference for Java.
        /// </summary>
        static IntPtr n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.WithPageIdentity(p0));
        }

        /// <summary>
        /// Calls Java's withPageIdentity and wraps the PageFetchStop it returns. The Java side
        /// decides whether that is this same object, so chaining should use the returned value.
        /// </summary>
        [Register("withPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop;", "GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop WithPageIdentity(global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0)
        {
            const string __id = "withPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Although the parameter is not marked nullable, a null p0 still goes across as a
                // zero handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Takes over the returned local reference. If a wrapper for that Java object
                // already exists, GetObject returns it instead of making a new one.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps p0's wrapper alive until Java has returned, so its handle remains valid
                // during the call.
                global::System.GC.KeepAlive(p0);
            }
        }


        /// <summary>
        /// Cached callback for withStatusCode.
        /// </summary>
        static Delegate cb_withStatusCode_Ljava_lang_String_;
        static Delegate GetWithStatusCode_Ljava_lang_String_Handler()
        {
            if (cb_withStatusCode_Ljava_lang_String_ is null)
                cb_withStatusCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithStatusCode_Ljava_lang_String_));
            return cb_withStatusCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies Java's string argument, calls the managed override, and returns its result as a
        /// local reference.
        /// </summary>
        static IntPtr n_WithStatusCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.WithStatusCode(p0));
        }

        /// <summary>
        /// Returns the PageFetchStop produced by Java's withStatusCode. The status code is set on
        /// the Java side, not here.
        /// </summary>
        [Register("withStatusCode", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop;", "GetWithStatusCode_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop WithStatusCode(string p0)
        {
            const string __id = "withStatusCode.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop;";
            // Temporary Java copy of p0, released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference passes to the wrapper that GetObject finds or
                // creates.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Freed even if the Java call throws, so no local reference is left behind.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }


        /// <summary>
        /// Cached callback for withStatusReason.
        /// </summary>
        static Delegate cb_withStatusReason_Ljava_lang_String_;
        static Delegate GetWithStatusReason_Ljava_lang_String_Handler()
        {
            if (cb_withStatusReason_Ljava_lang_String_ is null)
                cb_withStatusReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithStatusReason_Ljava_lang_String_));
            return cb_withStatusReason_Ljava_lang_String_;
        }

        static IntPtr n_WithStatusReason_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Returns the override's result to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.WithStatusReason(p0));
        }

        /// <summary>
        /// Same pattern as WithStatusCode, applied to the status reason.
        /// </summary>
        [Register("withStatusReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop;", "GetWithStatusReason_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop WithStatusReason(string p0)
        {
            const string __id = "withStatusReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStop;";
            // A null p0 becomes a zero handle, although the parameter is not marked nullable.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The wrapper takes ownership of the returned reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStop>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Releases the temporary Java string on every path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        #endregion
    }
}
