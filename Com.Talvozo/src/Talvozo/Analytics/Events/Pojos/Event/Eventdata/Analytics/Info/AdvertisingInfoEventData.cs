/*
 * Exposes a Java analytics event-data class to .NET by forwarding each managed member to the Java
 * object over JNI, and lets Java code call back into managed overrides of the same members. The
 * shared static _members holds the Java class lookup that every call and constructor goes through.
 * Managed calls invoke the Java methods virtually by name and signature string. Java-side calls
 * reach the static n_ callbacks, whose delegates the Get…Handler methods named in the Register
 * attributes create on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
    [Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfoEventData", DoNotGenerateAcw = true)]
    public class AdvertisingInfoEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent
    {
        /// <summary>
        /// Binds the Java class name to this managed type, and every instance call below resolves
        /// its Java method through InstanceMethods on this object.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfoEventData", typeof(AdvertisingInfoEventData));

        /// <summary>
        /// Hides the base class's class_ref so code at this level gets this Java class's handle
        /// rather than the parent's.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold overrides report this level's own Java class and managed type from
        /// _members, so they match this binding rather than InfoObjectEvent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
        /// javaReference or only borrows it.
        /// </summary>
        protected AdvertisingInfoEventData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes a zero handle to the base so the Java object can be created here, with the real
        /// runtime type.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public AdvertisingInfoEventData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a peer already exists, and creating another would leave a
            // second, orphaned Java object.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than the literal type, so a managed subclass gets a Java instance
            // of its own matching class.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before FinishCreateInstance so that callbacks fired during the
            // Java constructor can map back to this object.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate, null until Java first asks for the handler, then reused for
        /// every later call.
        /// </summary>
        private static Delegate cb_getAdvertisingInfo;
        /// <summary>
        /// Runs when Java calls getAdvertisingInfo on this object: it finds the existing wrapper
        /// without taking ownership, reads the possibly overridden property, and returns a fresh
        /// local reference that Java then owns.
        /// </summary>
        private static IntPtr n_GetAdvertisingInfo(IntPtr jnienv, IntPtr native__this)
        {
            Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfoEventData __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfoEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AdvertisingInfo);
        }

        private static Delegate GetGetAdvertisingInfoHandler() {
            // Not locked, so two threads can each create a delegate. Either result works the same,
            // and the later write simply wins.
            if (cb_getAdvertisingInfo == null)
                cb_getAdvertisingInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertisingInfo);
            return cb_getAdvertisingInfo;
        }

        private static Delegate cb_setAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_;
        /// <summary>
        /// Runs when Java calls setAdvertisingInfo. Java still owns both incoming references, so
        /// DoNotTransfer is used, and a zero native_p0 becomes a null p0.
        /// </summary>
        private static void n_SetAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdvertisingInfoEventData __this = global::Java.Lang.Object.GetObject<AdvertisingInfoEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AdvertisingInfo = p0;
        }

        private static Delegate GetSetAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_Handler() {
            if (cb_setAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_ == null)
                cb_setAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_);
            return cb_setAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_;
        }

        /// <summary>
        /// The getter invokes the Java method virtually, so a Java-side override runs.
        /// TransferLocalRef lets the returned wrapper release the local reference, and a null Java
        /// result comes back as null.
        /// </summary>
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo AdvertisingInfo
        {
            [Register("getAdvertisingInfo", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;", "GetGetAdvertisingInfoHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAdvertisingInfo.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;", this, null);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAdvertisingInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;)V", "GetSetAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_Handler")]
            set {
                const string __id = "setAdvertisingInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as a zero handle, and there is no managed null
                    // check or exception.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value's wrapper reachable until the Java call returns, so its handle
                    // cannot be released while Java is still using it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        private static Delegate cb_withAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_;
        /// <summary>
        /// Called when Java invokes withAdvertisingInfo. The managed result is turned into a new
        /// local reference, so Java receives a handle it owns.
        /// </summary>
        private static IntPtr n_WithAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AdvertisingInfoEventData __this = global::Java.Lang.Object.GetObject<AdvertisingInfoEventData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.WithAdvertisingInfo(p0));
        }

        private static Delegate GetWithAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_Handler() {
            if (cb_withAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_ == null)
                cb_withAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_);
            return cb_withAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_;
        }

        /// <summary>
        /// Calls the Java method and wraps whatever object it returns. Whether that is this same
        /// instance or a new one is up to the Java implementation. For example,
        /// WithAdvertisingInfo(null) passes a zero handle and returns the wrapped Java result.
        /// </summary>
        [Register("withAdvertisingInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfoEventData;", "GetWithAdvertisingInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdvertisingInfo_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfoEventData WithAdvertisingInfo(global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo p0)
        {
            const string __id = "withAdvertisingInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfoEventData;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, and if Java
                // returns the same object already wrapped, the existing managed instance is what
                // comes back.
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfoEventData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The same KeepAlive guard as the setter, keeping p0's handle valid for the whole
                // Java call, including when an exception leaves the try block.
                global::System.GC.KeepAlive (p0);
            }
        }
    }
}
