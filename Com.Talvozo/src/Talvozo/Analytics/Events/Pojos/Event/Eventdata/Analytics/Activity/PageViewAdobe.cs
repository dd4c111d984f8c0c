/*
 * Exposes a Java page-view analytics event class that adds no members of its own beyond its base
 * AnalyticsEventWithPage. It binds the Java class name through the static _members table and
 * supplies two constructors. The public one allocates a Java object of the instance's runtime type
 * and runs the Java no-argument constructor. The protected one wraps a Java object that already
 * exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewAdobe']"
	[global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewAdobe", DoNotGenerateAcw = true)]
	public partial class PageViewAdobe : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AnalyticsEventWithPage
	{

		/// <summary>
		/// Returns the Java class handle from _members. It hides the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type for construction and for the peer
		/// overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewAdobe", typeof (PageViewAdobe));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type, both
		/// from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected PageViewAdobe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewAdobe']/constructor[@name='PageViewAdobe' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PageViewAdobe () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is created
			// for this instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets a managed subclass allocate its own Java type instead of this class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before the Java constructor runs in FinishCreateInstance, so
			// calls made during construction reach this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
