/*
 * Wraps the Java class EventDeviceData as a managed peer that offers only construction and the
 * type information the runtime needs. _members resolves the Java class. Of the two constructors,
 * one wraps a Java object that already exists and the other creates a new one through the Java
 * no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event
{
    // Class: com.talvozo.myaccount.events.pojos.collector.event.EventDeviceData
    [Register("com/talvozo/myaccount/events/pojos/collector/event/EventDeviceData", DoNotGenerateAcw = true)]
    public class EventDeviceData : Java.Lang.Object
    {
        /// <summary>
        /// Every lookup this wrapper makes, including class_ref and the no-argument constructor,
        /// goes through this instance keyed by the JNI class path.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/event/EventDeviceData", typeof(EventDeviceData));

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
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the given
        /// reference.
        /// </summary>
        protected EventDeviceData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe EventDeviceData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object is attached to this wrapper, so none is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Creation starts for the runtime type, hands the new local reference to this wrapper,
            // and then finishes the Java ()V constructor, in that order.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
