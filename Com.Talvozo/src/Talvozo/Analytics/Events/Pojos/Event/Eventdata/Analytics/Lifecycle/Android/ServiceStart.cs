/*
 * Wraps the Java ServiceStart class, a direct LifecycleEvent subtype, so managed code can create
 * and pass it around. The wrapper keeps no data itself. Every call goes through one static method
 * table keyed by the Java class name. The threshold overrides let the runtime pick virtual or
 * non-virtual dispatch. Construction either adopts an existing Java reference or builds a new Java
 * object through the no-argument constructor.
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
    /// <summary>ServiceStart</summary>
    /// <remarks>
    /// <para>This class represents an Android ServiceStart life-cycle event. This event is generated whenever an Android service is started.</para>
    /// </remarks>
    [Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ServiceStart", DoNotGenerateAcw = true)]
    public class ServiceStart : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent
    {
        /// <summary>
        /// The table holds the class's JNI methods and constructors. The name string has to match
        /// the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/android/ServiceStart", typeof(ServiceStart));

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
        /// Together with ThresholdType, this marks where this binding stops. Managed subclasses
        /// then call this Java class non-virtually, and a base call from an override cannot recurse
        /// into itself.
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

        protected ServiceStart(
            IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe ServiceStart() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already attached Java peer, such as one Java created, means the object exists.
            // Returning avoids creating a duplicate.
            if (Handle != IntPtr.Zero) return;
            var __id = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // The local reference is handed to this wrapper. FinishCreateInstance needs the handle
            // in place, because it acts on this.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
