/*
 * Wraps the Java class DoNotSellIntent for .NET as a subclass of AnalyticsEventWithPage that adds
 * no members of its own, only the setup to bind to or create the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// No Java callable wrapper is built for this type; the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/DoNotSellIntent", DoNotGenerateAcw=true)]
	public class DoNotSellIntent : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AnalyticsEventWithPage {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/DoNotSellIntent", typeof (DoNotSellIntent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected DoNotSellIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='DoNotSellIntent']/constructor[@name='DoNotSellIntent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DoNotSellIntent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when the runtime activates
			// a managed subclass that was constructed from Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get its own Java peer class; the handle is set
				// before the no-argument Java constructor runs on it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
