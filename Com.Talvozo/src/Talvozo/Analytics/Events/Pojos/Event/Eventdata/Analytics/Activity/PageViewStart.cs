/*
 * Exposes a Java page-view analytics event class that declares no members beyond its base
 * AnalyticsEventWithPage. The static _members table binds it to its Java class name. The public
 * constructor allocates a Java object of the instance's runtime type and then runs the Java
 * no-argument constructor. The protected constructor wraps a Java object that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStart']"
	[global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewStart", DoNotGenerateAcw = true)]
	public partial class PageViewStart : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AnalyticsEventWithPage
	{

		/// <summary>
		/// Returns this class's Java class handle from _members. It hides the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Maps the Java class name to this type for creating instances and for the overrides
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/PageViewStart", typeof (PageViewStart));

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
		/// ThresholdClass and ThresholdType hand the base class the Java class handle and the bound
		/// managed type from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides who owns javaReference
		/// afterward.
		/// </summary>
		protected PageViewStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='PageViewStart']/constructor[@name='PageViewStart' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PageViewStart () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already attached, so this instance never gets two.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() makes a managed subclass allocate its own Java type rather than this
			// class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java "()V" constructor,
			// so Java calls made during construction find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
