/*
 * Wraps a Java class, a subclass of InfoObjectEvent, that holds one SubscriberDetail under
 * UserInfo and has a chainable WithUserInfo call. Managed calls run Java's getUserInfo,
 * setUserInfo and withUserInfo through the _members table by "name.signature" key. The static n_
 * functions carry calls from Java back into managed overrides; they are registered through the
 * Get…Handler methods named in the Register attributes. The SubscriberDetail argument already has
 * its own Java handle, so no temporary reference is made or deleted. Instead, the wrapper is kept
 * alive until the call returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='UserInfoEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/UserInfoEventData", DoNotGenerateAcw=true)]
	public class UserInfoEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// JNI member table for this type, separate from the parent's, so lookups resolve against
		/// this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/UserInfoEventData", typeof (UserInfoEventData));

		/// <summary>
		/// Raw handle of this Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the parent's table so calls made through the base class use this type's
		/// members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass report this wrapper's own managed type and Java class
		/// rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2112:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is guaranteed to have its type preserved.")]
		protected override System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This constructor is just a stub to keep derived type generation happy.
		// It should never be invoked by user code.
		protected UserInfoEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Default constructor, following the same create-unless-attached sequence as the other
		/// wrapper types.
		/// </summary>
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "UnconditionalSuppressMessageAttribute on the called method.")]
		public unsafe UserInfoEventData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java object already exists and is only being bound to this peer, no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get an instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance completes construction;
				// TransferLocalRef passes the local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's getUserInfo; it is built once, on first request.
		/// </summary>
		static Delegate cb_getUserInfo;
		static Delegate GetGetUserInfoHandler ()
		{
			if (cb_getUserInfo == null)
				cb_getUserInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserInfo);
			return cb_getUserInfo;
		}

		/// <summary>
		/// Entry from Java: it reads UserInfo through the virtual property, so an override runs.
		/// The result is returned as a new local reference to that object's Java peer, or a null
		/// reference when there is none.
		/// </summary>
		static IntPtr n_GetUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UserInfo);
		}

		static Delegate cb_setUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_;
		static Delegate GetSetUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_Handler ()
		{
			if (cb_setUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_ == null)
				cb_setUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_);
			return cb_setUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_;
		}

		/// <summary>
		/// Both the Java this and the argument belong to the Java caller, so each is wrapped with
		/// DoNotTransfer before the virtual setter is called.
		/// </summary>
		static void n_SetUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UserInfo = p0;
		}

		/// <summary>
		/// Typed access to the SubscriberDetail stored on the Java object; null crosses in both
		/// directions as a null reference.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? UserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='UserInfoEventData']/method[@name='getUserInfo' and count(parameter)=0]"
			[Register ("getUserInfo", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetGetUserInfoHandler")]
			get {
				const string __id = "getUserInfo.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// gives back a managed SubscriberDetail wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;)V", "GetSetUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_Handler")]
			set {
				const string __id = "setUserInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The object's existing handle is passed directly, with zero for null; nothing
					// is allocated, so nothing needs deleting afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed wrapper, and with it the handle just passed,
					// until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's withUserInfo, built on first request.
		/// </summary>
		static Delegate cb_withUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_;
		static Delegate GetWithUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_Handler ()
		{
			if (cb_withUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_ == null)
				cb_withUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_);
			return cb_withUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_;
		}

		/// <summary>
		/// Entry from Java: it wraps the caller's SubscriberDetail without taking ownership and
		/// calls the virtual WithUserInfo. The result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithUserInfo (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='UserInfoEventData']/method[@name='withUserInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info.SubscriberDetail']]"
		[Register ("withUserInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/UserInfoEventData;", "GetWithUserInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_SubscriberDetail_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData WithUserInfo (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? p0)
		{
			// Lookup key: the method name plus a signature taking a SubscriberDetail and returning
			// a UserInfoEventData.
			const string __id = "withUserInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/UserInfoEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the argument's own handle, or zero for null, as the single stack
				// argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result's local reference is handed to GetObject, which wraps it as a
				// UserInfoEventData.
				global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData __ret = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.UserInfoEventData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// KeepAlive keeps the argument's wrapper, and so its handle, alive until after the
				// Java call.
				GC.KeepAlive (p0);
			}
		}

	}
}
