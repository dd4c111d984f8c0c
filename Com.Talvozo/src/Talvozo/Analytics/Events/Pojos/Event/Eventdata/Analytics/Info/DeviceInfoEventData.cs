/*
 * Binds the Java class DeviceInfoEventData, a subclass of InfoObjectEvent, to a managed peer so C#
 * can create it, read or replace its DeviceInfo, and call withDeviceInfo. Calls from C# go through
 * the static _members table, which finds each Java method by name and JNI signature and invokes it
 * on the Java object behind Handle. Calls from Java into a managed subclass go the other way: each
 * Register attribute names a handler whose cached delegate unwraps the JNI arguments and calls the
 * virtual C# member. References the caller still owns are wrapped with DoNotTransfer, and returned
 * local references with TransferLocalRef.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfoEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfoEventData", DoNotGenerateAcw=true)]
	public class DeviceInfoEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// JNI lookup table for this class, keyed by its Java name and shared by all instances;
		/// every Java call below is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfoEventData", typeof (DeviceInfoEventData));

		/// <summary>
		/// Hides the inherited class_ref so code referring to this type gets the handle of its own
		/// Java class, not InfoObjectEvent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing this table to the base Java.Lang.Object makes inherited plumbing resolve methods
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact class this binding targets; the runtime
		/// compares them with an object's actual type to tell this class from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object the runtime already holds a reference to; transfer says whether the
		/// new peer takes over that reference.
		/// </summary>
		protected DeviceInfoEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfoEventData']/constructor[@name='DeviceInfoEventData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceInfoEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero, so it is non-zero only if a handle was attached
			// before this body ran, and then no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), so a managed subclass gets its own Java class
			// rather than plain DeviceInfoEventData.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is adopted before FinishCreateInstance runs the no-argument Java
			// constructor, so any callback during construction finds this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to getDeviceInfo; null until the handler below first
		/// runs.
		/// </summary>
		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; builds the delegate on first request and
		/// returns the cached one afterward.
		/// </summary>
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller, not this peer, owns native__this.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value, and returns a
			// new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetSetDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_Handler ()
		{
			if (cb_setDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_ == null)
				cb_setDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_);
			return cb_setDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_;
		}

		/// <summary>
		/// Receives Java calls to setDeviceInfo and assigns through the virtual setter, so a
		/// managed override sees the new value.
		/// </summary>
		static void n_SetDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also belongs to the JNI caller, so it is wrapped without
			// taking ownership.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceInfo = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfoEventData']/method[@name='getDeviceInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo DeviceInfo
		{
			[Register ("getDeviceInfo", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				const string __id = "getDeviceInfo.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
				// Virtual dispatch on the Java side, found by the name.signature string; the
				// result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the returned wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setDeviceInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;)V", "GetSetDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_Handler")]
			set {
				const string __id = "setDeviceInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null reaches Java as a null reference; otherwise the peer's own handle is
					// borrowed, so no reference is created here and none is deleted.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle cannot be
					// released while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}


		static Delegate cb_withDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetWithDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_Handler ()
		{
			if (cb_withDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_ == null)
				cb_withDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_);
			return cb_withDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_;
		}

		/// <summary>
		/// Handles Java calls to withDeviceInfo by calling the virtual WithDeviceInfo and returning
		/// a new local reference to whatever it returns.
		/// </summary>
		static IntPtr n_WithDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData __ret = __this.WithDeviceInfo (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfoEventData']/method[@name='withDeviceInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info.DeviceInfo']]"
		[Register ("withDeviceInfo", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfoEventData;", "GetWithDeviceInfo_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_DeviceInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData WithDeviceInfo (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo p0)
		{
			const string __id = "withDeviceInfo.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfoEventData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the setter, a null p0 becomes a Java null and a non-null one lends its
				// existing handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfoEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds p0 alive until after the call, since only its raw handle was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
