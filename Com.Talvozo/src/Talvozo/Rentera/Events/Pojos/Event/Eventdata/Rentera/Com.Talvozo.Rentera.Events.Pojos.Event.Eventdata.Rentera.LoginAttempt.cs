/*
 * Wraps the Java class com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginAttempt as a
 * subclass of LoginEvent, adding only its own JNI class binding and constructors. The _members
 * table ties the Java class name to this managed type, and the no-argument constructor uses it to
 * create and attach a new Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginAttempt']"
	[global::Android.Runtime.Register ("com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginAttempt", DoNotGenerateAcw=true)]
	public class LoginAttempt : global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent
	{

		/// <summary>
		/// Hides the inherited class_ref, so code in this type gets the LoginAttempt JNI class
		/// rather than LoginEvent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type. It is the only link between this managed type and its Java class
		/// name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginAttempt", typeof (LoginAttempt));

		/// <summary>
		/// Used to wrap an existing Java object; transfer decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected LoginAttempt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginAttempt']/constructor[@name='LoginAttempt' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LoginAttempt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so that a managed subclass gets a Java instance of its
			// own registered class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance receives this object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
