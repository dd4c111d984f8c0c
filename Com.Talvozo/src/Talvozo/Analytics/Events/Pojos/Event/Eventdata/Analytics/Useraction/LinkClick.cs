/*
 * Binds a Java class derived from the class behind ControlClick. It adds no properties or methods
 * of its own, so its callable members are the inherited ones. It overrides the JNI identity
 * members so that inherited code resolves against this Java class, and it has the two usual
 * constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// DoNotGenerateAcw=true because the Java class already exists; the attribute only maps the
	/// managed type to that JNI name.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/LinkClick", DoNotGenerateAcw=true)]
	public class LinkClick : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick {
		internal static IntPtr class_ref {
			get {
				return global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.LinkClick._members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:It accesses a member on 'Java.Lang.Object.Class' that has the 'DynamicallyAccessedMembersAttribute' attribute", Justification = "We're forwarding the UnconditionalSuppressMessageAttribute from the base with the same values because the trimming warning occurs in a different place and needs to be suppressed the same way as it has been in the base constructor.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LinkClick; ownership of javaReference follows transfer.
		/// </summary>
		protected LinkClick (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe LinkClick ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the handle was already set because Java created it
			// first. Otherwise it builds one with the no-argument Java constructor and adopts its
			// local reference.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static member table for the LinkClick JNI class; class_ref, ThresholdClass and
		/// construction all use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/LinkClick", typeof (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.LinkClick));
	}
}

#pragma warning restore 1591
