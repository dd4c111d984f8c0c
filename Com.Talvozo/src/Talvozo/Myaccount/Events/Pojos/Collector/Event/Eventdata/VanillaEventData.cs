/*
 * Adds no data members of its own to BaseEventData, only a binding to its own Java class: a member
 * table, class handle, threshold overrides and the two constructors. ClientEventId, ImeisvSvn and
 * both with-methods therefore resolve through BaseEventData's table. AbstractEvent derives from
 * this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='VanillaEventData']"
	[Register("com/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData", DoNotGenerateAcw = true)]
	public class VanillaEventData : global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData
	{
		/// <summary>
		/// Member table for this Java class, used by the constructor below and by the threshold
		/// checks.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData", typeof(VanillaEventData));

		internal new static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{

			get { return _members; }

		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{

			get { return _members.JniPeerType.PeerReference.Handle; }

		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{

			get { return _members.ManagedPeerType; }

		}

		/// <summary>
		/// Wraps an existing reference. AbstractEvent chains through here to reach BaseEventData's
		/// handle constructor.
		/// </summary>
		protected VanillaEventData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata']/class[@name='VanillaEventData']/constructor[@name='VanillaEventData' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe VanillaEventData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Because base(IntPtr.Zero, …) skips BaseEventData's default constructor, only the
			// "()V" call below creates a Java object. That object is a VanillaEventData or the
			// subclass's registered type.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

	}
}
