/*
 * Exposes a Java analytics event class to managed code and lets Java call back into managed
 * subclasses that override its members. Each property and fluent With method forwards to the
 * matching Java method through the shared _members cache, so field values live only on the Java
 * side and each access crosses JNI. Going the other way, each Register attribute names a static
 * handler getter, and each getter lazily wraps a static n_ callback in a cached delegate. That
 * callback finds the managed peer and calls the overridable member. Strings are turned into Java
 * local references before each call, and those references are deleted afterwards.
 */
#pragma warning disable 1591

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	#region StoreAppointmentEvent

	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper
	/// class is produced, because the Java class already exists and is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent", DoNotGenerateAcw = true)]
	public class StoreAppointmentEvent : AnalyticsEventWithPage {
		/// <summary>
		/// Resolves the Java class by its JNI name and caches method IDs, which are looked up by
		/// the "name.signature" strings held in each __id constant; every property and method of
		/// the class goes through this single instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent", typeof (StoreAppointmentEvent));

		/// <summary>
		/// Each cb_ field holds the callback delegate for one overridable Java method; it stays
		/// null until its handler getter is first asked for it and is reused after that.
		/// </summary>
		static global::System.Delegate cb_getInStoreWaitTime;
		static global::System.Delegate cb_setInStoreWaitTime_Ljava_lang_String_;
		static global::System.Delegate cb_getReasonForVisit;
		static global::System.Delegate cb_setReasonForVisit_Ljava_lang_String_;
		static global::System.Delegate cb_getStoreApptUuid;
		static global::System.Delegate cb_setStoreApptUuid_Ljava_lang_String_;
		static global::System.Delegate cb_getStoreIdentity;
		static global::System.Delegate cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
		static global::System.Delegate cb_withInStoreWaitTime_Ljava_lang_String_;
		static global::System.Delegate cb_withReasonForVisit_Ljava_lang_String_;
		static global::System.Delegate cb_withStoreApptUuid_Ljava_lang_String_;
		static global::System.Delegate cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member cache; it is declared new
		/// so that it hides the base class's class_ref.
		/// </summary>
		internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gives the base invocation helpers this class's member cache, so methods are looked up
		/// against this Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The Java class handle and the managed type reported here let the runtime tell whether
		/// the instance is this exact type or a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether to take over the given
		/// reference or leave it with the caller.
		/// </summary>
		protected StoreAppointmentEvent (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor; the base call
		/// deliberately passes a zero handle so no Java object exists yet.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StoreAppointmentEvent () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and is bound to this
			// instance, so creating a second one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an object of its own Java counterpart
			// class; the handle is then taken over from the local reference, and only after that
			// is the Java constructor run, so callbacks made during construction can already find
			// this peer.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The runtime calls this when it registers native methods for a Java subclass; the
		/// delegate is built once, and the wrapper sends managed exceptions on to Java and does not
		/// let them cross the JNI boundary raw.
		/// </summary>
		static global::System.Delegate GetGetInStoreWaitTimeHandler ()
		{
			if (cb_getInStoreWaitTime == null)
				cb_getInStoreWaitTime = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInStoreWaitTime));
			return cb_getInStoreWaitTime;
		}

		/// <summary>
		/// Java calls this when it invokes getInStoreWaitTime on an object backed by a managed
		/// subclass; the receiver reference is borrowed, so it is looked up with DoNotTransfer, and
		/// the result goes back as a new Java string reference.
		/// </summary>
		static nint n_GetInStoreWaitTime (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.InStoreWaitTime);
		}

		/// <summary>
		/// Built once and reused for setInStoreWaitTime, in the same way as the getter's handler.
		/// </summary>
		static global::System.Delegate GetSetInStoreWaitTime_Ljava_lang_String_Handler ()
		{
			if (cb_setInStoreWaitTime_Ljava_lang_String_ == null)
				cb_setInStoreWaitTime_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetInStoreWaitTime_Ljava_lang_String_));
			return cb_setInStoreWaitTime_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument belongs to the JNI caller, so it is read without taking ownership
		/// and then passed to the managed property, where an override may run.
		/// </summary>
		static void n_SetInStoreWaitTime_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.InStoreWaitTime = p0;
		}

		/// <summary>
		/// Nothing is cached on the managed side: every get and set makes a JNI call to the Java
		/// accessor.
		/// </summary>
		public virtual unsafe string InStoreWaitTime {
			[global::Android.Runtime.Register ("getInStoreWaitTime", "()Ljava/lang/String;", "GetGetInStoreWaitTimeHandler")]
			get {
				const string __id = "getInStoreWaitTime.()Ljava/lang/String;";
				// The call returns a local reference, and GetString with TransferLocalRef turns it
				// into a managed string and releases it in the same step.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInStoreWaitTime", "(Ljava/lang/String;)V", "GetSetInStoreWaitTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInStoreWaitTime.(Ljava/lang/String;)V";
				// NewString makes a local reference that the Java side does not own; the finally
				// block deletes it even if the Java setter throws, so repeated sets do not fill
				// the local reference table.
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// A single argument slot on the stack; the pointer is only valid inside this
					// method, which is long enough for the synchronous call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for getReasonForVisit, created once and cached in cb_getReasonForVisit.
		/// </summary>
		static global::System.Delegate GetGetReasonForVisitHandler ()
		{
			if (cb_getReasonForVisit == null)
				cb_getReasonForVisit = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReasonForVisit));
			return cb_getReasonForVisit;
		}

		/// <summary>
		/// Gets the managed peer for the Java receiver and hands back ReasonForVisit as a fresh
		/// Java string reference.
		/// </summary>
		static nint n_GetReasonForVisit (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ReasonForVisit);
		}

		static global::System.Delegate GetSetReasonForVisit_Ljava_lang_String_Handler ()
		{
			if (cb_setReasonForVisit_Ljava_lang_String_ == null)
				cb_setReasonForVisit_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetReasonForVisit_Ljava_lang_String_));
			return cb_setReasonForVisit_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the managed property, so a
		/// subclass override sees the value.
		/// </summary>
		static void n_SetReasonForVisit_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReasonForVisit = p0;
		}

		/// <summary>
		/// Reads and writes the Java field through getReasonForVisit and setReasonForVisit,
		/// marshalling strings as described for InStoreWaitTime.
		/// </summary>
		public virtual unsafe string ReasonForVisit {
			[global::Android.Runtime.Register ("getReasonForVisit", "()Ljava/lang/String;", "GetGetReasonForVisitHandler")]
			get {
				const string __id = "getReasonForVisit.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReasonForVisit", "(Ljava/lang/String;)V", "GetSetReasonForVisit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setReasonForVisit.(Ljava/lang/String;)V";
				// The temporary Java copy of value is released in the finally block once the
				// setter returns.
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for getStoreApptUuid; the delegate is made on the first request.
		/// </summary>
		static global::System.Delegate GetGetStoreApptUuidHandler ()
		{
			if (cb_getStoreApptUuid == null)
				cb_getStoreApptUuid = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStoreApptUuid));
			return cb_getStoreApptUuid;
		}

		/// <summary>
		/// Callback for Java calls to getStoreApptUuid on a managed subclass; it returns the
		/// managed value as a new local string.
		/// </summary>
		static nint n_GetStoreApptUuid (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.StoreApptUuid);
		}

		static global::System.Delegate GetSetStoreApptUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreApptUuid_Ljava_lang_String_ == null)
				cb_setStoreApptUuid_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStoreApptUuid_Ljava_lang_String_));
			return cb_setStoreApptUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setStoreApptUuid; the incoming string stays owned by Java.
		/// </summary>
		static void n_SetStoreApptUuid_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreApptUuid = p0;
		}

		/// <summary>
		/// The value is an opaque string to this class: it is passed through unchanged, with no
		/// format check in either direction.
		/// </summary>
		public virtual unsafe string StoreApptUuid {
			[global::Android.Runtime.Register ("getStoreApptUuid", "()Ljava/lang/String;", "GetGetStoreApptUuidHandler")]
			get {
				const string __id = "getStoreApptUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStoreApptUuid", "(Ljava/lang/String;)V", "GetSetStoreApptUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStoreApptUuid.(Ljava/lang/String;)V";
				// Same local reference lifetime as the other string setters: it is created here
				// and deleted in finally.
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for getStoreIdentity; unlike the string getters, its callback returns an object
		/// reference.
		/// </summary>
		static global::System.Delegate GetGetStoreIdentityHandler ()
		{
			if (cb_getStoreIdentity == null)
				cb_getStoreIdentity = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStoreIdentity));
			return cb_getStoreIdentity;
		}

		/// <summary>
		/// The managed StoreIdentity is converted to a new local reference to its Java object for
		/// the Java caller.
		/// </summary>
		static nint n_GetStoreIdentity (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.StoreIdentity);
		}

		static global::System.Delegate GetSetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler ()
		{
			if (cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ == null)
				cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_));
			return cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
		}

		/// <summary>
		/// Callback for setStoreIdentity; it finds or creates the managed wrapper for the Java
		/// StoreIdentity argument without taking over the caller's reference.
		/// </summary>
		static void n_SetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<StoreIdentity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreIdentity = p0;
		}

		/// <summary>
		/// Object-typed property: the getter wraps the returned Java reference in a StoreIdentity
		/// peer, and the setter passes the wrapper's handle straight through without creating a
		/// temporary reference.
		/// </summary>
		public virtual unsafe StoreIdentity StoreIdentity {
			[global::Android.Runtime.Register ("getStoreIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetGetStoreIdentityHandler")]
			get {
				const string __id = "getStoreIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper lookup, so it
				// is not deleted separately.
				return global::Java.Lang.Object.GetObject<StoreIdentity> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStoreIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)V", "GetSetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler")]
			set {
				const string __id = "setStoreIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call has finished, so its handle
					// cannot be released by finalization while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler for the fluent withInStoreWaitTime; its delegate type returns an object
		/// reference.
		/// </summary>
		static global::System.Delegate GetWithInStoreWaitTime_Ljava_lang_String_Handler ()
		{
			if (cb_withInStoreWaitTime_Ljava_lang_String_ == null)
				cb_withInStoreWaitTime_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithInStoreWaitTime_Ljava_lang_String_));
			return cb_withInStoreWaitTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the managed With method, which an override may replace, and turns the event it
		/// returns back into a local reference for Java.
		/// </summary>
		static nint n_WithInStoreWaitTime_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithInStoreWaitTime (p0));
		}

		/// <summary>
		/// Fluent form of the InStoreWaitTime setter that returns an event for chaining; the
		/// managed object returned is whatever wrapper the runtime maps to the Java reference,
		/// whether Java returns the receiver or another object.
		/// </summary>
		[global::Android.Runtime.Register ("withInStoreWaitTime", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;", "GetWithInStoreWaitTime_Ljava_lang_String_Handler")]
		public virtual unsafe StoreAppointmentEvent WithInStoreWaitTime (string p0)
		{
			const string __id = "withInStoreWaitTime.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;";
			// This local string reference is only needed for the call and is deleted in finally;
			// the returned reference is handed to GetObject.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for withReasonForVisit, cached after the first request.
		/// </summary>
		static global::System.Delegate GetWithReasonForVisit_Ljava_lang_String_Handler ()
		{
			if (cb_withReasonForVisit_Ljava_lang_String_ == null)
				cb_withReasonForVisit_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithReasonForVisit_Ljava_lang_String_));
			return cb_withReasonForVisit_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for withReasonForVisit on a managed subclass; the string argument is
		/// borrowed, and the returned event goes back as a new local reference.
		/// </summary>
		static nint n_WithReasonForVisit_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithReasonForVisit (p0));
		}

		/// <summary>
		/// Chaining variant of ReasonForVisit; a null string is passed to Java just as NewString
		/// converts it.
		/// </summary>
		[global::Android.Runtime.Register ("withReasonForVisit", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;", "GetWithReasonForVisit_Ljava_lang_String_Handler")]
		public virtual unsafe StoreAppointmentEvent WithReasonForVisit (string p0)
		{
			const string __id = "withReasonForVisit.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;";
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java result is taken over by GetObject through TransferLocalRef, so only the
				// argument reference needs explicit cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for withStoreApptUuid, created lazily.
		/// </summary>
		static global::System.Delegate GetWithStoreApptUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withStoreApptUuid_Ljava_lang_String_ == null)
				cb_withStoreApptUuid_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithStoreApptUuid_Ljava_lang_String_));
			return cb_withStoreApptUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument, calls the possibly overridden managed method and returns a local
		/// reference to its result.
		/// </summary>
		static nint n_WithStoreApptUuid_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithStoreApptUuid (p0));
		}

		/// <summary>
		/// Chaining variant of StoreApptUuid; it marshals in the same way as the other With methods
		/// that take a string.
		/// </summary>
		[global::Android.Runtime.Register ("withStoreApptUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;", "GetWithStoreApptUuid_Ljava_lang_String_Handler")]
		public virtual unsafe StoreAppointmentEvent WithStoreApptUuid (string p0)
		{
			const string __id = "withStoreApptUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;";
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for withStoreIdentity, the only With method that takes an object argument.
		/// </summary>
		static global::System.Delegate GetWithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler ()
		{
			if (cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ == null)
				cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_));
			return cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
		}

		/// <summary>
		/// Wraps the Java StoreIdentity argument without ownership, then returns the managed result
		/// as a local reference.
		/// </summary>
		static nint n_WithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<StoreIdentity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithStoreIdentity (p0));
		}

		/// <summary>
		/// Chaining variant of the StoreIdentity setter; no temporary reference is created for the
		/// argument, because the wrapper's own handle is used.
		/// </summary>
		[global::Android.Runtime.Register ("withStoreIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;", "GetWithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler")]
		public virtual unsafe StoreAppointmentEvent WithStoreIdentity (StoreIdentity p0)
		{
			const string __id = "withStoreIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentEvent;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 becomes a zero handle, and Java receives null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<StoreAppointmentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until after the JNI call, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
