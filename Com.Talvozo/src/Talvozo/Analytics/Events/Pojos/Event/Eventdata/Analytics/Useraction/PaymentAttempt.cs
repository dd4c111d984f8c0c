/*
 * Wraps the Java class PaymentAttempt, a subclass of PaymentEvent. This file declares no
 * properties or methods of its own beyond the JNI class identity and two constructors, so every
 * other member comes from PaymentEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentAttempt']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentAttempt", DoNotGenerateAcw=true)]
	public class PaymentAttempt : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent {

		/// <summary>
		/// Gives PaymentAttempt its own member table, so calls made through PaymentEvent resolve
		/// against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentAttempt", typeof (PaymentAttempt));
		/// <summary>
		/// The new modifier hides the base class's class_ref, so each class reports its own Java
		/// class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java PaymentAttempt. transfer states whether this wrapper owns the
		/// reference.
		/// </summary>
		protected PaymentAttempt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentAttempt']/constructor[@name='PaymentAttempt' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PaymentAttempt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this instance already has one, for example when
			// Java is activating it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Uses the runtime type, so a managed subclass gets its own Java class instance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
