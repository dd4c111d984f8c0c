/*
 * Wraps a Java object of the JNI class
 * com/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession, so managed
 * code can read and write four values (a nullable java.lang.Boolean flag, a SessionInfo, a
 * SoftwareInfo and a java.util.Date) and call four with* methods, each of which takes one such
 * value and returns an EventDataWithSession. Calls from managed code to Java go through the shared
 * _members table, which looks up each Java method by an id of the form "name.signature" and
 * invokes it on this object's handle. Calls from Java to managed code use the static handler and
 * n_ pairs. The Register attribute on each member names its handler, and the handler hands the
 * runtime a cached delegate to the matching n_ method. That method wraps the incoming JNI
 * references and calls the virtual managed member, so a managed override answers calls that start
 * in Java. A managed null argument is sent to Java as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']"
	[global::Android.Runtime.Register ("com/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession", DoNotGenerateAcw=true)]
	public class EventDataWithSession : global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.BaseEventData {
		/// <summary>
		/// One table per class, keyed by the JNI class name. It resolves and caches the Java class
		/// and method IDs that every property and method below uses. The type argument ties it to
		/// this managed type, and ThresholdType reads that type back.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession", typeof (EventDataWithSession));

		/// <summary>
		/// Uses `new` to hide the base class's member of the same name, so code that asks this type
		/// for its class gets the JNI class handle of EventDataWithSession rather than that of
		/// BaseEventData.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table rather than the base class's, so inherited wrapper
		/// code resolves method IDs against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle used with ThresholdType. Java.Interop compares the runtime type of an
		/// instance with this pair to choose between virtual and non-virtual JNI dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When a managed subclass instance invokes a method through _members, its type differs
		/// from this one, so the call is made non-virtually on this Java class. A base call from an
		/// override then reaches the Java implementation instead of looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given JNI reference or only reads it.
		/// </summary>
		protected EventDataWithSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor. The base call passes a
		/// zero handle so that no Java object is created or adopted there.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EventDataWithSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor. It is the key for both the create and
			// the finish steps.
			const string __id = "()V";

			// A non-zero handle here means a Java peer is already attached (for example, when Java
			// itself started the construction and the runtime is activating this wrapper).
			// Returning keeps a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type so that, for a managed subclass, the Java class registered
			// for that subclass is allocated instead of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference from the start step, turning it into this
			// wrapper's handle. This must happen before the finish step, which needs the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that now backs this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each cb_ field caches one delegate for one Java-callable member. It stays null until its
		/// handler first runs, and afterwards the same delegate is returned each time.
		/// </summary>
		static Delegate cb_getDoNotSellFlag;
		static Delegate cb_setDoNotSellFlag_Ljava_lang_Boolean_;
		static Delegate cb_getSessionInfo;
		static Delegate cb_setSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_;
		static Delegate cb_getSoftwareInfo;
		static Delegate cb_setSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		static Delegate cb_getTimestamp;
		static Delegate cb_setTimestamp_Ljava_util_Date_;
		static Delegate cb_withDoNotSellFlag_Ljava_lang_Boolean_;
		static Delegate cb_withSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_;
		static Delegate cb_withSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		static Delegate cb_withTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the DoNotSellFlag getter. The runtime calls it when
		/// it binds the Java getDoNotSellFlag native method for a managed subclass.
		/// </summary>
		static Delegate GetGetDoNotSellFlagHandler ()
		{
			if (cb_getDoNotSellFlag == null)
				cb_getDoNotSellFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoNotSellFlag);
			return cb_getDoNotSellFlag;
		}

		/// <summary>
		/// Entry point for Java calls to getDoNotSellFlag. It finds the managed wrapper for the
		/// Java receiver and reads the virtual property, so an override decides the result.
		/// </summary>
		static IntPtr n_GetDoNotSellFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive. DoNotTransfer above leaves the
			// caller's reference to native__this untouched.
			return JNIEnv.ToLocalJniHandle (__this.DoNotSellFlag);
		}

		/// <summary>
		/// Named by the setter's Register attribute. It lazily builds the delegate that Java's
		/// setDoNotSellFlag calls are bound to.
		/// </summary>
		static Delegate GetSetDoNotSellFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDoNotSellFlag_Ljava_lang_Boolean_ == null)
				cb_setDoNotSellFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDoNotSellFlag_Ljava_lang_Boolean_);
			return cb_setDoNotSellFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point for Java calls to setDoNotSellFlag. It wraps both the receiver and the
		/// argument, then assigns through the virtual setter.
		/// </summary>
		static void n_SetDoNotSellFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the argument reference belongs to the Java caller's frame and
			// must not be released here.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoNotSellFlag = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java type is java.lang.Boolean, not a primitive, so a null value reaches Java as
		/// null rather than false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean DoNotSellFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='getDoNotSellFlag' and count(parameter)=0]"
			[Register ("getDoNotSellFlag", "()Ljava/lang/Boolean;", "GetGetDoNotSellFlagHandler")]
			get {
				// Method id of the form "name.signature". _members uses it to find and cache the
				// Java method ID.
				const string __id = "getDoNotSellFlag.()Ljava/lang/Boolean;";
			
				// No arguments, so null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the local reference that
				// the call returned.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='setDoNotSellFlag' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setDoNotSellFlag", "(Ljava/lang/Boolean;)V", "GetSetDoNotSellFlag_Ljava_lang_Boolean_Handler")]
			set {
				// Setter id. It must match the JNI signature in the Register attribute above.
				const string __id = "setDoNotSellFlag.(Ljava/lang/Boolean;)V";
				try {
					// Room for the single argument on the stack. Nothing is allocated on the heap
					// per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which Java receives as null. Otherwise
					// the wrapper's existing handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, even if
					// that call throws. Without it, the wrapper could be collected and its handle
					// released while Java is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Follows the DoNotSellFlag pattern. It binds Java's getSessionInfo to n_GetSessionInfo on
		/// first request.
		/// </summary>
		static Delegate GetGetSessionInfoHandler ()
		{
			if (cb_getSessionInfo == null)
				cb_getSessionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionInfo);
			return cb_getSessionInfo;
		}

		/// <summary>
		/// Reads the virtual SessionInfo property for a call that started in Java. A managed
		/// override supplies the value.
		/// </summary>
		static IntPtr n_GetSessionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionInfo);
		}

		/// <summary>
		/// Lazily builds the delegate for Java's setSessionInfo.
		/// </summary>
		static Delegate GetSetSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_Handler ()
		{
			if (cb_setSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_ == null)
				cb_setSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_);
			return cb_setSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_;
		}

		/// <summary>
		/// Wraps the caller's receiver and SessionInfo argument without taking ownership, then
		/// assigns through the virtual setter.
		/// </summary>
		static void n_SetSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionInfo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java object's SessionInfo through getSessionInfo and
		/// setSessionInfo. Each get wraps the reference that Java returns.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo SessionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='getSessionInfo' and count(parameter)=0]"
			[Register ("getSessionInfo", "()Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;", "GetGetSessionInfoHandler")]
			get {
				// Getter id. The return type must name the sessionaware package, or the Java
				// method is not found.
				const string __id = "getSessionInfo.()Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null comes back as a zero handle and yields a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='setSessionInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.shared.events.pojos.event.eventdata.sessionaware.SessionInfo']]"
			[Register ("setSessionInfo", "(Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;)V", "GetSetSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_Handler")]
			set {
				// Setter id for the same SessionInfo type as the getter.
				const string __id = "setSessionInfo.(Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null SessionInfo is sent as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive across the JNI call.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getSoftwareInfo to n_GetSoftwareInfo and caches the delegate in
		/// cb_getSoftwareInfo.
		/// </summary>
		static Delegate GetGetSoftwareInfoHandler ()
		{
			if (cb_getSoftwareInfo == null)
				cb_getSoftwareInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSoftwareInfo);
			return cb_getSoftwareInfo;
		}

		/// <summary>
		/// Serves Java calls to getSoftwareInfo from the virtual managed property.
		/// </summary>
		static IntPtr n_GetSoftwareInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SoftwareInfo);
		}

		/// <summary>
		/// Lazily builds the delegate for Java's setSoftwareInfo.
		/// </summary>
		static Delegate GetSetSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_setSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_setSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_setSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Wraps the incoming SoftwareInfo reference without owning it, then assigns through the
		/// virtual setter.
		/// </summary>
		static void n_SetSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SoftwareInfo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// SoftwareInfo lives in the Com.Talvozo.Myaccount namespace, unlike SessionInfo. Its
		/// Register signatures must name that package, or lookup fails.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo SoftwareInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='getSoftwareInfo' and count(parameter)=0]"
			[Register ("getSoftwareInfo", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetSoftwareInfoHandler")]
			get {
				// Getter id whose return type is the SoftwareInfo class from the myaccount
				// package.
				const string __id = "getSoftwareInfo.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference, as the other getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='setSoftwareInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
			[Register ("setSoftwareInfo", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				// Setter id. Its parameter type must agree with the getter's return type for this
				// property.
				const string __id = "setSoftwareInfo.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null SoftwareInfo is sent as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until setSoftwareInfo returns.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getTimestamp to n_GetTimestamp on first request.
		/// </summary>
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Returns the Date from the virtual managed property as a new local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Timestamp);
		}

		/// <summary>
		/// Lazily builds the delegate for Java's setTimestamp.
		/// </summary>
		static Delegate GetSetTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setTimestamp_Ljava_util_Date_ == null)
				cb_setTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimestamp_Ljava_util_Date_);
			return cb_setTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Date without taking ownership, then assigns through the
		/// virtual setter.
		/// </summary>
		static void n_SetTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Timestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java object's Date value. The wrapper is a java.util.Date peer, not
		/// a System.DateTime, so no conversion takes place here.
		/// </summary>
		public virtual unsafe global::Java.Util.Date Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler")]
			get {
				// Getter id with a java.util.Date return type.
				const string __id = "getTimestamp.()Ljava/util/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Date from Java gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setTimestamp", "(Ljava/util/Date;)V", "GetSetTimestamp_Ljava_util_Date_Handler")]
			set {
				// Setter id with a single java.util.Date parameter.
				const string __id = "setTimestamp.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Date is sent as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive across the JNI call.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named by WithDoNotSellFlag's Register attribute. Its delegate type returns a reference,
		/// unlike the setter handlers.
		/// </summary>
		static Delegate GetWithDoNotSellFlag_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withDoNotSellFlag_Ljava_lang_Boolean_ == null)
				cb_withDoNotSellFlag_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDoNotSellFlag_Ljava_lang_Boolean_);
			return cb_withDoNotSellFlag_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point for Java calls to withDoNotSellFlag. It calls the virtual managed method and
		/// hands its result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithDoNotSellFlag_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java caller receives whatever object the managed method returns, which may be an
			// override's result.
			return JNIEnv.ToLocalJniHandle (__this.WithDoNotSellFlag (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='withDoNotSellFlag' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withDoNotSellFlag", "(Ljava/lang/Boolean;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;", "GetWithDoNotSellFlag_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession WithDoNotSellFlag (global::Java.Lang.Boolean p0)
		{
			// Invokes Java's withDoNotSellFlag and wraps the EventDataWithSession it returns.
			// Whether that object is this one or a different one is up to the Java method.
			const string __id = "withDoNotSellFlag.(Ljava/lang/Boolean;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null flag is sent as a zero handle, as in the setter.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call goes through the object-returning invoke, because this method returns a
				// value, unlike setDoNotSellFlag.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference. If Java returns the object that already
				// backs this wrapper, the runtime may return an existing wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the flag's wrapper alive until the Java call has returned or thrown.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Binds Java's withSessionInfo to n_WithSessionInfo and caches the delegate.
		/// </summary>
		static Delegate GetWithSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_Handler ()
		{
			if (cb_withSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_ == null)
				cb_withSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_);
			return cb_withSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_;
		}

		/// <summary>
		/// Wraps the receiver and argument, calls the virtual WithSessionInfo, and returns its
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSessionInfo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='withSessionInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.shared.events.pojos.event.eventdata.sessionaware.SessionInfo']]"
		[Register ("withSessionInfo", "(Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;", "GetWithSessionInfo_Lcom_talvozo_shared_events_pojos_event_eventdata_sessionaware_SessionInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession WithSessionInfo (global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.SessionInfo p0)
		{
			// Method id taking a SessionInfo and returning EventDataWithSession. Both types are in
			// the sessionaware package.
			const string __id = "withSessionInfo.(Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/SessionInfo;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null SessionInfo is sent as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes Java's withSessionInfo and receives the EventDataWithSession it returns
				// as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper alive through the call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Binds Java's withSoftwareInfo to n_WithSoftwareInfo on first request.
		/// </summary>
		static Delegate GetWithSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Serves Java calls to withSoftwareInfo from the virtual managed method.
		/// </summary>
		static IntPtr n_WithSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSoftwareInfo (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='withSoftwareInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
		[Register ("withSoftwareInfo", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;", "GetWithSoftwareInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession WithSoftwareInfo (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0)
		{
			// Method id taking a SoftwareInfo from the myaccount package and returning the
			// sessionaware EventDataWithSession.
			const string __id = "withSoftwareInfo.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null SoftwareInfo is sent as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes Java's withSoftwareInfo and receives its EventDataWithSession result as
				// a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper alive through the call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Binds Java's withTimestamp to n_WithTimestamp and caches the delegate.
		/// </summary>
		static Delegate GetWithTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withTimestamp_Ljava_util_Date_ == null)
				cb_withTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTimestamp_Ljava_util_Date_);
			return cb_withTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the receiver and the Date argument, then returns the virtual WithTimestamp result
		/// to Java.
		/// </summary>
		static IntPtr n_WithTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTimestamp (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.shared.events.pojos.event.eventdata.sessionaware']/class[@name='EventDataWithSession']/method[@name='withTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("withTimestamp", "(Ljava/util/Date;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;", "GetWithTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession WithTimestamp (global::Java.Util.Date p0)
		{
			// Method id taking a java.util.Date and returning EventDataWithSession.
			const string __id = "withTimestamp.(Ljava/util/Date;)Lcom/talvozo/shared/events/pojos/event/eventdata/sessionaware/EventDataWithSession;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date is sent as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes Java's withTimestamp and receives its EventDataWithSession result as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Date wrapper alive until Java has finished with the argument.
				GC.KeepAlive (p0);
			}
		}

	}
}
