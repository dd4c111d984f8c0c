/*
 * Wraps a Java event-data object that carries one AdobeInfo value; the class extends
 * InfoObjectEvent. Managed code reads and writes that value through the AdobeInfo property, or
 * sets it with WithAdobeInfo, which returns an AdobeInfoEventData. Each call is resolved by method
 * name and JNI signature through this class's _members table. Object arguments go to Java as the
 * wrapper's existing handle, so no reference is created or freed here; GC.KeepAlive instead keeps
 * the wrapper alive until the call returns. The n_ methods are the way back, used when Java calls
 * these methods on an instance whose managed type overrides them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfoEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfoEventData", DoNotGenerateAcw=true)]
	public class AdobeInfoEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// The method IDs looked up here belong to the AdobeInfoEventData Java class, and every
		/// call in this file goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfoEventData", typeof (AdobeInfoEventData));

		internal static IntPtr class_ref {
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
			// These overrides replace the base type's values, so the runtime's type checks compare
			// against this class and this managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. It passes the reference straight
		/// to the base constructor.
		/// </summary>
		protected AdobeInfoEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfoEventData']/constructor[@name='AdobeInfoEventData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdobeInfoEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed peer is
			// only being attached to it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;


			// The no-argument Java constructor "()V" runs only after SetHandle has given this
			// wrapper the new object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for calls from Java into getAdobeInfo, created once, on demand.
		/// </summary>
		static Delegate cb_getAdobeInfo;
#pragma warning disable 0169
		static Delegate GetGetAdobeInfoHandler ()
		{
			if (cb_getAdobeInfo == null)
				cb_getAdobeInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdobeInfo);
			return cb_getAdobeInfo;
		}

		/// <summary>
		/// Reads the virtual AdobeInfo property of the managed peer and returns a new local
		/// reference to its Java object, or zero when the value is null.
		/// </summary>
		static IntPtr n_GetAdobeInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdobeInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_;
#pragma warning disable 0169
		static Delegate GetSetAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_Handler ()
		{
			if (cb_setAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_ == null)
				cb_setAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_);
			return cb_setAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_;
		}

		/// <summary>
		/// native_p0 is wrapped with DoNotTransfer because the reference belongs to the Java
		/// caller. The value is then assigned through the virtual property, so an override receives
		/// it.
		/// </summary>
		static void n_SetAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdobeInfo = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfoEventData']/method[@name='getAdobeInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo AdobeInfo {
			// In the getter, the returned local reference is handed to GetObject with
			// TransferLocalRef, which frees it and yields null when Java returned null.
			[Register ("getAdobeInfo", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;", "GetGetAdobeInfoHandler")]
			get {
				const string __id = "getAdobeInfo.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter makes no new JNI reference: it passes the value's own handle, or zero
			// when value is null, which reaches setAdobeInfo as a Java null.
			[Register ("setAdobeInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;)V", "GetSetAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_Handler")]
			set {
				const string __id = "setAdobeInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call has returned. Without it,
					// the collector could finalize value and release its handle while Java is
					// still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for the reverse path of withAdobeInfo. The Func takes the environment, this and
		/// the argument, and returns the resulting reference.
		/// </summary>
		static Delegate cb_withAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_;
#pragma warning disable 0169
		static Delegate GetWithAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_Handler ()
		{
			if (cb_withAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_ == null)
				cb_withAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_);
			return cb_withAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_;
		}

		static IntPtr n_WithAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual WithAdobeInfo, so an override decides which object goes back
			// to Java.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAdobeInfo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfoEventData']/method[@name='withAdobeInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info.AdobeInfo']]"
		[Register ("withAdobeInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfoEventData;", "GetWithAdobeInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AdobeInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData WithAdobeInfo (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo p0)
		{
			// The signature takes an AdobeInfo and returns an AdobeInfoEventData, so the result is
			// wrapped as this subclass rather than as InfoObjectEvent.
			const string __id = "withAdobeInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfoEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfoEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the setter, p0 must stay reachable until withAdobeInfo returns, because
				// only its raw handle was passed.
				GC.KeepAlive (p0);
			}
		}

	}
}
