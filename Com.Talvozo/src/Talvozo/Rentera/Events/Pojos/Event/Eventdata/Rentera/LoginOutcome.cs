/*
 * Exposes a Java login-result object to managed code with three nullable properties (a boxed Long
 * duration, a fail-reason string and a boxed Boolean success flag) and three chainable With
 * methods, each forwarded to the matching Java method through the JNI member table in _members.
 * Calls flow in two directions. Managed getters, setters and With methods invoke the Java virtual
 * method by its JNI signature. The static n_ callbacks, reached through lazily cached delegates
 * named in each Register attribute, let Java call back into a managed subclass override. Each
 * setter and With method either keeps its managed argument alive until the Java call ends, or
 * creates and then deletes a local string reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera {

	/// <summary>
	/// The JNI name binds this type to the existing Java class of that name. DoNotGenerateAcw keeps
	/// the build from emitting a Java wrapper class for it, because the Java side already supplies
	/// one.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome", DoNotGenerateAcw=true)]
	public class LoginOutcome : Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent {

		/// <summary>
		/// Resolves the Java class from its JNI name and caches the method IDs looked up by the
		/// __id strings below. Every property, With method and constructor in this class goes
		/// through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome", typeof (LoginOutcome));

		/// <summary>
		/// Declared new so that LoginOutcome.class_ref yields this class's JNI handle instead of
		/// the one LoginEvent exposes under the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// These three overrides report this class's member table, Java class and managed type, so
		/// base-class code binds to LoginOutcome rather than LoginEvent when it handles an instance
		/// of this type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created; transfer tells the
		/// base class whether this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected LoginOutcome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getDuration callback; it is null until first
		/// requested and is reused after that.
		/// </summary>
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Duration getter; the runtime calls it when Java
		/// needs a native method to call back into a managed override of Duration.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Runs when Java calls getDuration on an object backed by managed code. It finds the
		/// managed wrapper for native__this without taking ownership of that reference, reads
		/// Duration so that any override runs, and returns a new local reference for the JNI caller
		/// to own.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}
#pragma warning restore 0169

		static Delegate? cb_setDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ == null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// DoNotTransfer on both lookups leaves the this and argument references with the JNI
		/// caller, which still owns them after this returns.
		/// </summary>
		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Long? Duration {
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/Long;";

				// Calls Java getDuration with no arguments. TransferLocalRef hands the returned
				// local reference to the wrapper so it is released with it, and a null Java result
				// comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as the zero handle, which Java receives as null;
					// otherwise the wrapper's own handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Once only the raw handle sits in __args, nothing else refers to value.
					// Without KeepAlive the collector could finalize the wrapper and release its
					// Java object before InvokeVirtualVoidMethod returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getLoginFailReason;
#pragma warning disable 0169
		static Delegate GetGetLoginFailReasonHandler ()
		{
			if (cb_getLoginFailReason == null)
				cb_getLoginFailReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginFailReason);
			return cb_getLoginFailReason;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and hands that local reference to the
		/// JNI caller.
		/// </summary>
		static IntPtr n_GetLoginFailReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LoginFailReason);
		}
#pragma warning restore 0169

		static Delegate? cb_setLoginFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLoginFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_setLoginFailReason_Ljava_lang_String_ == null)
				cb_setLoginFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoginFailReason_Ljava_lang_String_);
			return cb_setLoginFailReason_Ljava_lang_String_;
		}

		static void n_SetLoginFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string, so the setter sees a .NET
			// string while the argument reference stays with the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoginFailReason = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? LoginFailReason {
			[Register ("getLoginFailReason", "()Ljava/lang/String;", "GetGetLoginFailReasonHandler")]
			get {
				const string __id = "getLoginFailReason.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java string is copied into a managed string, and under
				// TransferLocalRef its local reference is released straight after.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLoginFailReason", "(Ljava/lang/String;)V", "GetSetLoginFailReason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLoginFailReason.(Ljava/lang/String;)V";
				// NewString makes a local reference that this setter owns. The finally deletes it
				// even if the Java call throws, so repeated sets do not pile up local references.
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

		static Delegate? cb_getLoginSucceeded;
#pragma warning disable 0169
		static Delegate GetGetLoginSucceededHandler ()
		{
			if (cb_getLoginSucceeded == null)
				cb_getLoginSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginSucceeded);
			return cb_getLoginSucceeded;
		}

		/// <summary>
		/// Follows the same pattern as n_GetDuration but returns the boxed Java Boolean from
		/// LoginSucceeded.
		/// </summary>
		static IntPtr n_GetLoginSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoginSucceeded);
		}
#pragma warning restore 0169

		static Delegate? cb_setLoginSucceeded_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetLoginSucceeded_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setLoginSucceeded_Ljava_lang_Boolean_ == null)
				cb_setLoginSucceeded_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoginSucceeded_Ljava_lang_Boolean_);
			return cb_setLoginSucceeded_Ljava_lang_Boolean_;
		}

		static void n_SetLoginSucceeded_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoginSucceeded = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Boolean? LoginSucceeded {
			[Register ("getLoginSucceeded", "()Ljava/lang/Boolean;", "GetGetLoginSucceededHandler")]
			get {
				const string __id = "getLoginSucceeded.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLoginSucceeded", "(Ljava/lang/Boolean;)V", "GetSetLoginSucceeded_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setLoginSucceeded.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Because Java Boolean is an object type, a null value reaches Java as a null
					// Boolean, which is distinct from Boolean false.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginOutcome']/constructor[@name='LoginOutcome' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LoginOutcome () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A non-zero Handle means a Java object is already bound to this wrapper, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type from GetType(), so a managed subclass
			// gets its own Java class. SetHandle takes over the local reference before
			// FinishCreateInstance completes construction, so the wrapper is already bound when
			// that runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_withDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_withDuration_Ljava_lang_Long_ == null)
				cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDuration_Ljava_lang_Long_);
			return cb_withDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java-side entry for withDuration. It runs the managed WithDuration, which an override
		/// may replace, and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome? __ret = __this.WithDuration (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginOutcome']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome? WithDuration (global::Java.Lang.Long? p0)
		{
			// Calls Java withDuration with one boxed Long and wraps the LoginOutcome that Java
			// hands back; a null reply gives null.
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call has used its handle, as in the Duration
				// setter.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_withLoginFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLoginFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_withLoginFailReason_Ljava_lang_String_ == null)
				cb_withLoginFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLoginFailReason_Ljava_lang_String_);
			return cb_withLoginFailReason_Ljava_lang_String_;
		}

		static IntPtr n_WithLoginFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is copied into a managed string before WithLoginFailReason runs.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome? __ret = __this.WithLoginFailReason (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginOutcome']/method[@name='withLoginFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withLoginFailReason", "(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome;", "GetWithLoginFailReason_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome? WithLoginFailReason (string?

 p0)
		{
			const string __id = "withLoginFailReason.(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome;";
			// This call owns the Java string made here, and the finally deletes it once
			// withLoginFailReason has returned or thrown.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_withLoginSucceeded_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithLoginSucceeded_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withLoginSucceeded_Ljava_lang_Boolean_ == null)
				cb_withLoginSucceeded_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLoginSucceeded_Ljava_lang_Boolean_);
			return cb_withLoginSucceeded_Ljava_lang_Boolean_;
		}

		static IntPtr n_WithLoginSucceeded_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome? __ret = __this.WithLoginSucceeded (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginOutcome']/method[@name='withLoginSucceeded' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withLoginSucceeded", "(Ljava/lang/Boolean;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome;", "GetWithLoginSucceeded_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome? WithLoginSucceeded (global::Java.Lang.Boolean? p0)
		{
			// Same shape as WithDuration, but passes a boxed Boolean; a null p0 goes to Java as
			// null.
			const string __id = "withLoginSucceeded.(Ljava/lang/Boolean;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
