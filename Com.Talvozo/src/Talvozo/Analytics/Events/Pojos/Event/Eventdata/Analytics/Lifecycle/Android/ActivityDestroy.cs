/*
 * Exposes the Java ActivityDestroy class, a LifecycleStopEvent subtype, to managed code as a thin
 * wrapper with no state of its own. Every call goes through one static method table bound to the
 * Java class name. The threshold overrides give that table the Java class and the managed type. A
 * new instance either wraps an existing Java reference or creates a fresh Java object through its
 * no-argument constructor.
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
    /// <summary>ActivityDestroy</summary>
    /// <remarks>
    /// <para>This class represents an Android ActivityDestroy life-cycle event. This event is generated whenever an Android activity is destroyed</para>
    /// </remarks>
    [Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ActivityDestroy", DoNotGenerateAcw = true)]
    public class ActivityDestroy : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent
    {
        /// <summary>
        /// Method table for the Java class. The JNI class name must match the Java class exactly,
        /// or lookups through it fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ActivityDestroy", typeof(ActivityDestroy));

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
        /// ThresholdClass and ThresholdType let the runtime tell this exact type apart from a
        /// managed subclass. For a subclass, calls reach this Java class non-virtually, so an
        /// override that calls base does not loop back into itself.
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

        protected ActivityDestroy(
            IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe ActivityDestroy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java peer may already be attached, for example when Java created the object first.
            // Returning here avoids building a second one.
            if (Handle != IntPtr.Zero) return;
            var __id = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // The wrapper takes ownership of the new local reference. It must be attached before
            // FinishCreateInstance, which acts on this.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
