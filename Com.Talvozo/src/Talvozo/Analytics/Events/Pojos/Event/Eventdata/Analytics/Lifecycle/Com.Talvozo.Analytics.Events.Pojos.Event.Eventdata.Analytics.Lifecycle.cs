/*
 * Exposes three Java analytics event classes to .NET as managed peers: LifecycleEvent, which
 * extends EventDataWithSession, and LifecycleStopEvent and PageFetchStart, which both extend
 * LifecycleEvent. Each class keeps a static JniPeerMembers table bound to its JNI class name. Its
 * properties and with-methods look up Java methods in that table by a "name.signature" key, call
 * them over JNI, turn arguments into JNI handles and wrap results back into managed objects. Calls
 * also run the other way: the Register attribute on each accessor and with-method names a static
 * handler whose cached delegate lets Java invoke the matching n_ method, which finds the managed
 * peer and forwards to the virtual member, so managed overrides are reached from Java. String
 * arguments are released in finally blocks, and object arguments are kept alive until each call
 * returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleEvent']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleEvent", DoNotGenerateAcw=true)]
	public class LifecycleEvent : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession {

		/// <summary>
		/// Hides the inherited class_ref so that code in this class gets the JNI class handle of
		/// LifecycleEvent rather than that of the base Java class. The handle is read through
		/// _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so JNI lookups made through an instance resolve
		/// against LifecycleEvent's Java class and not its base. The attributes hide it from
		/// debuggers and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed type this wrapper was built
		/// for. The runtime compares an instance's actual type against them to choose between
		/// virtual and non-virtual JNI calls, so a managed subclass that calls the base member does
		/// not loop back into its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the typeof argument given to
		/// XAPeerMembers below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. javaReference is adopted
		/// according to transfer, and no Java constructor runs.
		/// </summary>
		protected LifecycleEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this wrapper to its Java class by JNI name and caches the method IDs resolved from
		/// the __id keys. LifecycleStopEvent and PageFetchStart declare their own table, so their
		/// lookups hit their own classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleEvent", typeof (LifecycleEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleEvent']/constructor[@name='LifecycleEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LifecycleEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. It is
			// non-zero when the runtime attached a Java object to this peer before the body ran,
			// and creating a second Java instance would leave that one unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of typeof(LifecycleEvent) makes a managed subclass get
				// an instance of its own Java type. The "()V" signature selects the Java
				// no-argument constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the returned local reference to this peer, which takes
				// ownership of it, so the reference is not deleted here.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, because it completes creation against this peer and needs the
			// handle already in place.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getAnalyticsSdk. Holding it in a static field keeps
		/// it reachable while native code holds a pointer to it, and it is built only once.
		/// </summary>
		static Delegate cb_getAnalyticsSdk;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime asks for it when it registers
		/// native methods for a Java class that overrides getAnalyticsSdk. CreateDelegate wraps
		/// n_GetAnalyticsSdk so a managed exception becomes a pending Java exception.
		/// </summary>
		static Delegate GetGetAnalyticsSdkHandler ()
		{
			if (cb_getAnalyticsSdk == null)
				cb_getAnalyticsSdk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsSdk);
			return cb_getAnalyticsSdk;
		}

		/// <summary>
		/// Entry point from Java. native__this is owned by JNI, so DoNotTransfer finds or creates
		/// the managed peer without taking the reference. The virtual getter then runs, which
		/// reaches any managed override, and ToLocalJniHandle gives Java a new local reference to
		/// the result.
		/// </summary>
		static IntPtr n_GetAnalyticsSdk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsSdk);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching for the setAnalyticsSdk callback. The suffix spells out the JNI parameter
		/// type, so each overload gets its own field.
		/// </summary>
		static Delegate cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Both incoming references stay owned by JNI. The wrapped argument goes through the
		/// virtual setter, so a managed override sees what Java passed.
		/// </summary>
		static void n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnalyticsSdk = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleEvent']/method[@name='getAnalyticsSdk' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo AnalyticsSdk {
			// Links the getter to the Java getAnalyticsSdk method and to the handler that lets
			// Java reach a managed override.
			[Register ("getAnalyticsSdk", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetAnalyticsSdkHandler")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot. _members
				// resolves the method ID from it, so it must match the Java declaration exactly,
				// or the lookup fails at call time.
				const string __id = "getAnalyticsSdk.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";
				try {
					// The call returns a local reference. GetObject with TransferLocalRef takes it
					// over and releases it, and returns a SoftwareInfo wrapper for the Java
					// result.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				const string __id = "setAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which is Java null. Otherwise the cast
					// to Java.Lang.Object reaches the peer's JNI handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value's wrapper reachable until the Java call has returned, so its
					// handle cannot be released by a collection in the middle of the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getComponentId; it works like the AnalyticsSdk handlers but carries a
		/// string.
		/// </summary>
		static Delegate cb_getComponentId;
#pragma warning disable 0169
		static Delegate GetGetComponentIdHandler ()
		{
			if (cb_getComponentId == null)
				cb_getComponentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComponentId);
			return cb_getComponentId;
		}

		/// <summary>
		/// Java receives a new local java.lang.String that JNIEnv.NewString builds from the managed
		/// string the ComponentId getter returns.
		/// </summary>
		static IntPtr n_GetComponentId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ComponentId);
		}
#pragma warning restore 0169

		static Delegate cb_setComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_setComponentId_Ljava_lang_String_ == null)
				cb_setComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComponentId_Ljava_lang_String_);
			return cb_setComponentId_Ljava_lang_String_;
		}

		static void n_SetComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// incoming reference for JNI to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ComponentId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleEvent']/method[@name='getComponentId' and count(parameter)=0]"
		public virtual unsafe string ComponentId {
			// Links the getter to the Java getComponentId method and to the handler used when Java
			// calls a managed override.
			[Register ("getComponentId", "()Ljava/lang/String;", "GetGetComponentIdHandler")]
			get {
				const string __id = "getComponentId.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString frees the returned local reference after
					// copying its characters, so the caller gets a plain .NET string with no
					// handle attached.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setComponentId", "(Ljava/lang/String;)V", "GetSetComponentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComponentId.(Ljava/lang/String;)V";
				// The Java string is created before the try so that the finally can delete it.
				// This local reference belongs to this setter alone.
				var native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference at once keeps local references from piling up when
					// the setter runs many times within one native frame, because the JNI local
					// reference table is bounded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for withComponentId's sibling withAnalyticsSdk. The Func shape with three
		/// IntPtr inputs fits a Java method that takes one object and returns one.
		/// </summary>
		static Delegate cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Lets Java reach a managed override of withAnalyticsSdk. The returned LifecycleEvent goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAnalyticsSdk (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleEvent']/method[@name='withAnalyticsSdk' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
		[Register ("withAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleEvent;", "GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent WithAnalyticsSdk (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0)
		{
			// The JNI return type is LifecycleEvent, and the result is wrapped as LifecycleEvent.
			// LifecycleStopEvent and PageFetchStart inherit this method with that return type.
			const string __id = "withAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the returned Java object already has a managed peer, such as this instance,
				// GetObject returns that peer instead of building a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for withComponentId, used when Java calls a managed override of that
		/// method.
		/// </summary>
		static Delegate cb_withComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_withComponentId_Ljava_lang_String_ == null)
				cb_withComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithComponentId_Ljava_lang_String_);
			return cb_withComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied to a managed string before the virtual
		/// WithComponentId runs, and its result goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_WithComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithComponentId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleEvent']/method[@name='withComponentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withComponentId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleEvent;", "GetWithComponentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent WithComponentId (string p0)
		{
			const string __id = "withComponentId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleEvent;";
			// For example, WithComponentId("x") creates one local java.lang.String, passes it as
			// the only argument and deletes it in the finally block after the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over and released by GetObject, so only
				// the string argument needs explicit deletion.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleStopEvent']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleStopEvent", DoNotGenerateAcw=true)]
	public class LifecycleStopEvent : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent {

		/// <summary>
		/// Hides LifecycleEvent.class_ref with the handle of LifecycleStopEvent's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns LifecycleStopEvent's table, so Duration and WithDuration are looked up on
			// this Java class, while inherited members keep using LifecycleEvent's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime LifecycleStopEvent's own class for the virtual or non-virtual
			// choice; the inherited value would name LifecycleEvent's class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LifecycleStopEvent. It passes the reference up unchanged, and no
		/// Java constructor runs.
		/// </summary>
		protected LifecycleStopEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Separate from LifecycleEvent's table, because __id keys such as getDuration exist only
		/// on this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleStopEvent", typeof (LifecycleStopEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleStopEvent']/constructor[@name='LifecycleStopEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LifecycleStopEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in LifecycleEvent, a handle that is already set means the Java object exists, so
			// none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() keeps a managed subclass of LifecycleStopEvent mapped to its own Java
				// type instead of this one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getDuration. The Func returns an IntPtr because the Java type is a
		/// boxed Long object, not a primitive long.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the Long from the virtual Duration getter to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}
#pragma warning restore 0169

		static Delegate cb_setDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ == null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// java.lang.Long arrives as an object reference, so a Java null reaches the setter as a
		/// null wrapper and not as zero.
		/// </summary>
		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleStopEvent']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long Duration {
			// Links the getter to the Java getDuration method, whose signature returns a
			// java.lang.Long object.
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/Long;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as Java.Lang.Long. Callers unbox it themselves,
					// because the value can be null on both sides.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, Duration = new Java.Lang.Long(250) sends that Long's handle,
					// while Duration = null sends IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Long wrapper reachable until setDuration has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_withDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_withDuration_Ljava_lang_Long_ == null)
				cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDuration_Ljava_lang_Long_);
			return cb_withDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Wraps both incoming references without taking them, runs the virtual WithDuration and
		/// returns its LifecycleStopEvent to Java.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='LifecycleStopEvent']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleStopEvent;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent WithDuration (global::Java.Lang.Long p0)
		{
			// Unlike the inherited with-methods, this one's JNI return type is LifecycleStopEvent,
			// so chained calls keep the subclass type.
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/LifecycleStopEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as LifecycleStopEvent, matching the declared Java return type. The local
				// reference is released by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='PageFetchStart']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStart", DoNotGenerateAcw=true)]
	public class PageFetchStart : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent {

		/// <summary>
		/// Hides LifecycleEvent.class_ref with the handle of PageFetchStart's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns PageFetchStart's table, so PageIdentity lookups resolve on this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime PageFetchStart's own class for the virtual or non-virtual choice.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PageFetchStart according to transfer, without running a Java
		/// constructor.
		/// </summary>
		protected PageFetchStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Needed because getPageIdentity and withPageIdentity exist only on this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStart", typeof (PageFetchStart));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='PageFetchStart']/constructor[@name='PageFetchStart' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PageFetchStart () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java object to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object matches the runtime type, so a managed subclass of
				// PageFetchStart gets its own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getPageIdentity, used only when Java calls a managed override.
		/// </summary>
		static Delegate cb_getPageIdentity;
#pragma warning disable 0169
		static Delegate GetGetPageIdentityHandler ()
		{
			if (cb_getPageIdentity == null)
				cb_getPageIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPageIdentity);
			return cb_getPageIdentity;
		}

		/// <summary>
		/// Returns the managed PageIdentity from the virtual getter to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPageIdentity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PageIdentity);
		}
#pragma warning restore 0169

		static Delegate cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
#pragma warning disable 0169
		static Delegate GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler ()
		{
			if (cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ == null)
				cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_);
			return cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
		}

		/// <summary>
		/// Wraps the incoming PageIdentity without taking the reference and stores it through the
		/// virtual setter.
		/// </summary>
		static void n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageIdentity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='PageFetchStart']/method[@name='getPageIdentity' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity PageIdentity {
			// Links the getter to the Java getPageIdentity method and to its callback handler.
			[Register ("getPageIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetGetPageIdentityHandler")]
			get {
				const string __id = "getPageIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference and returns a PageIdentity
					// wrapper, reusing an existing peer when the Java object already has one.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V", "GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
			set {
				const string __id = "setPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null PageIdentity is sent as IntPtr.Zero, which is Java null. Otherwise
					// the peer's own handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value's wrapper reachable until setPageIdentity has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
#pragma warning disable 0169
		static Delegate GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler ()
		{
			if (cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ == null)
				cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_);
			return cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
		}

		/// <summary>
		/// Lets Java reach a managed override of withPageIdentity and returns that override's
		/// PageFetchStart as a local reference.
		/// </summary>
		static IntPtr n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPageIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='PageFetchStart']/method[@name='withPageIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.PageIdentity']]"
		[Register ("withPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStart;", "GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStart WithPageIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0)
		{
			// The JNI return type is PageFetchStart, so, as with WithDuration, chained calls keep
			// the subclass type instead of LifecycleEvent.
			const string __id = "withPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/PageFetchStart;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as PageFetchStart. GetObject releases the local reference the call
				// returned.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.PageFetchStart> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
