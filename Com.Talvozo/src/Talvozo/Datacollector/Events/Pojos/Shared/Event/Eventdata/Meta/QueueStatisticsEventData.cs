/*
 * Wraps a Java event-data object holding queue statistics: a queue name, two nullable Long
 * counters and a SoftwareInfo, on top of the session-aware base type. Each value can be read and
 * written through a property, or set through a With method that returns a QueueStatisticsEventData
 * produced by Java. Calls go both ways. Managed accessors marshal their arguments and invoke the
 * Java methods through the shared _members lookup. The static n_ callbacks, found through the
 * handler names in the Register attributes, let Java call into a managed subclass that overrides a
 * member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event;
using Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware;

namespace Com.Talvozo.Datacollector.Events.Pojos.Shared.Event.Eventdata.Meta
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is built for this type itself; managed
    /// subclasses get their own.
    /// </summary>
    [Register("com/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData", DoNotGenerateAcw = true)]
    public class QueueStatisticsEventData : EventDataWithSession
    {
        /// <summary>
        /// Holds the JNI class and method lookups that every accessor shares; the InvokeVirtual
        /// calls use it with ThresholdType to choose virtual or non-virtual dispatch.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData", typeof(QueueStatisticsEventData));

        /// <summary>
        /// One delegate cache per overridable Java method; each stays null until its Get...Handler
        /// method builds it on first request, and is reused afterwards.
        /// </summary>
        private static Delegate cb_getEventsAgedOut;
        private static Delegate cb_setEventsAgedOut_Ljava_lang_Long_;
        private static Delegate cb_getGeneratingSdk;
        private static Delegate cb_setGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
        private static Delegate cb_getQueueName;
        private static Delegate cb_setQueueName_Ljava_lang_String_;
        private static Delegate cb_getQueueOverFlow;
        private static Delegate cb_setQueueOverFlow_Ljava_lang_Long_;
        private static Delegate cb_withEventsAgedOut_Ljava_lang_Long_;
        private static Delegate cb_withGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
        private static Delegate cb_withQueueName_Ljava_lang_String_;
        private static Delegate cb_withQueueOverFlow_Ljava_lang_Long_;

        /// <summary>
        /// Raw jclass handle from the same cached lookup as _members.
        /// </summary>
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
            // When the instance's type equals this type, Java calls are dispatched virtually. For
            // a managed subclass they go non-virtually to this class's Java code, so a base call
            // from an override does not loop back into the override.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Attaches to a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected QueueStatisticsEventData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe QueueStatisticsEventData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Non-zero when Java created the object first and the managed peer is only being
            // attached, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass start an instance of its own Java
            // counterpart rather than of this class.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // SetHandle takes ownership of the local reference before the Java constructor runs in
            // FinishCreateInstance, so the peer is already registered if that constructor calls an
            // override.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Supplies the native callback for getEventsAgedOut when a managed subclass overrides
        /// EventsAgedOut; the getter's Register attribute names this method.
        /// </summary>
        private static Delegate GetGetEventsAgedOutHandler()
        {
            if (cb_getEventsAgedOut == null)
                cb_getEventsAgedOut = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEventsAgedOut));
            return cb_getEventsAgedOut;
        }

        private static IntPtr n_GetEventsAgedOut(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the calling Java frame and must not be
            // deleted by the wrapper.
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property so the override runs; the result goes back to
            // Java as a new local reference, and a null Long becomes a Java null.
            return JNIEnv.ToLocalJniHandle(self.EventsAgedOut);
        }

        private static Delegate GetSetEventsAgedOut_Ljava_lang_Long_Handler()
        {
            if (cb_setEventsAgedOut_Ljava_lang_Long_ == null)
                cb_setEventsAgedOut_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEventsAgedOut_Ljava_lang_Long_));
            return cb_setEventsAgedOut_Ljava_lang_Long_;
        }

        private static void n_SetEventsAgedOut_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Long argument is borrowed from Java, so it is wrapped without taking ownership;
            // a zero handle gives null.
            Java.Lang.Long eventsAgedOut = Java.Lang.Object.GetObject<Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property runs the managed override that this callback
            // exists for.
            self.EventsAgedOut = eventsAgedOut;
        }

        public virtual unsafe Java.Lang.Long EventsAgedOut
        {
            [Register("getEventsAgedOut", "()Ljava/lang/Long;", "GetGetEventsAgedOutHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEventsAgedOut.()Ljava/lang/Long;", this, null);
                // With TransferLocalRef, GetObject owns and releases the returned local reference,
                // so nothing is deleted here.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEventsAgedOut", "(Ljava/lang/Long;)V", "GetSetEventsAgedOut_Ljava_lang_Long_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a zero handle, which Java receives as null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setEventsAgedOut.(Ljava/lang/Long;)V", this, args);
                }
                finally
                {
                    // Keeps the wrapper reachable until the JNI call returns, so it cannot be
                    // finalized and its handle released while Java is still using it.
                    GC.KeepAlive(value);
                }
            }
        }

        private static Delegate GetGetGeneratingSdkHandler()
        {
            if (cb_getGeneratingSdk == null)
                cb_getGeneratingSdk = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGeneratingSdk));
            return cb_getGeneratingSdk;
        }

        private static IntPtr n_GetGeneratingSdk(IntPtr jnienv, IntPtr native__this)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same path as n_GetEventsAgedOut: the managed getter runs and its SoftwareInfo goes
            // back to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(self.GeneratingSdk);
        }

        private static Delegate GetSetGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler()
        {
            if (cb_setGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
                cb_setGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_));
            return cb_setGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
        }

        private static void n_SetGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The borrowed reference resolves to the existing managed wrapper for that Java
            // object, or to a new one if there is none.
            SoftwareInfo generatingSdk = Java.Lang.Object.GetObject<SoftwareInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.GeneratingSdk = generatingSdk;
        }

        public virtual unsafe SoftwareInfo GeneratingSdk
        {
            [Register("getGeneratingSdk", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetGeneratingSdkHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getGeneratingSdk.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, null);
                return Java.Lang.Object.GetObject<SoftwareInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setGeneratingSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Follows the same null-to-zero-handle and KeepAlive rules as the
                    // EventsAgedOut setter.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setGeneratingSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        private static Delegate GetGetQueueNameHandler()
        {
            if (cb_getQueueName == null)
                cb_getQueueName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetQueueName));
            return cb_getQueueName;
        }

        private static IntPtr n_GetQueueName(IntPtr jnienv, IntPtr native__this)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is copied into a new Java string whose local reference the Java
            // caller takes over.
            return JNIEnv.NewString(self.QueueName);
        }

        private static Delegate GetSetQueueName_Ljava_lang_String_Handler()
        {
            if (cb_setQueueName_Ljava_lang_String_ == null)
                cb_setQueueName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetQueueName_Ljava_lang_String_));
            return cb_setQueueName_Ljava_lang_String_;
        }

        private static void n_SetQueueName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string and leaves native_p0 alone, since the
            // Java caller still owns it.
            string queueName = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.QueueName = queueName;
        }

        public virtual unsafe string QueueName
        {
            [Register("getQueueName", "()Ljava/lang/String;", "GetGetQueueNameHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getQueueName.()Ljava/lang/String;", this, null);
                // Converts the returned Java string to a managed string; TransferLocalRef then
                // deletes the local reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQueueName", "(Ljava/lang/String;)V", "GetSetQueueName_Ljava_lang_String_Handler")]
            set
            {
                // Unlike the object setters, a string has no existing handle to pass, so a
                // temporary Java string is created before the call.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setQueueName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Deleting in finally releases the temporary string even if the Java setter
                    // throws, so repeated sets do not pile up local references.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        private static Delegate GetGetQueueOverFlowHandler()
        {
            if (cb_getQueueOverFlow == null)
                cb_getQueueOverFlow = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetQueueOverFlow));
            return cb_getQueueOverFlow;
        }

        private static IntPtr n_GetQueueOverFlow(IntPtr jnienv, IntPtr native__this)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // QueueOverFlow is marshalled exactly like EventsAgedOut: a nullable Long that goes
            // out as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.QueueOverFlow);
        }

        private static Delegate GetSetQueueOverFlow_Ljava_lang_Long_Handler()
        {
            if (cb_setQueueOverFlow_Ljava_lang_Long_ == null)
                cb_setQueueOverFlow_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetQueueOverFlow_Ljava_lang_Long_));
            return cb_setQueueOverFlow_Ljava_lang_Long_;
        }

        private static void n_SetQueueOverFlow_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long queueOverFlow = Java.Lang.Object.GetObject<Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The borrowed Long, or null, is passed to the virtual setter so an override sees the
            // value Java supplied.
            self.QueueOverFlow = queueOverFlow;
        }

        public virtual unsafe Java.Lang.Long QueueOverFlow
        {
            [Register("getQueueOverFlow", "()Ljava/lang/Long;", "GetGetQueueOverFlowHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getQueueOverFlow.()Ljava/lang/Long;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQueueOverFlow", "(Ljava/lang/Long;)V", "GetSetQueueOverFlow_Ljava_lang_Long_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null count goes to Java as a zero handle.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setQueueOverFlow.(Ljava/lang/Long;)V", this, args);
                }
                finally
                {
                    // Keeps value alive through the JNI call, as in the other object setters.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Unlike the setter handlers, this callback returns a value, because Java expects the
        /// fluent result back.
        /// </summary>
        private static Delegate GetWithEventsAgedOut_Ljava_lang_Long_Handler()
        {
            if (cb_withEventsAgedOut_Ljava_lang_Long_ == null)
                cb_withEventsAgedOut_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithEventsAgedOut_Ljava_lang_Long_));
            return cb_withEventsAgedOut_Ljava_lang_Long_;
        }

        private static IntPtr n_WithEventsAgedOut_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long eventsAgedOut = Java.Lang.Object.GetObject<Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's return value is sent back to Java as a new local reference; a null
            // result reaches Java as null.
            return JNIEnv.ToLocalJniHandle(self.WithEventsAgedOut(eventsAgedOut));
        }

        [Register("withEventsAgedOut", "(Ljava/lang/Long;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", "GetWithEventsAgedOut_Ljava_lang_Long_Handler")]
        public virtual unsafe QueueStatisticsEventData WithEventsAgedOut(Java.Lang.Long p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The Java implementation decides whether the result is this same object or a
                // different one; this wrapper only marshals it.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("withEventsAgedOut.(Ljava/lang/Long;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", this, args);
                // GetObject reuses an existing managed wrapper for the returned object if there is
                // one; either way the local reference is released.
                return Java.Lang.Object.GetObject<QueueStatisticsEventData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 reachable until Java has finished with its handle.
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetWithGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler()
        {
            if (cb_withGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
                cb_withGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_));
            return cb_withGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
        }

        private static IntPtr n_WithGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SoftwareInfo generatingSdk = Java.Lang.Object.GetObject<SoftwareInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The SoftwareInfo is resolved to its managed wrapper, and the override's result is
            // returned to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.WithGeneratingSdk(generatingSdk));
        }

        [Register("withGeneratingSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", "GetWithGeneratingSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
        public virtual unsafe QueueStatisticsEventData WithGeneratingSdk(SoftwareInfo p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Sends null as a zero handle, then wraps whatever object Java returns.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("withGeneratingSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", this, args);
                return Java.Lang.Object.GetObject<QueueStatisticsEventData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetWithQueueName_Ljava_lang_String_Handler()
        {
            if (cb_withQueueName_Ljava_lang_String_ == null)
                cb_withQueueName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithQueueName_Ljava_lang_String_));
            return cb_withQueueName_Ljava_lang_String_;
        }

        private static IntPtr n_WithQueueName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string queueName = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied to a managed string before the override runs; the returned
            // object goes back as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.WithQueueName(queueName));
        }

        [Register("withQueueName", "(Ljava/lang/String;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", "GetWithQueueName_Ljava_lang_String_Handler")]
        public virtual unsafe QueueStatisticsEventData WithQueueName(string p0)
        {
            // For example, WithQueueName("main") creates a Java string, passes its handle as the
            // single argument, wraps the returned object and then deletes the temporary string.
            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("withQueueName.(Ljava/lang/String;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", this, args);
                return Java.Lang.Object.GetObject<QueueStatisticsEventData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the result has been wrapped, so the temporary string is released
                // whether the call returns or throws.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        private static Delegate GetWithQueueOverFlow_Ljava_lang_Long_Handler()
        {
            if (cb_withQueueOverFlow_Ljava_lang_Long_ == null)
                cb_withQueueOverFlow_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithQueueOverFlow_Ljava_lang_Long_));
            return cb_withQueueOverFlow_Ljava_lang_Long_;
        }

        private static IntPtr n_WithQueueOverFlow_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            QueueStatisticsEventData self = Java.Lang.Object.GetObject<QueueStatisticsEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Long queueOverFlow = Java.Lang.Object.GetObject<Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Same flow as n_WithEventsAgedOut, applied to the overflow counter.
            return JNIEnv.ToLocalJniHandle(self.WithQueueOverFlow(queueOverFlow));
        }

        [Register("withQueueOverFlow", "(Ljava/lang/Long;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", "GetWithQueueOverFlow_Ljava_lang_Long_Handler")]
        public virtual unsafe QueueStatisticsEventData WithQueueOverFlow(Java.Lang.Long p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Invokes withQueueOverFlow with the Long's handle, or a zero handle for null, and
                // receives a local reference to the resulting object.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("withQueueOverFlow.(Ljava/lang/Long;)Lcom/talvozo/datacollector/events/pojos/shared/event/eventdata/meta/QueueStatisticsEventData;", this, args);
                return Java.Lang.Object.GetObject<QueueStatisticsEventData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 alive until the call returns.
                GC.KeepAlive(p0);
            }
        }
    }
}
