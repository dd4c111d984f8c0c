/*
 * Wraps a Java event object so C# code can read and change its fields and build it up by chained
 * calls. Each property accessor and each With method forwards to the Java method of the same name
 * through the shared _members table, which turns strings into Java strings and passes objects by
 * their JNI handles. In the other direction, each cb_ field, its Get...Handler factory and its n_
 * method let calls made on the Java side reach managed overrides of these members. A peer handle
 * must exist before any member is used: the public constructor creates one, and the protected one
 * adopts an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event {
	/// <summary>
	/// The Register attribute ties this managed type to the Java class of the same path.
	/// DoNotGenerateAcw=true marks it as a wrapper over an existing Java class, so no extra Java
	/// wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent", DoNotGenerateAcw=true)]
	public class ServerSideEvent : global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent {

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, read from the type's shared member
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One member table per type, keyed by the Java class path and this managed type. Every
		/// call in this class looks up its Java method in this table by a "name.(signature)" string
		/// such as "getEventId.()Ljava/lang/String;". A wrong string here or in any __id fails only
		/// when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent", typeof (ServerSideEvent));
		/// <summary>
		/// Hands the base class this type's own table, so calls the base class makes resolve
		/// against this Java class and not against a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares this class handle with an instance's runtime class to choose how
		/// to dispatch a call. It can make a direct call when they match, or a virtual call so that
		/// a subclass override is reached.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass in the dispatch check above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether to
		/// take over the given reference or to make its own, so callers must pass it to match who
		/// owns javaReference.
		/// </summary>
		protected ServerSideEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with the no-argument constructor "()V". The base is called
		/// with IntPtr.Zero so that no peer exists yet when the steps below run.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ServerSideEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A peer may already be attached before this body runs, for example when the object is
			// created from the Java side. Returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof(ServerSideEvent) so that a managed subclass
			// is created as its own Java type, which lets its overrides be reached through the n_
			// callbacks.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new object comes back as a local reference. TransferLocalRef hands it to the
			// wrapper, which takes ownership, so the code must not delete it here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object now bound to this wrapper. It must come
			// after SetHandle, because the call needs the handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for the Java getter callback. It stays null until the runtime first
		/// asks for it and is then reused for all later calls.
		/// </summary>
		static Delegate? cb_getDeviceSurrogate;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this factory. The runtime calls it when the Java
		/// class binds its native methods, and it wraps n_GetDeviceSurrogate once.
		/// </summary>
		static Delegate GetGetDeviceSurrogateHandler ()
		{
			// The null check makes the delegate lazy. Without it, each registration would wrap the
			// callback again.
			if (cb_getDeviceSurrogate is null)
				cb_getDeviceSurrogate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceSurrogate);
			return cb_getDeviceSurrogate;
		}

		/// <summary>
		/// Entry point for Java calls to getDeviceSurrogate on a managed subclass. It reads the
		/// managed property, which may be overridden, and returns the value as a new Java string
		/// local reference.
		/// </summary>
		static IntPtr n_GetDeviceSurrogate (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver. DoNotTransfer is used because the
			// reference belongs to the JNI caller and must stay valid after this returns.
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceSurrogate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_getDeviceSurrogate, but for the setter callback, whose delegate
		/// shape takes one object argument and returns void.
		/// </summary>
		static Delegate? cb_setDeviceSurrogate_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the DeviceSurrogate setter's Register attribute, so the runtime uses it to bind
		/// Java setDeviceSurrogate to n_SetDeviceSurrogate_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetDeviceSurrogate_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceSurrogate_Ljava_lang_String_ is null)
				cb_setDeviceSurrogate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceSurrogate_Ljava_lang_String_);
			return cb_setDeviceSurrogate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the setter. It converts the Java string argument and assigns it
		/// through the managed property, so any override of the setter runs.
		/// </summary>
		static void n_SetDeviceSurrogate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is read with DoNotTransfer
			// and not freed here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceSurrogate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors make a virtual call on the Java object, so a Java-side override of
		/// getDeviceSurrogate or setDeviceSurrogate takes effect. A managed override replaces these
		/// bodies instead.
		/// </summary>
		public virtual unsafe string? DeviceSurrogate {
			// The third Register argument names the handler factory that connects the Java getter
			// back to managed code.
			[Register ("getDeviceSurrogate", "()Ljava/lang/String;", "GetGetDeviceSurrogateHandler")] get {
				const string __id = "getDeviceSurrogate.()Ljava/lang/String;";
				// The call returns a JNI local reference to a Java string, or a null reference
				// when the Java field is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString free the local reference after copying the
				// text. Without it, each read would leave one local reference behind until the JNI
				// frame ends.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter turns value into a new Java string, calls setDeviceSurrogate with it, and
			// then releases that string.
			[Register ("setDeviceSurrogate", "(Ljava/lang/String;)V", "GetSetDeviceSurrogate_Ljava_lang_String_Handler")] set {
				// This local reference belongs to the setter until the finally block below deletes
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The JNI arguments are built in a stack buffer of one slot that lasts only for
				// this call, so no heap memory is allocated per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setDeviceSurrogate.(Ljava/lang/String;)V";
				try {
					// If the Java method throws, the exception comes out of this call after the
					// finally block has run.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the temporary Java string even when the call
					// throws. Without it, repeated sets could use up the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the Java-to-managed EnvelopeId getter callback.
		/// </summary>
		static Delegate? cb_getEnvelopeId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the EnvelopeId getter's Register attribute. It creates the delegate once and
		/// returns the cached copy afterwards.
		/// </summary>
		static Delegate GetGetEnvelopeIdHandler ()
		{
			if (cb_getEnvelopeId is null)
				cb_getEnvelopeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvelopeId);
			return cb_getEnvelopeId;
		}

		/// <summary>
		/// Reads the managed EnvelopeId, so overrides run, and returns it to Java as a new string
		/// local reference.
		/// </summary>
		static IntPtr n_GetEnvelopeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EnvelopeId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the EnvelopeId setter callback.
		/// </summary>
		static Delegate? cb_setEnvelopeId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnvelopeId_Ljava_lang_String_Handler ()
		{
			if (cb_setEnvelopeId_Ljava_lang_String_ is null)
				cb_setEnvelopeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnvelopeId_Ljava_lang_String_);
			return cb_setEnvelopeId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership, then assigns it through the
		/// managed EnvelopeId property.
		/// </summary>
		static void n_SetEnvelopeId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnvelopeId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works the same way as DeviceSurrogate. The getter frees the returned local reference
		/// after copying it, and the setter deletes its temporary Java string in finally.
		/// </summary>
		public virtual unsafe string? EnvelopeId {
			// Calls Java getEnvelopeId virtually and copies the result into a C# string, which may
			// be null.
			[Register ("getEnvelopeId", "()Ljava/lang/String;", "GetGetEnvelopeIdHandler")] get {
				const string __id = "getEnvelopeId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A null value is passed to Java as a null reference.
			[Register ("setEnvelopeId", "(Ljava/lang/String;)V", "GetSetEnvelopeId_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setEnvelopeId.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the EnvelopeTimestamp getter callback.
		/// </summary>
		static Delegate? cb_getEnvelopeTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// Named by the EnvelopeTimestamp getter's Register attribute. The delegate is built on
		/// first request and then reused.
		/// </summary>
		static Delegate GetGetEnvelopeTimestampHandler ()
		{
			if (cb_getEnvelopeTimestamp is null)
				cb_getEnvelopeTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvelopeTimestamp);
			return cb_getEnvelopeTimestamp;
		}

		/// <summary>
		/// Java-to-managed getter for a Date object rather than a string. The value is returned as
		/// a handle to the Date's own Java object, not as a converted copy.
		/// </summary>
		static IntPtr n_GetEnvelopeTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference that Java then owns. A null property
			// gives a null reference.
			return JNIEnv.ToLocalJniHandle (__this.EnvelopeTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the EnvelopeTimestamp setter callback.
		/// </summary>
		static Delegate? cb_setEnvelopeTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetEnvelopeTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setEnvelopeTimestamp_Ljava_util_Date_ is null)
				cb_setEnvelopeTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnvelopeTimestamp_Ljava_util_Date_);
			return cb_setEnvelopeTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming Java Date and assigns it through the managed property, so any managed
		/// override sees a Java.Util.Date.
		/// </summary>
		static void n_SetEnvelopeTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates a managed wrapper for the caller's Date without taking
			// ownership, because the reference belongs to the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnvelopeTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued property. Unlike the string properties, nothing is copied across: the
		/// getter wraps the returned Java Date, and the setter passes the existing Date object's
		/// handle.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? EnvelopeTimestamp {
			// Calls Java getEnvelopeTimestamp virtually and receives a local reference to a Date,
			// or null.
			[Register ("getEnvelopeTimestamp", "()Ljava/util/Date;", "GetGetEnvelopeTimestampHandler")] get {
				const string __id = "getEnvelopeTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, so this
				// getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// No temporary reference is made here, because the Date's existing handle is passed
			// directly. A null value is sent as IntPtr.Zero.
			[Register ("setEnvelopeTimestamp", "(Ljava/util/Date;)V", "GetSetEnvelopeTimestamp_Ljava_util_Date_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read through the Java.Lang.Object base type. The handle stays
				// valid only while the managed wrapper is alive.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setEnvelopeTimestamp.(Ljava/util/Date;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until Java has returned. Otherwise it could be
					// collected during the call, and its handle could be released while Java is
					// still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the EventData getter callback. Its handler factory and n_ method
		/// follow the same pattern as EnvelopeTimestamp.
		/// </summary>
		static Delegate? cb_getEventData;
#pragma warning disable 0169
		static Delegate GetGetEventDataHandler ()
		{
			if (cb_getEventData is null)
				cb_getEventData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventData);
			return cb_getEventData;
		}

		/// <summary>
		/// Returns the managed EventData to Java as a new local reference to the VanillaEventData
		/// object, or a null reference.
		/// </summary>
		static IntPtr n_GetEventData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the EventData setter callback. The long suffix encodes the Java
		/// parameter type so this field's name differs from any overload's.
		/// </summary>
		static Delegate? cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_;
#pragma warning disable 0169
		static Delegate GetSetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_Handler ()
		{
			if (cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_ is null)
				cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_);
			return cb_setEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_;
		}

		/// <summary>
		/// Wraps the incoming VanillaEventData without taking ownership and assigns it through the
		/// managed EventData property.
		/// </summary>
		static void n_SetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.VanillaEventData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EventData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes VanillaEventData objects by handle in both directions, in the same way as the
		/// Date-valued properties above.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.VanillaEventData? EventData {
			[Register ("getEventData", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData;", "GetGetEventDataHandler")] get {
				const string __id = "getEventData.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.VanillaEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEventData", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData;)V", "GetSetEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a null Java reference. Otherwise the object's existing
				// handle is passed, and the GC.KeepAlive below keeps it valid.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setEventData.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the EventDeviceData getter callback.
		/// </summary>
		static Delegate? cb_getEventDeviceData;
#pragma warning disable 0169
		static Delegate GetGetEventDeviceDataHandler ()
		{
			if (cb_getEventDeviceData is null)
				cb_getEventDeviceData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventDeviceData);
			return cb_getEventDeviceData;
		}

		/// <summary>
		/// Returns the managed EventDeviceData as a new local reference for Java, which owns it
		/// afterwards.
		/// </summary>
		static IntPtr n_GetEventDeviceData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventDeviceData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the EventDeviceData setter callback.
		/// </summary>
		static Delegate? cb_setEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_;
#pragma warning disable 0169
		static Delegate GetSetEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_Handler ()
		{
			if (cb_setEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_ is null)
				cb_setEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_);
			return cb_setEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_;
		}

		/// <summary>
		/// Wraps the caller's EventDeviceData reference without taking ownership and assigns it
		/// through the managed property, so any override runs.
		/// </summary>
		static void n_SetEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.EventDeviceData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EventDeviceData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// EventDeviceData object property. The getter takes over the returned local reference, and
		/// the setter passes the existing handle and keeps the wrapper alive for the call.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.EventDeviceData? EventDeviceData {
			[Register ("getEventDeviceData", "()Lcom/talvozo/myaccount/events/pojos/collector/event/EventDeviceData;", "GetGetEventDeviceDataHandler")] get {
				const string __id = "getEventDeviceData.()Lcom/talvozo/myaccount/events/pojos/collector/event/EventDeviceData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.EventDeviceData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEventDeviceData", "(Lcom/talvozo/myaccount/events/pojos/collector/event/EventDeviceData;)V", "GetSetEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Here Handle is read directly on the value, without the cast to Java.Lang.Object
				// used for the other object arguments. The result is the same: a null value
				// becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				const string __id = "setEventDeviceData.(Lcom/talvozo/myaccount/events/pojos/collector/event/EventDeviceData;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the EventId getter callback.
		/// </summary>
		static Delegate? cb_getEventId;
#pragma warning disable 0169
		static Delegate GetGetEventIdHandler ()
		{
			if (cb_getEventId is null)
				cb_getEventId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventId);
			return cb_getEventId;
		}

		/// <summary>
		/// Reads the managed EventId and returns it to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetEventId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EventId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the EventId setter callback.
		/// </summary>
		static Delegate? cb_setEventId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEventId_Ljava_lang_String_Handler ()
		{
			if (cb_setEventId_Ljava_lang_String_ is null)
				cb_setEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventId_Ljava_lang_String_);
			return cb_setEventId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without freeing it and assigns it through the managed
		/// EventId property.
		/// </summary>
		static void n_SetEventId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EventId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// EventId is declared as a non-nullable string. Its accessors still use the same JNI
		/// string conversion as the nullable string properties.
		/// </summary>
		public virtual unsafe string EventId {
			[Register ("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler")] get {
				const string __id = "getEventId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is freed by GetString once the text has been
				// copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter makes a temporary Java string, passes it in a one-slot stack buffer, and
			// deletes it in finally.
			[Register ("setEventId", "(Ljava/lang/String;)V", "GetSetEventId_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setEventId.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the ReceivedTimestamp getter callback.
		/// </summary>
		static Delegate? cb_getReceivedTimestamp;
#pragma warning disable 0169
		static Delegate GetGetReceivedTimestampHandler ()
		{
			if (cb_getReceivedTimestamp is null)
				cb_getReceivedTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReceivedTimestamp);
			return cb_getReceivedTimestamp;
		}

		/// <summary>
		/// Returns the managed ReceivedTimestamp as a new local reference to its Java Date, or a
		/// null reference.
		/// </summary>
		static IntPtr n_GetReceivedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReceivedTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the ReceivedTimestamp setter callback.
		/// </summary>
		static Delegate? cb_setReceivedTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetReceivedTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setReceivedTimestamp_Ljava_util_Date_ is null)
				cb_setReceivedTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReceivedTimestamp_Ljava_util_Date_);
			return cb_setReceivedTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the caller's Date without taking ownership and assigns it through the managed
		/// property.
		/// </summary>
		static void n_SetReceivedTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReceivedTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Second Date-valued property. It has the same ownership rules as EnvelopeTimestamp: the
		/// getter takes over the returned reference, and the setter only borrows the value's
		/// handle.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? ReceivedTimestamp {
			[Register ("getReceivedTimestamp", "()Ljava/util/Date;", "GetGetReceivedTimestampHandler")] get {
				const string __id = "getReceivedTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReceivedTimestamp", "(Ljava/util/Date;)V", "GetSetReceivedTimestamp_Ljava_util_Date_Handler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null timestamp is sent as a null reference. Otherwise the Date's own handle is
				// passed and kept alive by the finally block.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setReceivedTimestamp.(Ljava/util/Date;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the SchemaVersion getter callback.
		/// </summary>
		static Delegate? cb_getSchemaVersion;
#pragma warning disable 0169
		static Delegate GetGetSchemaVersionHandler ()
		{
			if (cb_getSchemaVersion is null)
				cb_getSchemaVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemaVersion);
			return cb_getSchemaVersion;
		}

		/// <summary>
		/// Reads the managed SchemaVersion, so overrides run, and returns it to Java as a new
		/// string local reference.
		/// </summary>
		static IntPtr n_GetSchemaVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SchemaVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the SchemaVersion setter callback.
		/// </summary>
		static Delegate? cb_setSchemaVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSchemaVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setSchemaVersion_Ljava_lang_String_ is null)
				cb_setSchemaVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSchemaVersion_Ljava_lang_String_);
			return cb_setSchemaVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership and assigns it through the
		/// managed SchemaVersion property.
		/// </summary>
		static void n_SetSchemaVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SchemaVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same accessor pattern as EventId, including its non-nullable
		/// declared type.
		/// </summary>
		public virtual unsafe string SchemaVersion {
			[Register ("getSchemaVersion", "()Ljava/lang/String;", "GetGetSchemaVersionHandler")] get {
				const string __id = "getSchemaVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Creates a temporary Java string for value, and the finally block below releases it.
			[Register ("setSchemaVersion", "(Ljava/lang/String;)V", "GetSetSchemaVersion_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setSchemaVersion.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withDeviceSurrogate callback, whose delegate shape takes one
		/// object argument and returns an object.
		/// </summary>
		static Delegate? cb_withDeviceSurrogate_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by WithDeviceSurrogate's Register attribute. It binds Java withDeviceSurrogate to
		/// n_WithDeviceSurrogate_Ljava_lang_String_.
		/// </summary>
		static Delegate GetWithDeviceSurrogate_Ljava_lang_String_Handler ()
		{
			if (cb_withDeviceSurrogate_Ljava_lang_String_ is null)
				cb_withDeviceSurrogate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDeviceSurrogate_Ljava_lang_String_);
			return cb_withDeviceSurrogate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withDeviceSurrogate. It calls the managed WithDeviceSurrogate,
		/// so any override decides what is returned.
		/// </summary>
		static IntPtr n_WithDeviceSurrogate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument belongs to the Java caller, so it is copied with DoNotTransfer and not
			// freed.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned wrapper is passed back as a new local reference, which Java then owns.
			// A null result gives a null reference.
			return JNIEnv.ToLocalJniHandle (__this.WithDeviceSurrogate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute gives the Java signature, which returns a ServerSideEvent. That
		/// return type lets calls be chained, as in WithEventId(a).WithSchemaVersion(b), as long as
		/// each result is not null.
		/// </summary>
		[Register ("withDeviceSurrogate", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithDeviceSurrogate_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithDeviceSurrogate (string? p0)
		{
			// This temporary Java string is freed in finally after the call, including when the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "withDeviceSurrogate.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				// A virtual call, so a Java override of withDeviceSurrogate runs. The result comes
				// back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the wrapper that GetObject
				// returns, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is deleted. The returned reference is now owned by the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withEnvelopeId callback.
		/// </summary>
		static Delegate? cb_withEnvelopeId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithEnvelopeId_Ljava_lang_String_Handler ()
		{
			if (cb_withEnvelopeId_Ljava_lang_String_ is null)
				cb_withEnvelopeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEnvelopeId_Ljava_lang_String_);
			return cb_withEnvelopeId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument, calls the managed WithEnvelopeId, and returns its
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithEnvelopeId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithEnvelopeId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same call path as WithDeviceSurrogate: a temporary Java string argument, a
		/// virtual call, a wrapped result, and the argument deleted in finally.
		/// </summary>
		[Register ("withEnvelopeId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithEnvelopeId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithEnvelopeId (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "withEnvelopeId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withEnvelopeTimestamp callback.
		/// </summary>
		static Delegate? cb_withEnvelopeTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetWithEnvelopeTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withEnvelopeTimestamp_Ljava_util_Date_ is null)
				cb_withEnvelopeTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEnvelopeTimestamp_Ljava_util_Date_);
			return cb_withEnvelopeTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path. It wraps the Date argument, calls the managed
		/// WithEnvelopeTimestamp, and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_WithEnvelopeTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date reference belongs to the caller, so the wrapper is obtained with
			// DoNotTransfer.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithEnvelopeTimestamp (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Date object, so the argument is passed by its existing handle rather than as a
		/// new reference, and nothing needs deleting afterwards.
		/// </summary>
		[Register ("withEnvelopeTimestamp", "(Ljava/util/Date;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithEnvelopeTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithEnvelopeTimestamp (global::Java.Util.Date? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "withEnvelopeTimestamp.(Ljava/util/Date;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withEventData callback.
		/// </summary>
		static Delegate? cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_;
#pragma warning disable 0169
		static Delegate GetWithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_Handler ()
		{
			if (cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_ is null)
				cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_);
			return cb_withEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_;
		}

		/// <summary>
		/// Wraps the VanillaEventData argument without taking ownership, calls the managed
		/// WithEventData, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_WithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.VanillaEventData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithEventData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the VanillaEventData by its handle, wraps the returned ServerSideEvent, and keeps
		/// p0 alive until the call ends.
		/// </summary>
		[Register ("withEventData", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithEventData_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_VanillaEventData_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithEventData (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.VanillaEventData? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "withEventData.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/VanillaEventData;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withEventDeviceData callback.
		/// </summary>
		static Delegate? cb_withEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_;
#pragma warning disable 0169
		static Delegate GetWithEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_Handler ()
		{
			if (cb_withEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_ is null)
				cb_withEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_);
			return cb_withEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_;
		}

		/// <summary>
		/// Wraps the EventDeviceData argument, runs the managed WithEventDeviceData, and gives Java
		/// a new local reference to the result.
		/// </summary>
		static IntPtr n_WithEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.EventDeviceData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithEventDeviceData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like WithEventData, but for EventDeviceData. The argument's handle is read without
		/// a cast.
		/// </summary>
		[Register ("withEventDeviceData", "(Lcom/talvozo/myaccount/events/pojos/collector/event/EventDeviceData;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithEventDeviceData_Lcom_talvozo_myaccount_events_pojos_collector_event_EventDeviceData_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithEventDeviceData (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.EventDeviceData? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes IntPtr.Zero. Otherwise p0's handle is borrowed only for the
			// duration of the call.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			const string __id = "withEventDeviceData.(Lcom/talvozo/myaccount/events/pojos/collector/event/EventDeviceData;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withEventId callback.
		/// </summary>
		static Delegate? cb_withEventId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithEventId_Ljava_lang_String_Handler ()
		{
			if (cb_withEventId_Ljava_lang_String_ is null)
				cb_withEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEventId_Ljava_lang_String_);
			return cb_withEventId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument, calls the managed WithEventId, and returns the result
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithEventId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithEventId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes a temporary Java string for p0, calls Java withEventId virtually, wraps the
		/// returned event, and deletes the string in finally.
		/// </summary>
		[Register ("withEventId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithEventId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithEventId (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "withEventId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withReceivedTimestamp callback.
		/// </summary>
		static Delegate? cb_withReceivedTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetWithReceivedTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withReceivedTimestamp_Ljava_util_Date_ is null)
				cb_withReceivedTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithReceivedTimestamp_Ljava_util_Date_);
			return cb_withReceivedTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the Date argument without taking ownership, calls the managed
		/// WithReceivedTimestamp, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_WithReceivedTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithReceivedTimestamp (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Date argument passed by handle. A null p0 is sent as IntPtr.Zero, and the finally block
		/// keeps p0 alive until the call returns.
		/// </summary>
		[Register ("withReceivedTimestamp", "(Ljava/util/Date;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithReceivedTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithReceivedTimestamp (global::Java.Util.Date? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "withReceivedTimestamp.(Ljava/util/Date;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazy delegate cache for the withSchemaVersion callback.
		/// </summary>
		static Delegate? cb_withSchemaVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithSchemaVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withSchemaVersion_Ljava_lang_String_ is null)
				cb_withSchemaVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSchemaVersion_Ljava_lang_String_);
			return cb_withSchemaVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument, calls the managed WithSchemaVersion, and returns the
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithSchemaVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ServerSideEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSchemaVersion (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same string-argument path as WithEventId. The temporary Java string is deleted
		/// in finally, and the returned reference is owned by the new wrapper.
		/// </summary>
		[Register ("withSchemaVersion", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;", "GetWithSchemaVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent? WithSchemaVersion (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "withSchemaVersion.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/ServerSideEvent;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ServerSideEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
