/*
 * Exposes a Java purchase-outcome class to managed code through JNI and lets managed subclasses
 * override its Java methods. Each property and With method looks up a Java method by a
 * name-plus-signature key in the static _members table and calls it virtually, so Java overrides
 * run. Calls in the other direction enter through the static n_ callbacks, which find the managed
 * peer of the Java object and call the same virtual member, so a managed override answers Java
 * callers. The Get…Handler methods named in the Register attributes build those callback delegates
 * on first use and cache them in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// Binds this managed type to the Java class with that JNI name; DoNotGenerateAcw=true stops
	/// the build from producing a Java wrapper for it, because the bound Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome", DoNotGenerateAcw=true)]
	public class InternationalDataPassPurchaseOutcome : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent {
		/// <summary>
		/// Gives other binding code the JNI class handle held by _members, so they can refer to
		/// this Java class without a lookup of their own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes inherited base-class code resolve members against this class's
		/// table instead of the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType hand the base Java.Lang.Object code this class's JNI
		/// class and managed type, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:It accesses a member on 'Java.Lang.Object.Class' that has the 'DynamicallyAccessedMembersAttribute' attribute", Justification = "We're forwarding the UnconditionalSuppressMessageAttribute from the base with the same values because the trimming warning occurs in a different place and needs to be suppressed the same way as it has been in the base constructor.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected InternationalDataPassPurchaseOutcome (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe InternationalDataPassPurchaseOutcome ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and is now activating
			// its managed peer; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class, not
			// just this one. SetHandle must come between the start and finish calls so that
			// FinishCreateInstance has a bound instance to complete, and TransferLocalRef gives
			// the wrapper the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Stays null until the runtime first asks for the getDuration handler, and is then reused.
		/// The static field also keeps the delegate reachable while native code holds a pointer to
		/// it.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Duration getter. The runtime calls it when it
		/// registers natives for a managed subclass, and it wraps n_GetDuration once with
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Java calls this when it invokes getDuration on an object with a managed peer. The peer
		/// is looked up with DoNotTransfer because the Java caller still owns native__this. Reading
		/// Duration goes through the virtual property, so a managed override answers, and the
		/// result is handed back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}
#pragma warning restore 0169

		static Delegate cb_setDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ == null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// The Long argument is wrapped with DoNotTransfer because the local reference belongs to
		/// the Java caller for the length of the call.
		/// </summary>
		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls Java getDuration virtually. TransferLocalRef makes the returned Long
		/// wrapper own the local reference it received.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		public virtual unsafe global::Java.Lang.Long Duration {
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/Long;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a JNI null (IntPtr.Zero); otherwise the raw
					// handle of the existing Long peer is passed, and no new reference is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle sits in __args. KeepAlive stops value from being
					// collected, and its handle freed, before the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getIdpPurchaseFailReason callback, built lazily
		/// like cb_getDuration.
		/// </summary>
		static Delegate cb_getIdpPurchaseFailReason;
#pragma warning disable 0169
		static Delegate GetGetIdpPurchaseFailReasonHandler ()
		{
			if (cb_getIdpPurchaseFailReason == null)
				cb_getIdpPurchaseFailReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpPurchaseFailReason);
			return cb_getIdpPurchaseFailReason;
		}

		/// <summary>
		/// Java has no managed string type. NewString copies the managed result into a new Java
		/// string and returns it as a local reference for the caller.
		/// </summary>
		static IntPtr n_GetIdpPurchaseFailReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IdpPurchaseFailReason);
		}
#pragma warning restore 0169

		static Delegate cb_setIdpPurchaseFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdpPurchaseFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_setIdpPurchaseFailReason_Ljava_lang_String_ == null)
				cb_setIdpPurchaseFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpPurchaseFailReason_Ljava_lang_String_);
			return cb_setIdpPurchaseFailReason_Ljava_lang_String_;
		}

		static void n_SetIdpPurchaseFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string, and DoNotTransfer leaves
			// the argument reference with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IdpPurchaseFailReason = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter copies the returned Java string into a managed string. TransferLocalRef then
		/// releases the local reference, so nothing is left to free by hand.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		public virtual unsafe string IdpPurchaseFailReason {
			[Register ("getIdpPurchaseFailReason", "()Ljava/lang/String;", "GetGetIdpPurchaseFailReasonHandler")]
			get {
				const string __id = "getIdpPurchaseFailReason.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdpPurchaseFailReason", "(Ljava/lang/String;)V", "GetSetIdpPurchaseFailReason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIdpPurchaseFailReason.(Ljava/lang/String;)V";
				// Unlike the Long and Boolean setters, this creates a new Java object, so this
				// method owns the reference. The finally block deletes it whether the call returns
				// or throws, so repeated sets do not fill the JNI local reference table.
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
		/// Cached delegate for the getIdpPurchaseSuccess callback; it is null until
		/// GetGetIdpPurchaseSuccessHandler first runs.
		/// </summary>
		static Delegate cb_getIdpPurchaseSuccess;
#pragma warning disable 0169
		static Delegate GetGetIdpPurchaseSuccessHandler ()
		{
			if (cb_getIdpPurchaseSuccess == null)
				cb_getIdpPurchaseSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpPurchaseSuccess);
			return cb_getIdpPurchaseSuccess;
		}

		/// <summary>
		/// Reads the possibly overridden IdpPurchaseSuccess property of the managed peer and
		/// returns the Boolean to Java as a local handle.
		/// </summary>
		static IntPtr n_GetIdpPurchaseSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IdpPurchaseSuccess);
		}
#pragma warning restore 0169

		static Delegate cb_setIdpPurchaseSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIdpPurchaseSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIdpPurchaseSuccess_Ljava_lang_Boolean_ == null)
				cb_setIdpPurchaseSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpPurchaseSuccess_Ljava_lang_Boolean_);
			return cb_setIdpPurchaseSuccess_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the incoming Java Boolean without taking ownership and assigns it through the
		/// virtual property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetIdpPurchaseSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IdpPurchaseSuccess = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property takes a Java Boolean, not a bool, so it can carry null as well as true and
		/// false. The getter wraps the returned reference and owns it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		public virtual unsafe global::Java.Lang.Boolean IdpPurchaseSuccess {
			[Register ("getIdpPurchaseSuccess", "()Ljava/lang/Boolean;", "GetGetIdpPurchaseSuccessHandler")]
			get {
				const string __id = "getIdpPurchaseSuccess.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdpPurchaseSuccess", "(Ljava/lang/Boolean;)V", "GetSetIdpPurchaseSuccess_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setIdpPurchaseSuccess.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a JNI null, as in the Duration setter. KeepAlive in the finally
					// block then keeps the Boolean peer and its handle alive across the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Holds the delegate for withDuration once the runtime has asked for it, so repeated
		/// registrations reuse one instance.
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
		/// Forwards a Java withDuration call to the managed, possibly overridden WithDuration. The
		/// returned outcome object goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The key decodes as method withDuration, taking a java.lang.Long and returning this
		/// outcome class. The method returns the object Java returns, wrapped as a managed peer
		/// that owns the returned local reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome WithDuration (global::Java.Lang.Long p0)
		{
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withIdpPurchaseFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for withIdpPurchaseFailReason, the same way the
		/// other handlers do.
		/// </summary>
		static Delegate GetWithIdpPurchaseFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_withIdpPurchaseFailReason_Ljava_lang_String_ == null)
				cb_withIdpPurchaseFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpPurchaseFailReason_Ljava_lang_String_);
			return cb_withIdpPurchaseFailReason_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument is copied into a managed string before the managed
		/// WithIdpPurchaseFailReason runs, and the returned outcome becomes a local handle for
		/// Java.
		/// </summary>
		static IntPtr n_WithIdpPurchaseFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithIdpPurchaseFailReason (p0));
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		[Register ("withIdpPurchaseFailReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome;", "GetWithIdpPurchaseFailReason_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome WithIdpPurchaseFailReason (string p0)
		{
			// Makes a Java copy of p0 for the call and deletes that local reference in finally, so
			// it is freed even if the Java method throws.
			const string __id = "withIdpPurchaseFailReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withIdpPurchaseSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for withIdpPurchaseSuccess on first request and returns the cached
		/// instance after that.
		/// </summary>
		static Delegate GetWithIdpPurchaseSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withIdpPurchaseSuccess_Ljava_lang_Boolean_ == null)
				cb_withIdpPurchaseSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpPurchaseSuccess_Ljava_lang_Boolean_);
			return cb_withIdpPurchaseSuccess_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the Boolean argument without ownership, calls the managed WithIdpPurchaseSuccess,
		/// and returns its result to Java as a local handle.
		/// </summary>
		static IntPtr n_WithIdpPurchaseSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithIdpPurchaseSuccess (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the Boolean handle, or JNI null when p0 is null, to Java withIdpPurchaseSuccess
		/// and wraps the returned outcome object. KeepAlive holds p0 until the call completes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		[Register ("withIdpPurchaseSuccess", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome;", "GetWithIdpPurchaseSuccess_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome WithIdpPurchaseSuccess (global::Java.Lang.Boolean p0)
		{
			const string __id = "withIdpPurchaseSuccess.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by every instance and static member above. It binds the JNI class name to this
		/// managed type and resolves and caches method IDs from the name-dot-signature keys. It is
		/// a static initializer, so it exists before class_ref or any constructor reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseOutcome", typeof (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseOutcome));
	}
}

#pragma warning restore 1591
