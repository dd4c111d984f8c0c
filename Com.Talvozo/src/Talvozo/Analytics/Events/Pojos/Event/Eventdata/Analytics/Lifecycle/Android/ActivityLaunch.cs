/*
 * Makes the Java ActivityLaunch class, a direct LifecycleEvent subtype, usable from managed code
 * as a thin wrapper that holds no data of its own. A static method table keyed by the Java class
 * name carries every call. The threshold overrides give that table the Java class and the managed
 * type. An instance either wraps a Java reference it is handed or creates a new Java object with
 * the no-argument constructor.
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
    /// <summary>ActivityLaunch</summary>
    /// <remarks>
    /// <para>This class represents an Android ActivityLaunch life-cycle event. This event is generated whenever an Android activity is launched</para>
    /// </remarks>
    [Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ActivityLaunch", DoNotGenerateAcw = true)]
    public class ActivityLaunch : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent
    {
        /// <summary>
        /// Shared by all instances. The JNI class name must match the Java class exactly for
        /// lookups to succeed.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ActivityLaunch", typeof(ActivityLaunch));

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
        /// The runtime uses this class handle and ThresholdType to see whether the object is a
        /// managed subclass. If it is, calls go to this Java class non-virtually, so a base call
        /// from an override does not recurse.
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

        protected ActivityLaunch(
            IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe ActivityLaunch() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, as when Java made the object, stop here rather
            // than create another.
            if (Handle != IntPtr.Zero) return;
            var __id = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // Ownership of the local reference passes to this wrapper before FinishCreateInstance
            // runs against this.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
