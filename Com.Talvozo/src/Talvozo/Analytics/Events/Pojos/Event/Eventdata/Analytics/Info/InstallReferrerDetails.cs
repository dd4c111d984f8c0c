/*
 * Wraps two Java classes as managed peers, so C# code can read and write a Java object's fields
 * through its getters, setters and with-methods over JNI. Each managed member looks up its Java
 * method in the class's static _members table, using a "name.signature" key, and invokes it on the
 * wrapped handle. In the other direction, Java calls into a managed subclass come through a lazily
 * built delegate and an n_ callback. That callback wraps the raw handles and calls the managed
 * member. Local references are either handed to the returned wrapper or deleted in finally blocks.
 * Argument peers are kept alive until the call returns.
 */
using Android.Runtime;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist;
using Java.Interop;
using Java.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails", DoNotGenerateAcw = true)]
    public class InstallReferrerDetails : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent
    {
        /// <summary>
        /// Hides the base class's class_ref and returns the JNI class handle resolved for this Java
        /// class, so code that needs a jclass gets this subclass rather than InfoObjectEvent.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base Java.Lang.Object routes its own JNI calls through this table, so overriding it
        /// makes those calls use this class's method IDs instead of the parent's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// _members compares the object's runtime type against ThresholdClass and ThresholdType.
        /// When a managed subclass calls base.Property, this comparison makes the call go
        /// non-virtually to this class's Java method instead of dispatching back into the managed
        /// override, which would recurse.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Pairs with ThresholdClass: the managed type that counts as "this class itself" when
        /// deciding between virtual and non-virtual invocation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when a Java object already exists and only needs a managed wrapper, for example
        /// when GetObject wraps a returned handle. The transfer value says whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected InstallReferrerDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A single shared table per class. It caches the jclass and the method IDs looked up by
        /// the "name.signature" keys below, so each Java method is resolved once and reused by
        /// every instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails", typeof(InstallReferrerDetails));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/constructor[@name='InstallReferrerDetails' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe InstallReferrerDetails() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object was created first, and the runtime is
            // attaching this managed instance to it. Creating a second Java object would leave two
            // peers, so the constructor stops here.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The runtime type is passed, not typeof(InstallReferrerDetails), so a managed
            // subclass gets an instance of its own Java class instead of this base Java class.
            JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // The wrapper takes ownership of the new local reference. SetHandle turns it into the
            // reference the peer keeps and releases the local one.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the allocated object. This happens only
            // after SetHandle, so any callbacks the constructor makes into managed code find an
            // already registered peer.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Caches the delegate that Java uses to reach n_GetInstallBeginTime. The static field also
        /// keeps the delegate reachable, so the GC cannot collect it while native code still holds
        /// its function pointer.
        /// </summary>
        static Delegate? cb_getInstallBeginTime;
#pragma warning disable 0169
        static Delegate GetGetInstallBeginTimeHandler()
        {
            // Built on the first request and reused afterwards. JNINativeWrapper.CreateDelegate
            // wraps the callback, so managed exceptions are handled at the JNI boundary instead of
            // unwinding through native frames.
            if (cb_getInstallBeginTime == null)
                cb_getInstallBeginTime = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetInstallBeginTime);
            return cb_getInstallBeginTime;
        }

        static IntPtr n_GetInstallBeginTime(IntPtr jnienv, IntPtr native__this)
        {
            // Java passes the handle of the object being called. DoNotTransfer is used because the
            // reference belongs to the JNI frame, and the lookup finds the existing managed peer
            // for that Java object.
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed property, which may be overridden by a subclass. It then returns a
            // new local reference for JNI to hand back to the Java caller. A null Date becomes a
            // null reference.
            return JNIEnv.ToLocalJniHandle( __this.InstallBeginTime);
        }
#pragma warning restore 0169

        static Delegate? cb_setInstallBeginTime_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetInstallBeginTime_Ljava_util_Date_Handler()
        {
            if (cb_setInstallBeginTime_Ljava_util_Date_ == null)
                cb_setInstallBeginTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetInstallBeginTime_Ljava_util_Date_);
            return cb_setInstallBeginTime_Ljava_util_Date_;
        }

        static void n_SetInstallBeginTime_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument reference is also borrowed from the JNI frame, so it is wrapped without
            // taking ownership. A null argument yields null, and the setter stores that as is.
            global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InstallBeginTime = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/method[@name='getInstallBeginTime' and count(parameter)=0]"
        [Register("getInstallBeginTime", "()Ljava/util/Date;", "GetGetInstallBeginTimeHandler")]
        public virtual unsafe global::Java.Util.Date? InstallBeginTime
        {
            get
            {
                // Lookup key into _members: the Java method name, a dot, then its JNI signature.
                // If the key does not match a method on the Java class, the lookup fails at the
                // first call, not at build time.
                const string __id = "getInstallBeginTime.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is handed to the wrapper, which releases it. A null
                // result handle gives a null Date, so callers must expect null when the Java field
                // is unset.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The Register attribute on the setter connects the Java setInstallBeginTime to the
            // handler above, so Java-side calls reach a managed override of this setter.
            [Register("setInstallBeginTime", "(Ljava/util/Date;)V", "GetSetInstallBeginTime_Ljava_util_Date_Handler")] set
            {
                const string __id = "setInstallBeginTime.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a zero handle, which Java receives as null.
                    // Otherwise the Date's existing handle is lent for the duration of the call.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                } finally {
                    // Keeps the Date wrapper alive until Java has returned. Without this, the GC
                    // could finalize the wrapper once its handle was read, and release the
                    // reference Java is still using.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_getInstallReferrer;
#pragma warning disable 0169
        static Delegate GetGetInstallReferrerHandler()
        {
            if (cb_getInstallReferrer == null)
                cb_getInstallReferrer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetInstallReferrer);
            return cb_getInstallReferrer;
        }

        static IntPtr n_GetInstallReferrer(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed string into a new Java string local reference, which becomes
            // the JNI return value for the Java caller. JNIEnv.NewString turns a null string into
            // a null reference.
            return JNIEnv.NewString( __this.InstallReferrer);
        }
#pragma warning restore 0169

        static Delegate? cb_setInstallReferrer_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetInstallReferrer_Ljava_lang_String_Handler()
        {
            if (cb_setInstallReferrer_Ljava_lang_String_ == null)
                cb_setInstallReferrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetInstallReferrer_Ljava_lang_String_);
            return cb_setInstallReferrer_Ljava_lang_String_;
        }

        static void n_SetInstallReferrer_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the borrowed Java string into a managed string without deleting the caller's
            // reference. A null reference yields null.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InstallReferrer = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/method[@name='getInstallReferrer' and count(parameter)=0]"
        [Register("getInstallReferrer", "()Ljava/lang/String;", "GetGetInstallReferrerHandler")]
        public virtual unsafe string? InstallReferrer
        {
            get
            {
                const string __id = "getInstallReferrer.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Copies the Java string into a managed string and deletes the returned local
                // reference. Repeated reads in a loop therefore do not fill the local reference
                // table.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInstallReferrer", "(Ljava/lang/String;)V", "GetSetInstallReferrer_Ljava_lang_String_Handler")] set
            {
                const string __id = "setInstallReferrer.(Ljava/lang/String;)V";
                // Unlike the Date setters, a string has no existing peer handle to lend, so a
                // temporary Java string is created here. For example, setting "abc" creates one
                // local reference that lives only until the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary Java string even if the Java setter throws. Without
                    // this, each call would leak one local reference until the thread returned to
                    // Java.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate? cb_getReferrerClickTimestamp;
#pragma warning disable 0169
        static Delegate GetGetReferrerClickTimestampHandler()
        {
            if (cb_getReferrerClickTimestamp == null)
                cb_getReferrerClickTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetReferrerClickTimestamp);
            return cb_getReferrerClickTimestamp;
        }

        static IntPtr n_GetReferrerClickTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same shape as the InstallBeginTime callback: the managed property result is returned
            // to Java as a fresh local reference, or a null reference when the Date is null.
            return JNIEnv.ToLocalJniHandle( __this.ReferrerClickTimestamp);
        }
#pragma warning restore 0169

        static Delegate? cb_setReferrerClickTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetReferrerClickTimestamp_Ljava_util_Date_Handler()
        {
            if (cb_setReferrerClickTimestamp_Ljava_util_Date_ == null)
                cb_setReferrerClickTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetReferrerClickTimestamp_Ljava_util_Date_);
            return cb_setReferrerClickTimestamp_Ljava_util_Date_;
        }

        static void n_SetReferrerClickTimestamp_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning through the property means a managed subclass's setter override runs, not
            // the base Java setter.
            __this.ReferrerClickTimestamp = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/method[@name='getReferrerClickTimestamp' and count(parameter)=0]"
        [Register("getReferrerClickTimestamp", "()Ljava/util/Date;", "GetGetReferrerClickTimestampHandler")]
        public virtual unsafe global::Java.Util.Date? ReferrerClickTimestamp
        {
            get
            {
                const string __id = "getReferrerClickTimestamp.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // As with InstallBeginTime, a null Java result becomes null and the local
                // reference is released by the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReferrerClickTimestamp", "(Ljava/util/Date;)V", "GetSetReferrerClickTimestamp_Ljava_util_Date_Handler")] set
            {
                const string __id = "setReferrerClickTimestamp.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null becomes a zero handle. A non-null Date lends its handle, and the
                    // finally block keeps it alive until the Java setter has finished.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_withInstallBeginTime_Ljava_util_Date_;
#pragma warning disable 0169
        /// <summary>
        /// Cached once like the other handlers. The delegate type takes one object argument and
        /// returns an object, matching the with-method's JNI signature.
        /// </summary>
        static Delegate GetWithInstallBeginTime_Ljava_util_Date_Handler()
        {
            if (cb_withInstallBeginTime_Ljava_util_Date_ == null)
                cb_withInstallBeginTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithInstallBeginTime_Ljava_util_Date_);
            return cb_withInstallBeginTime_Ljava_util_Date_;
        }

        static IntPtr n_WithInstallBeginTime_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the managed WithInstallBeginTime, then converts whatever object it returns
            // into a local reference for Java. If the managed method returns null, Java receives
            // null.
            return JNIEnv.ToLocalJniHandle( __this.WithInstallBeginTime(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/method[@name='withInstallBeginTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("withInstallBeginTime", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails;", "GetWithInstallBeginTime_Ljava_util_Date_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails? WithInstallBeginTime(global::Java.Util.Date? p0)
        {
            // Invokes Java withInstallBeginTime on this object and wraps the object Java returns.
            // That result may or may not be this same instance, depending on the Java method. When
            // it is the same Java object, GetObject yields the existing peer.
            const string __id = "withInstallBeginTime.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null is passed as a zero handle, so Java receives null. Otherwise the Date
                // peer's handle is lent for the call.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is handed to the wrapper. If Java returns null, the
                // method returns null, so chained calls should check for it.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the Date argument alive until the Java call has returned, so its reference
                // stays valid throughout.
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_withInstallReferrer_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetWithInstallReferrer_Ljava_lang_String_Handler()
        {
            if (cb_withInstallReferrer_Ljava_lang_String_ == null)
                cb_withInstallReferrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithInstallReferrer_Ljava_lang_String_);
            return cb_withInstallReferrer_Ljava_lang_String_;
        }

        static IntPtr n_WithInstallReferrer_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes the copied managed string to the managed with-method and returns its result
            // to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle( __this.WithInstallReferrer(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/method[@name='withInstallReferrer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("withInstallReferrer", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails;", "GetWithInstallReferrer_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails? WithInstallReferrer(string? p0)
        {
            const string __id = "withInstallReferrer.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails;";
            // Trace for p0 = "abc": NewString makes a local reference h, args[0] carries h, and
            // Java runs withInstallReferrer. The returned handle is wrapped, and the finally block
            // deletes h. A null p0 gives a zero handle, and Java receives null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the temporary string after the call is safe because Java has finished
                // with the argument. The returned object is a separate reference already owned by
                // the wrapper.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate? cb_withReferrerClickTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetWithReferrerClickTimestamp_Ljava_util_Date_Handler()
        {
            if (cb_withReferrerClickTimestamp_Ljava_util_Date_ == null)
                cb_withReferrerClickTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithReferrerClickTimestamp_Ljava_util_Date_);
            return cb_withReferrerClickTimestamp_Ljava_util_Date_;
        }

        static IntPtr n_WithReferrerClickTimestamp_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Same path as the other with-callbacks: borrowed argument in, managed result out as a
            // fresh local reference.
            return JNIEnv.ToLocalJniHandle( __this.WithReferrerClickTimestamp(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='InstallReferrerDetails']/method[@name='withReferrerClickTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("withReferrerClickTimestamp", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails;", "GetWithReferrerClickTimestamp_Ljava_util_Date_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails? WithReferrerClickTimestamp(global::Java.Util.Date? p0)
        {
            const string __id = "withReferrerClickTimestamp.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InstallReferrerDetails;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the Java result with ownership of its local reference. Null from Java
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InstallReferrerDetails>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive(p0);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='NetworkEnvironmentEventData']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/NetworkEnvironmentEventData", DoNotGenerateAcw = true)]
    public class NetworkEnvironmentEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent
    {

        /// <summary>
        /// Returns this class's own JNI class handle and hides the inherited one, just as
        /// InstallReferrerDetails does.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected NetworkEnvironmentEventData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A separate table from InstallReferrerDetails. Each class caches its own jclass and
        /// method IDs, and they are not shared through the common base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/NetworkEnvironmentEventData", typeof(NetworkEnvironmentEventData));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='NetworkEnvironmentEventData']/constructor[@name='NetworkEnvironmentEventData' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe NetworkEnvironmentEventData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when this managed instance is being attached to one
            // that Java already created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Uses the runtime type so a managed subclass creates its own Java class. The
            // following lines take ownership of the local reference and then run the Java
            // no-argument constructor, in that order.
            JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate? cb_getEnvironment;
#pragma warning disable 0169
        static Delegate GetGetEnvironmentHandler()
        {
            if (cb_getEnvironment == null)
                cb_getEnvironment = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEnvironment);
            return cb_getEnvironment;
        }

        static IntPtr n_GetEnvironment(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed Environment property to Java as a new local reference, so a
            // managed override of the getter is what Java sees.
            return JNIEnv.ToLocalJniHandle( __this.Environment);
        }
#pragma warning restore 0169

        static Delegate? cb_setEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_;
#pragma warning disable 0169
        static Delegate GetSetEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_Handler()
        {
            if (cb_setEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_ == null)
                cb_setEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_);
            return cb_setEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_;
        }

        static void n_SetEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Environment argument comes from another package, imported at the top of the
            // file. It is wrapped without taking the borrowed reference, and null stays null.
            global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Environment = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='NetworkEnvironmentEventData']/method[@name='getEnvironment' and count(parameter)=0]"
        [Register("getEnvironment", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetGetEnvironmentHandler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? Environment
        {
            get
            {
                const string __id = "getEnvironment.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned Environment object, taking ownership of its local reference.
                // A null result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEnvironment", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;)V", "GetSetEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_Handler")] set
            {
                const string __id = "setEnvironment.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null is sent as a zero handle. A non-null Environment lends its peer handle,
                    // and the finally block keeps the wrapper alive until Java returns.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_withEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_;
#pragma warning disable 0169
        static Delegate GetWithEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_Handler()
        {
            if (cb_withEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_ == null)
                cb_withEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_);
            return cb_withEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_;
        }

        static IntPtr n_WithEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the managed WithEnvironment and returns its result as a local reference. A
            // null result reaches Java as null.
            return JNIEnv.ToLocalJniHandle( __this.WithEnvironment(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='NetworkEnvironmentEventData']/method[@name='withEnvironment' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist.Environment']]"
        [Register("withEnvironment", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/NetworkEnvironmentEventData;", "GetWithEnvironment_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_Environment_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData? WithEnvironment(global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? p0)
        {
            const string __id = "withEnvironment.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/NetworkEnvironmentEventData;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Reads Handle directly from the Environment peer, with the same effect as the
                // casts used elsewhere. Null is passed as a zero handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.NetworkEnvironmentEventData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Environment wrapper reachable until the Java call has finished with
                // the handle it lent.
                global::System.GC.KeepAlive(p0);
            }
        }

    }
}
