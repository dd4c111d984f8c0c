/*
 * Exposes a Java analytics event class to managed code as a subclass of StoreSearchEvent that adds
 * no members of its own, so it inherits all of that wrapper's search properties and With methods.
 * It keeps its own _members table bound to its own Java class name, so Java calls made through
 * this type are looked up against that class.
 */
using System;
using Android.Runtime;
using Com.Talvozo.Analytics;
using Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata;
using Java.Interop;
using Enum = System.Enum;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchAttempt']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchAttempt", DoNotGenerateAcw=true)]
    public partial class StoreSearchAttempt : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent
    {
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; class_ref, JniPeerMembers,
        /// ThresholdClass and ThresholdType all read from this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchAttempt", typeof (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchAttempt));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether the wrapper takes over
        /// the passed reference or leaves it with the caller.
        /// </summary>
        protected StoreSearchAttempt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe StoreSearchAttempt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when a derived constructor has created the Java object, and
            // creating it again here would make a second object.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o;
            // The handle is attached between the two steps, so this wrapper already holds the new
            // object when FinishCreateInstance runs the Java ()V constructor on it;
            // TransferLocalRef hands the local reference to the wrapper.
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
