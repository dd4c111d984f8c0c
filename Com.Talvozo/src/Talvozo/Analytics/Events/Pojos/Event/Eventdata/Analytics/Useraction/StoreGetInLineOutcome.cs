/*
 * Exposes a Java analytics event class to managed code as a wrapper around a Java object, with six
 * nullable properties and six with-style methods that each take one value and return a
 * StoreGetInLineOutcome. Calls go in both directions. A managed property access or with call
 * converts its argument to a JNI value and invokes the Java method through the shared _members
 * table. A Java call to an overridden member enters through a static n_ callback, which finds the
 * managed peer and runs the managed member. Each callback is wrapped once in a cached delegate,
 * which the connector named in the member's Register attribute hands out. The parameterless
 * constructor creates a fresh Java instance, while the handle constructor wraps one that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <java-name>com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome</java-name>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome", DoNotGenerateAcw=true)]
	public class StoreGetInLineOutcome : StoreGetInLineEvent {
		/// <summary>
		/// Holds the Java-to-managed wrapper for getDuration. It stays null until the runtime first
		/// asks for it. Keeping it in a static field keeps the delegate reachable for as long as
		/// native code may hold its function pointer.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Connector method named in the Register attribute on the Duration getter. The runtime
		/// calls it when a managed subclass overrides Duration, so that Java calls to getDuration
		/// land in n_GetDuration instead of the Java body.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			// Lazy creation on first request. Every later request returns the same delegate
			// instance.
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point for Java calls to getDuration. It resolves the managed peer behind
		/// native__this, reads Duration (which dispatches to any managed override), and returns a
		/// new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the JNI caller and
			// must not be released here. ToLocalJniHandle hands back a fresh local reference
			// rather than the wrapper's own handle.
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration);
		}
#pragma warning restore 0169

		static Delegate cb_setDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setDuration override path. It follows the same lazy, single-instance
		/// pattern as the getter connector.
		/// </summary>
		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ == null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Entry point for Java calls to setDuration. Both incoming handles are wrapped without
		/// taking ownership, and the value is assigned through the property so that a managed
		/// override of the setter sees it.
		/// </summary>
		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the Java boxed Long rather than a C# long, so null is a legal value in both
		/// directions and is passed to Java as a null reference.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long Duration {
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				// Key made of the Java method name and its JNI signature. _members resolves it to
				// a method ID, so the text must match the Java declaration exactly or the lookup
				// fails at run time.
				const string __id = "getDuration.()Ljava/lang/Long;";
				// Virtual invocation lets a Java-side override run. When the instance is a managed
				// subclass, the call is routed so that an override calling base does not loop back
				// into itself. TransferLocalRef makes the wrapper take over the returned local
				// reference and release it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Long>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					// One-element argument block on the stack, valid only for the duration of this
					// call, with no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null. Otherwise the
					// wrapper's existing handle is passed, and no new reference is created.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Long wrapper reachable until the Java call has returned,
					// so its handle cannot be collected or finalized while Java is still reading
					// it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getGetinlineFailReason callback wrapper. It is filled on first use by the
		/// connector below.
		/// </summary>
		static Delegate cb_getGetinlineFailReason;
#pragma warning disable 0169
		static Delegate GetGetGetinlineFailReasonHandler ()
		{
			if (cb_getGetinlineFailReason == null)
				cb_getGetinlineFailReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetinlineFailReason);
			return cb_getGetinlineFailReason;
		}

		/// <summary>
		/// Managed strings are not Java objects, so the result is turned into a new Java string
		/// with NewString instead of going through ToLocalJniHandle. The Java caller receives that
		/// new local reference.
		/// </summary>
		static IntPtr n_GetGetinlineFailReason (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetinlineFailReason);
		}
#pragma warning restore 0169

		static Delegate cb_setGetinlineFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGetinlineFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_setGetinlineFailReason_Ljava_lang_String_ == null)
				cb_setGetinlineFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGetinlineFailReason_Ljava_lang_String_);
			return cb_setGetinlineFailReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setGetinlineFailReason. The Java string is copied into a
		/// managed string before the property setter runs.
		/// </summary>
		static void n_SetGetinlineFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the characters out of the Java string. DoNotTransfer leaves the
			// caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetinlineFailReason = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String properties cross the boundary by copying in both directions. The getter converts
		/// the Java result into a managed string, and the setter builds a temporary Java string
		/// from the managed value.
		/// </summary>
		public virtual unsafe string GetinlineFailReason {
			[Register ("getGetinlineFailReason", "()Ljava/lang/String;", "GetGetGetinlineFailReasonHandler")]
			get {
				const string __id = "getGetinlineFailReason.()Ljava/lang/String;";
				// Converts the returned Java string and, through TransferLocalRef, releases the
				// local reference that the call produced.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGetinlineFailReason", "(Ljava/lang/String;)V", "GetSetGetinlineFailReason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGetinlineFailReason.(Ljava/lang/String;)V";
				// Creates a local reference owned by this setter. It must be released before
				// returning, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws. Without it, each call would leave one
					// more live local reference in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getGetinlineSuccess callback wrapper. It uses the same one-argument-in,
		/// object-out marshal shape as getDuration.
		/// </summary>
		static Delegate cb_getGetinlineSuccess;
#pragma warning disable 0169
		static Delegate GetGetGetinlineSuccessHandler ()
		{
			if (cb_getGetinlineSuccess == null)
				cb_getGetinlineSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetinlineSuccess);
			return cb_getGetinlineSuccess;
		}

		/// <summary>
		/// Returns the managed Boolean peer to Java as a fresh local reference. A managed override
		/// of GetinlineSuccess is what answers here.
		/// </summary>
		static IntPtr n_GetGetinlineSuccess (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetinlineSuccess);
		}
#pragma warning restore 0169

		static Delegate cb_setGetinlineSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetGetinlineSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setGetinlineSuccess_Ljava_lang_Boolean_ == null)
				cb_setGetinlineSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGetinlineSuccess_Ljava_lang_Boolean_);
			return cb_setGetinlineSuccess_Ljava_lang_Boolean_;
		}

		static void n_SetGetinlineSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Boolean without owning it. Its lifetime stays with the Java
			// caller.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetinlineSuccess = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java boxed Boolean, not a C# bool, so "unset" (null) is distinct from false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean GetinlineSuccess {
			[Register ("getGetinlineSuccess", "()Ljava/lang/Boolean;", "GetGetGetinlineSuccessHandler")]
			get {
				const string __id = "getGetinlineSuccess.()Ljava/lang/Boolean;";
				// TransferLocalRef lets the returned Boolean wrapper own and release the local
				// reference from the call.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGetinlineSuccess", "(Ljava/lang/Boolean;)V", "GetSetGetinlineSuccess_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setGetinlineSuccess.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a Java null reference, and any other value passes its current
					// handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Guards the Boolean wrapper against collection while Java is using its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getGetinlineTransId;
#pragma warning disable 0169
		static Delegate GetGetGetinlineTransIdHandler ()
		{
			if (cb_getGetinlineTransId == null)
				cb_getGetinlineTransId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetinlineTransId);
			return cb_getGetinlineTransId;
		}

		/// <summary>
		/// Same string bridging as the fail-reason getter: the managed value is copied into a new
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_GetGetinlineTransId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetinlineTransId);
		}
#pragma warning restore 0169

		static Delegate cb_setGetinlineTransId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGetinlineTransId_Ljava_lang_String_Handler ()
		{
			if (cb_setGetinlineTransId_Ljava_lang_String_ == null)
				cb_setGetinlineTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGetinlineTransId_Ljava_lang_String_);
			return cb_setGetinlineTransId_Ljava_lang_String_;
		}

		static void n_SetGetinlineTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetinlineTransId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Round-trips through Java on every access. Nothing is cached on the managed side, so two
		/// reads make two JNI calls.
		/// </summary>
		public virtual unsafe string GetinlineTransId {
			[Register ("getGetinlineTransId", "()Ljava/lang/String;", "GetGetGetinlineTransIdHandler")]
			get {
				const string __id = "getGetinlineTransId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGetinlineTransId", "(Ljava/lang/String;)V", "GetSetGetinlineTransId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGetinlineTransId.(Ljava/lang/String;)V";
				// Temporary Java copy of the managed string, released in the finally block below.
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

		static Delegate cb_getGetinlineWaitTime;
#pragma warning disable 0169
		static Delegate GetGetGetinlineWaitTimeHandler ()
		{
			if (cb_getGetinlineWaitTime == null)
				cb_getGetinlineWaitTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetinlineWaitTime);
			return cb_getGetinlineWaitTime;
		}

		static IntPtr n_GetGetinlineWaitTime (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed wait-time string into a new Java string. The value is passed as
			// text, and no parsing or unit conversion happens here.
			return JNIEnv.NewString (GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetinlineWaitTime);
		}
#pragma warning restore 0169

		static Delegate cb_setGetinlineWaitTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGetinlineWaitTime_Ljava_lang_String_Handler ()
		{
			if (cb_setGetinlineWaitTime_Ljava_lang_String_ == null)
				cb_setGetinlineWaitTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGetinlineWaitTime_Ljava_lang_String_);
			return cb_setGetinlineWaitTime_Ljava_lang_String_;
		}

		static void n_SetGetinlineWaitTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetinlineWaitTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property like GetinlineTransId. Whatever format the Java side stores is
		/// returned unchanged.
		/// </summary>
		public virtual unsafe string GetinlineWaitTime {
			[Register ("getGetinlineWaitTime", "()Ljava/lang/String;", "GetGetGetinlineWaitTimeHandler")]
			get {
				const string __id = "getGetinlineWaitTime.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGetinlineWaitTime", "(Ljava/lang/String;)V", "GetSetGetinlineWaitTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGetinlineWaitTime.(Ljava/lang/String;)V";
				// The local reference created here belongs to this setter only.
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

		static Delegate cb_getLeadId;
#pragma warning disable 0169
		static Delegate GetGetLeadIdHandler ()
		{
			if (cb_getLeadId == null)
				cb_getLeadId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeadId);
			return cb_getLeadId;
		}

		static IntPtr n_GetLeadId (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed LeadId into a new Java string for the Java caller.
			return JNIEnv.NewString (GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LeadId);
		}
#pragma warning restore 0169

		static Delegate cb_setLeadId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLeadId_Ljava_lang_String_Handler ()
		{
			if (cb_setLeadId_Ljava_lang_String_ == null)
				cb_setLeadId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLeadId_Ljava_lang_String_);
			return cb_setLeadId_Ljava_lang_String_;
		}

		static void n_SetLeadId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LeadId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same copy-in and copy-out handling as the other string members.
		/// </summary>
		public virtual unsafe string LeadId {
			[Register ("getLeadId", "()Ljava/lang/String;", "GetGetLeadIdHandler")]
			get {
				const string __id = "getLeadId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLeadId", "(Ljava/lang/String;)V", "GetSetLeadId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLeadId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string whether or not setLeadId threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the withDuration callback. Unlike the setters, its marshal shape
		/// (_JniMarshal_PPL_L) takes one object argument and returns an object instead of void.
		/// </summary>
		static Delegate cb_withDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_withDuration_Ljava_lang_Long_ == null)
				cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDuration_Ljava_lang_Long_);
			return cb_withDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Entry point for Java calls to withDuration. It calls the managed WithDuration and
		/// returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java withDuration and wraps whatever StoreGetInLineOutcome it returns. Whether
		/// that is this same object or a different one is decided by the Java method.
		/// </summary>
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome WithDuration (global::Java.Lang.Long p0)
		{
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject returns an existing wrapper for that Java object or creates one.
				// TransferLocalRef releases the local reference from the call.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java has returned, as in the Duration setter.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withGetinlineFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithGetinlineFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_withGetinlineFailReason_Ljava_lang_String_ == null)
				cb_withGetinlineFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGetinlineFailReason_Ljava_lang_String_);
			return cb_withGetinlineFailReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into managed text, then returns the managed result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_WithGetinlineFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithGetinlineFailReason (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// String variant of the with pattern. The argument is copied into a temporary Java string
		/// for the call.
		/// </summary>
		[Register ("withGetinlineFailReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;", "GetWithGetinlineFailReason_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome WithGetinlineFailReason (string p0)
		{
			const string __id = "withGetinlineFailReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and releases the call's local reference.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string even if withGetinlineFailReason throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withGetinlineSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithGetinlineSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withGetinlineSuccess_Ljava_lang_Boolean_ == null)
				cb_withGetinlineSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGetinlineSuccess_Ljava_lang_Boolean_);
			return cb_withGetinlineSuccess_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the Java Boolean argument without owning it before calling the managed
		/// WithGetinlineSuccess.
		/// </summary>
		static IntPtr n_WithGetinlineSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithGetinlineSuccess (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean variant of the with pattern. A null argument reaches Java as null.
		/// </summary>
		[Register ("withGetinlineSuccess", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;", "GetWithGetinlineSuccess_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome WithGetinlineSuccess (global::Java.Lang.Boolean p0)
		{
			const string __id = "withGetinlineSuccess.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean argument wrapper alive through the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withGetinlineTransId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithGetinlineTransId_Ljava_lang_String_Handler ()
		{
			if (cb_withGetinlineTransId_Ljava_lang_String_ == null)
				cb_withGetinlineTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGetinlineTransId_Ljava_lang_String_);
			return cb_withGetinlineTransId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withGetinlineTransId. It marshals the same way as the other string with
		/// callbacks.
		/// </summary>
		static IntPtr n_WithGetinlineTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithGetinlineTransId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the transaction ID as a temporary Java string and wraps the object the Java method
		/// returns.
		/// </summary>
		[Register ("withGetinlineTransId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;", "GetWithGetinlineTransId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome WithGetinlineTransId (string p0)
		{
			const string __id = "withGetinlineTransId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string once the call has finished or failed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withGetinlineWaitTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithGetinlineWaitTime_Ljava_lang_String_Handler ()
		{
			if (cb_withGetinlineWaitTime_Ljava_lang_String_ == null)
				cb_withGetinlineWaitTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGetinlineWaitTime_Ljava_lang_String_);
			return cb_withGetinlineWaitTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withGetinlineWaitTime. It copies the string in and returns the managed
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithGetinlineWaitTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithGetinlineWaitTime (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the wait-time text to Java unchanged and wraps the returned object.
		/// </summary>
		[Register ("withGetinlineWaitTime", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;", "GetWithGetinlineWaitTime_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome WithGetinlineWaitTime (string p0)
		{
			const string __id = "withGetinlineWaitTime.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withLeadId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLeadId_Ljava_lang_String_Handler ()
		{
			if (cb_withLeadId_Ljava_lang_String_ == null)
				cb_withLeadId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLeadId_Ljava_lang_String_);
			return cb_withLeadId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withLeadId, following the same string-in, object-out marshalling.
		/// </summary>
		static IntPtr n_WithLeadId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithLeadId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends LeadId as a temporary Java string and wraps the result.
		/// </summary>
		[Register ("withLeadId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;", "GetWithLeadId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome WithLeadId (string p0)
		{
			const string __id = "withLeadId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreGetInLineOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string in every outcome.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Per-class member table linking the Java class name to this managed type. Every method ID
		/// lookup and invocation above goes through it. Being static readonly, it is built once,
		/// when the type is initialized.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreGetInLineOutcome", typeof (StoreGetInLineOutcome));
		/// <summary>
		/// Hides the base class_ref so that code in this class gets the Java class reference for
		/// StoreGetInLineOutcome rather than the one for StoreGetInLineEvent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the base peer logic, so inherited members resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this binding's managed type to the base peer logic, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected StoreGetInLineOutcome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreGetInLineOutcome']/constructor[@name='StoreGetInLineOutcome' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StoreGetInLineOutcome () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets a managed subclass drive which
			// Java class is created.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so any
			// callback made during construction can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
