/*
 * Wraps the Java class ClientSideEvent as a managed peer, so C# can create the Java object, read
 * and write its event data, and call its withEventData method. Calls from C# go through _members,
 * which finds each Java method by name and JNI signature and invokes it on the Java object behind
 * Handle. Calls that start in Java come back through the static n_ methods. Each n_ method's
 * delegate is built on first request and cached in a cb_ field, and the runtime finds it through
 * the handler name given in that member's Register attribute. The Java object handle is the shared
 * state: a constructor sets it, and every accessor and method acts on it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event
{
    // Class: com.talvozo.myaccount.events.pojos.collector.event.ClientSideEvent
    [Register("com/talvozo/myaccount/events/pojos/collector/event/ClientSideEvent", DoNotGenerateAcw = true)]
    public class ClientSideEvent : RequestEvent
    {
        /// <summary>
        /// The JNI class path given here has to match the Java class exactly, because every lookup
        /// below (class_ref, constructor, getters, setters) resolves through this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/event/ClientSideEvent", typeof(ClientSideEvent));

        /// <summary>
        /// Each field stays null until its Get...Handler runs for the first time, and from then on
        /// the same delegate is returned.
        /// </summary>
        static Delegate cb_getEventData;
        static Delegate cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_;
        static Delegate cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_;

        /// <summary>
        /// Handle of the Java class itself, not of an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this reports to the base Java.Lang.Object which Java class
        /// and managed type this wrapper binds.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
        /// over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected ClientSideEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ClientSideEvent() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, and
            // returning here keeps a second one from being created.
            if (Handle != IntPtr.Zero)
                return;

            // These three steps must run in this order. Creation starts for the runtime type from
            // GetType(), the new local reference is handed to this wrapper, and then creation
            // finishes with the same ()V signature.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetGetEventDataHandler()
        {
            if (cb_getEventData == null)
                cb_getEventData = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetEventData));
            return cb_getEventData;
        }

        /// <summary>
        /// Java's getEventData lands here. The method looks up the managed wrapper for the Java
        /// this without taking its reference, reads the virtual EventData (so a C# override runs),
        /// and returns a fresh local reference for Java to own.
        /// </summary>
        static IntPtr n_GetEventData(IntPtr jnienv, IntPtr native__this)
        {
            ClientSideEvent self = Java.Lang.Object.GetObject<ClientSideEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.EventData);
        }

        static Delegate GetSetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_Handler()
        {
            if (cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_ == null)
                cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_));
            return cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_;
        }

        static void n_SetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClientSideEvent self = Java.Lang.Object.GetObject<ClientSideEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference still belongs to the Java caller, so it is wrapped with
            // DoNotTransfer. A null Java argument becomes null.
            BaseEventData data = Java.Lang.Object.GetObject<BaseEventData>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.EventData = data;
        }

        public virtual unsafe BaseEventData EventData
        {
            [Register("getEventData", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;", "GetGetEventDataHandler")]
            get
            {
                // The call is virtual by name and signature, so an override of getEventData in
                // Java is the one that runs.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEventData.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;", this, null);
                // TransferLocalRef lets the wrapper take over the returned local reference and
                // free it. A null Java result comes back as null.
                return Java.Lang.Object.GetObject<BaseEventData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEventData", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;)V", "GetSetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value is passed as a zero handle, so setEventData(null) reaches Java
                    // as null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setEventData.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;)V", this, args);
                }
                finally
                {
                    // This keeps value's wrapper reachable until the Java call returns, so its
                    // handle stays valid for the whole call.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate GetWithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_Handler()
        {
            if (cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_ == null)
                cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_WithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_));
            return cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_;
        }

        static IntPtr n_WithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClientSideEvent self = Java.Lang.Object.GetObject<ClientSideEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BaseEventData data = Java.Lang.Object.GetObject<BaseEventData>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The result of WithEventData is passed back to Java as a new local reference. Whether
            // it is the same event object depends on the code that runs.
            return JNIEnv.ToLocalJniHandle(self.WithEventData(data));
        }

        [Register("withEventData", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;)Lcom/talvozo/myaccount/events/pojos/collector/event/ClientSideEvent;", "GetWithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_BaseEventData_Handler")]
        public virtual unsafe ClientSideEvent WithEventData(BaseEventData p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The call is virtual, so an override of withEventData in a Java subclass is
                // honoured. The returned Java object is then wrapped with TransferLocalRef.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("withEventData.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/BaseEventData;)Lcom/talvozo/myaccount/events/pojos/collector/event/ClientSideEvent;", this, args);
                return Java.Lang.Object.GetObject<ClientSideEvent>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // As with the EventData setter, p0 is kept alive until the Java call has finished
                // with its handle.
                GC.KeepAlive(p0);
            }
        }
    }
}
