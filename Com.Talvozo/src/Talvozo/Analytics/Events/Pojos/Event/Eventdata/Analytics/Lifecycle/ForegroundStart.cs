/*
 * Exposes a Java lifecycle event with no fields of its own, a LifecycleEvent subclass, offering
 * only construction and the class metadata that JNI calls need. A static member table ties the
 * Java class name to this managed type and is returned from JniPeerMembers. class_ref,
 * ThresholdClass and ThresholdType report the same class to the base object machinery.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='ForegroundStart']"
	[global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/ForegroundStart", DoNotGenerateAcw=true)]
	public partial class ForegroundStart : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent {
		/// <summary>
		/// Shared by all instances; the constructor below allocates the Java object through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/ForegroundStart", typeof (ForegroundStart));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the given reference.
		/// </summary>
		protected ForegroundStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='ForegroundStart']/constructor[@name='ForegroundStart' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ForegroundStart () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java class. The handle is set
			// before FinishCreateInstance runs the Java constructor on this.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
