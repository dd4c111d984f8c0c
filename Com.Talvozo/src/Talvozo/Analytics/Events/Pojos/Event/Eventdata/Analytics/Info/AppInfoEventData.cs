/*
 * Exposes a Java event-data object that holds an AppInfo reference to managed code, and every
 * member forwards through JNI to the Java class named in _members. Managed calls go out through
 * _members.InstanceMethods, keyed by a method name plus its JNI signature. The static n_ methods
 * are the reverse path: Java calls them on objects whose managed subclass overrides a virtual
 * member, and each one recovers the managed wrapper from the raw handle and calls the managed
 * member. The cb_ fields cache the delegates for that reverse path, and GC.KeepAlive keeps each
 * passed wrapper alive until its call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfoEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfoEventData", DoNotGenerateAcw=true)]
	public partial class AppInfoEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// Binds this type to its Java class, and every lookup below goes through this object, so
		/// the JNI name here must match the one in the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfoEventData", typeof (AppInfoEventData));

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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AppInfoEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AppInfoEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The handle is already set when construction began on the Java side and the runtime
			// is building this managed peer, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
			// handle and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Nothing is cached on the managed side, so each get is a JNI call, and each set reaches
		/// the Java setter directly.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? AppInfo {
			// The getter wraps the returned local reference and takes ownership of it; a null Java
			// result comes back as null.
			[Register ("getAppInfo", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;", "GetGetAppInfoHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppInfo.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			[Register ("setAppInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;)V", "GetSetAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_Handler")]
			set {
				// The id is the Java method name, a dot, then its JNI signature; a mismatch fails
				// only when the call is made.
				const string __id = "setAppInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null Java reference; otherwise the wrapper's existing
					// handle is passed, so no new reference is made and none has to be deleted.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until Java has used its handle, so a collection cannot
					// release the reference mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getAppInfo;

		/// <summary>
		/// This name is the third Register string on the getter; the runtime finds it by that name
		/// when a managed subclass overrides AppInfo, so renaming either side breaks the override.
		/// </summary>
		static Delegate GetGetAppInfoHandler ()
		{
			if (cb_getAppInfo == null)
				cb_getAppInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppInfo);
			return cb_getAppInfo;
		}

		/// <summary>
		/// Java-to-managed entry for getAppInfo: DoNotTransfer leaves the incoming reference with
		/// JNI, and the result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetAppInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AppInfo);
		}

		static Delegate? cb_setAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_;

		static Delegate GetSetAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_Handler ()
		{
			if (cb_setAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_ == null)
				cb_setAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_);
			return cb_setAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_;
		}

		static void n_SetAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a managed override of the setter is the
			// code that runs.
			__this.AppInfo = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfoEventData']/method[@name='withAppInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info.AppInfo']]"
		[global::Android.Runtime.Register ("withAppInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfoEventData;", "GetWithAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData WithAppInfo (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? p0)
		{
			// Calls the Java withAppInfo and wraps whatever object it returns; whether that is
			// this same object or a new one is decided on the Java side.
			const string __id = "withAppInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfoEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_withAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_;

		static Delegate GetWithAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_Handler ()
		{
			if (cb_withAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_ == null)
				cb_withAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_);
			return cb_withAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_;
		}

		/// <summary>
		/// Runs when Java calls withAppInfo on an object whose managed type overrides WithAppInfo,
		/// with the same handle ownership as the getter callback.
		/// </summary>
		static IntPtr n_WithAppInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfoEventData __ret = __this.WithAppInfo (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

	}
}
