/*
 * Wraps the Java ServiceStop class, a LifecycleStopEvent subtype, for managed code without holding
 * any state of its own. Every call goes through one static method table keyed by the Java class
 * name. The threshold overrides give the runtime the class and managed type it needs to pick
 * virtual or non-virtual dispatch. Construction either adopts an existing Java reference or
 * creates a new Java object through the no-argument constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Android
{
    /// <summary>ServiceStop</summary>
    /// <remarks>
    /// <para>This class represents an Android ServiceStop life-cycle event. This event is generated whenever an Android service is stopped</para>
    /// </remarks>
    [Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ServiceStop", DoNotGenerateAcw = true)]
    public class ServiceStop : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent
    {
        /// <summary>
        /// One table shared by all instances. The JNI class name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ServiceStop", typeof(ServiceStop));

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

        /// <summary>
        /// With ThresholdType, this lets the runtime recognise a managed subclass. Calls from a
        /// subclass then reach this Java class non-virtually, so an override calling base does not
        /// loop back into itself.
        /// </summary>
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

        protected ServiceStop(
            IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe ServiceStop() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skip creation when Java already made the object and its peer is attached, so no
            // second Java instance appears.
            if (Handle != IntPtr.Zero) return;
            var __id = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // This wrapper takes ownership of the local reference. The handle must be attached
            // before FinishCreateInstance operates on this.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
