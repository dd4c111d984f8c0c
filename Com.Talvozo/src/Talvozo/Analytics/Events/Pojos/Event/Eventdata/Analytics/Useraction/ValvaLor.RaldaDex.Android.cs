/*
 * Exposes two Java event classes to managed code. StoreGetInLineEvent carries three string values
 * (getinline UUID, in-store wait time, reason for visit) and a StoreIdentity object, and
 * StoreGetInLineAttempt extends it without adding members. Managed reads, writes and with-calls
 * are forwarded through JNI to the Java object behind each wrapper. The static n_ methods and
 * their lazily built delegates carry calls the other way, when Java invokes a member that a
 * managed subclass overrides. Each class keeps its own static JniPeerMembers table, which ties it
 * to its Java class name and is the route every call takes.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// Binds this managed class to the named Java class. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineAttempt", DoNotGenerateAcw=true)]
	public class StoreGetInLineAttempt : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent {
		/// <summary>
		/// Declared with new so that code naming this type gets the handle of this Java class, not
		/// the handle the parent class exposes under the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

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
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected StoreGetInLineAttempt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves and caches method and constructor IDs for this Java class. Every call in this
		/// class is looked up through it by name plus JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineAttempt", typeof (StoreGetInLineAttempt));


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StoreGetInLineAttempt () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when a derived wrapper's chain has attached one. In that
			// case, creating a second Java object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// instead of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before the Java constructor runs, so that callbacks made
			// during construction find this managed object. TransferLocalRef hands the local
			// reference to the wrapper to convert and own.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object whose handle was just attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// Base event type. StoreGetInLineAttempt inherits its getters, setters and with-methods
	/// unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent", DoNotGenerateAcw=true)]
	public class StoreGetInLineEvent : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent {
		/// <summary>
		/// Hides the parent's static of the same name so that references through this type yield
		/// the handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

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
		/// Wrapping constructor, used when Java hands an existing instance to managed code.
		/// </summary>
		protected StoreGetInLineEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for this class. Its method IDs are keyed by name and signature strings such
		/// as the __id constants below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent", typeof (StoreGetInLineEvent));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StoreGetInLineEvent () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a subclass constructor path has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance, SetHandle and FinishCreateInstance run in this order: allocate,
			// attach the handle, then call the Java constructor. This is the same order
			// StoreGetInLineAttempt's constructor follows.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter path. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_getGetinlineUuid;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the GetinlineUuid getter. The runtime calls it when
		/// registering native methods for a managed subclass that overrides the getter, and reuses
		/// the delegate after the first call.
		/// </summary>
		static Delegate GetGetGetinlineUuidHandler ()
		{
			if (cb_getGetinlineUuid == null)
				cb_getGetinlineUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetinlineUuid);
			return cb_getGetinlineUuid;
		}

		/// <summary>
		/// Entry point when Java calls getGetinlineUuid on an object with a managed override.
		/// DoNotTransfer is used because the this-reference belongs to the JNI frame, not to the
		/// wrapper.
		/// </summary>
		static IntPtr n_GetGetinlineUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, and its local reference is
			// returned for Java to consume.
			return JNIEnv.NewString (__this.GetinlineUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setter path, created on first request.
		/// </summary>
		static Delegate cb_setGetinlineUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGetinlineUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setGetinlineUuid_Ljava_lang_String_ == null)
				cb_setGetinlineUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGetinlineUuid_Ljava_lang_String_);
			return cb_setGetinlineUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's String argument is read with DoNotTransfer because the caller still owns that
		/// reference; the value then goes through the virtual managed setter, so an override sees
		/// it.
		/// </summary>
		static void n_SetGetinlineUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetinlineUuid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses into Java, so reading twice makes two JNI calls and yields two
		/// separate managed strings.
		/// </summary>
		public virtual unsafe string GetinlineUuid {
			[Register ("getGetinlineUuid", "()Ljava/lang/String;", "GetGetGetinlineUuidHandler")]
			get {
				const string __id = "getGetinlineUuid.()Ljava/lang/String;";

				// Calls Java's getter virtually through the member table, so a Java-side override
				// of getGetinlineUuid is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the returned local reference once
				// the managed string has been built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGetinlineUuid", "(Ljava/lang/String;)V", "GetSetGetinlineUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGetinlineUuid.(Ljava/lang/String;)V";
				// Creates a Java string local reference that exists only for the duration of this
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack-allocated argument slot holds the string handle, so nothing is
					// left on the heap to clean up.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the local reference is released even if the Java
					// setter throws. Repeated sets in one native frame would otherwise fill the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The InStoreWaitTime members follow the same pattern as GetinlineUuid: a cached delegate,
		/// a handler named in Register, and an n_ method for Java-to-managed calls.
		/// </summary>
		static Delegate cb_getInStoreWaitTime;
#pragma warning disable 0169
		static Delegate GetGetInStoreWaitTimeHandler ()
		{
			if (cb_getInStoreWaitTime == null)
				cb_getInStoreWaitTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInStoreWaitTime);
			return cb_getInStoreWaitTime;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides the getter; the result goes back as a
		/// new local Java string.
		/// </summary>
		static IntPtr n_GetInStoreWaitTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InStoreWaitTime);
		}
#pragma warning restore 0169

		static Delegate cb_setInStoreWaitTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInStoreWaitTime_Ljava_lang_String_Handler ()
		{
			if (cb_setInStoreWaitTime_Ljava_lang_String_ == null)
				cb_setInStoreWaitTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInStoreWaitTime_Ljava_lang_String_);
			return cb_setInStoreWaitTime_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is converted without taking ownership, then assigned through the
		/// virtual property.
		/// </summary>
		static void n_SetInStoreWaitTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InStoreWaitTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The wait time is kept as a string on the Java side, so no number parsing or unit
		/// handling happens here.
		/// </summary>
		public virtual unsafe string InStoreWaitTime {
			[Register ("getInStoreWaitTime", "()Ljava/lang/String;", "GetGetInStoreWaitTimeHandler")]
			get {
				const string __id = "getInStoreWaitTime.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is released after conversion to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInStoreWaitTime", "(Ljava/lang/String;)V", "GetSetInStoreWaitTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInStoreWaitTime.(Ljava/lang/String;)V";
				// The temporary Java string is released in the finally block below, whether or not
				// the call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The ReasonForVisit members mirror the other string properties and differ only in the
		/// Java method names they register.
		/// </summary>
		static Delegate cb_getReasonForVisit;
#pragma warning disable 0169
		static Delegate GetGetReasonForVisitHandler ()
		{
			if (cb_getReasonForVisit == null)
				cb_getReasonForVisit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReasonForVisit);
			return cb_getReasonForVisit;
		}

		/// <summary>
		/// Java-to-managed bridge for getReasonForVisit, used only when a managed override is
		/// registered.
		/// </summary>
		static IntPtr n_GetReasonForVisit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReasonForVisit);
		}
#pragma warning restore 0169

		static Delegate cb_setReasonForVisit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReasonForVisit_Ljava_lang_String_Handler ()
		{
			if (cb_setReasonForVisit_Ljava_lang_String_ == null)
				cb_setReasonForVisit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReasonForVisit_Ljava_lang_String_);
			return cb_setReasonForVisit_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming Java string without owning it and hands it to the virtual managed
		/// setter.
		/// </summary>
		static void n_SetReasonForVisit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReasonForVisit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Free-text value stored on the Java object. This wrapper adds no validation.
		/// </summary>
		public virtual unsafe string ReasonForVisit {
			[Register ("getReasonForVisit", "()Ljava/lang/String;", "GetGetReasonForVisitHandler")]
			get {
				const string __id = "getReasonForVisit.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the conversion, which frees
				// it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReasonForVisit", "(Ljava/lang/String;)V", "GetSetReasonForVisit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setReasonForVisit.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is freed here so that setting this property in a loop
					// does not accumulate references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the StoreIdentity getter callback path.
		/// </summary>
		static Delegate cb_getStoreIdentity;
#pragma warning disable 0169
		static Delegate GetGetStoreIdentityHandler ()
		{
			if (cb_getStoreIdentity == null)
				cb_getStoreIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreIdentity);
			return cb_getStoreIdentity;
		}

		static IntPtr n_GetStoreIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the StoreIdentity wrapper's Java object, for Java
			// to consume.
			return JNIEnv.ToLocalJniHandle (__this.StoreIdentity);
		}
#pragma warning restore 0169

		static Delegate cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
#pragma warning disable 0169
		static Delegate GetSetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler ()
		{
			if (cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ == null)
				cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_);
			return cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
		}

		static void n_SetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Maps the incoming Java reference to its managed wrapper without taking ownership of
			// the reference.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the string properties, this passes an existing Java object by handle, so no
		/// temporary reference is created or deleted.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity StoreIdentity {
			[Register ("getStoreIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetGetStoreIdentityHandler")]
			get {
				const string __id = "getStoreIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses a managed wrapper already registered for the returned Java
				// object, or creates a new one, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)V", "GetSetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler")]
			set {
				const string __id = "setStoreIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null managed value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns. Otherwise the wrapper
					// could be collected, and its Java reference released, while its handle is
					// still being passed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of withGetinlineUuid.
		/// </summary>
		static Delegate cb_withGetinlineUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithGetinlineUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withGetinlineUuid_Ljava_lang_String_ == null)
				cb_withGetinlineUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithGetinlineUuid_Ljava_lang_String_);
			return cb_withGetinlineUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the with-call: it converts the argument, runs the virtual
		/// managed method, and returns its result as a local reference.
		/// </summary>
		static IntPtr n_WithGetinlineUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the returned event,
			// independent of the wrapper's reference.
			return JNIEnv.ToLocalJniHandle (__this.WithGetinlineUuid (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever event object Java's withGetinlineUuid returns, so chained calls act on
		/// that object.
		/// </summary>
		[Register ("withGetinlineUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;", "GetWithGetinlineUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent WithGetinlineUuid (string p0)
		{
			const string __id = "withGetinlineUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;";
			// Temporary Java string for the argument, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is mapped to a managed wrapper, and the local reference Java returned
				// is handed over to it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string after the call, including when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withInStoreWaitTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithInStoreWaitTime_Ljava_lang_String_Handler ()
		{
			if (cb_withInStoreWaitTime_Ljava_lang_String_ == null)
				cb_withInStoreWaitTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithInStoreWaitTime_Ljava_lang_String_);
			return cb_withInStoreWaitTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Same bridge as n_WithGetinlineUuid_Ljava_lang_String_, but for the in-store wait time.
		/// </summary>
		static IntPtr n_WithInStoreWaitTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithInStoreWaitTime (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// With-variant of the InStoreWaitTime setter. It returns the event object produced by
		/// Java, which allows chaining.
		/// </summary>
		[Register ("withInStoreWaitTime", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;", "GetWithInStoreWaitTime_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent WithInStoreWaitTime (string p0)
		{
			const string __id = "withInStoreWaitTime.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;";
			// This local reference must outlive the Java call and is released only in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java event; the runtime looks up an existing managed peer
				// before creating a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withReasonForVisit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithReasonForVisit_Ljava_lang_String_Handler ()
		{
			if (cb_withReasonForVisit_Ljava_lang_String_ == null)
				cb_withReasonForVisit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithReasonForVisit_Ljava_lang_String_);
			return cb_withReasonForVisit_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument without ownership and returns the managed method's result to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_WithReasonForVisit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithReasonForVisit (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// With-variant of the ReasonForVisit setter, which returns the resulting event for
		/// chaining.
		/// </summary>
		[Register ("withReasonForVisit", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;", "GetWithReasonForVisit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent WithReasonForVisit (string p0)
		{
			const string __id = "withReasonForVisit.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned and converted by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary argument string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of withStoreIdentity.
		/// </summary>
		static Delegate cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
#pragma warning disable 0169
		static Delegate GetWithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler ()
		{
			if (cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ == null)
				cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_);
			return cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
		}

		/// <summary>
		/// Wraps both the target event and the StoreIdentity argument without owning their
		/// references, then returns the result as a local reference.
		/// </summary>
		static IntPtr n_WithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithStoreIdentity (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// With-variant of the StoreIdentity setter; it passes the argument's existing handle
		/// instead of creating a new reference.
		/// </summary>
		[Register ("withStoreIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;", "GetWithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent WithStoreIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity p0)
		{
			const string __id = "withStoreIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as a null reference through the zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds p0 alive across the Java call so that its handle stays valid until the
				// call returns.
				GC.KeepAlive (p0);
			}
		}

	}
}

#pragma warning restore 1591
