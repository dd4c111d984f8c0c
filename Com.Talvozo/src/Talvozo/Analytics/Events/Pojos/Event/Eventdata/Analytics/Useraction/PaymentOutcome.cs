/*
 * Lets managed code drive a Java object that holds four nullable values: a Long duration, a
 * Boolean success flag and two strings. It reads and sets them through properties and through
 * chaining with-methods that return a PaymentOutcome. Every managed member forwards to Java
 * through the static _members table, keyed by a method name plus JNI signature, converting handles
 * and strings on the way in and out. Each member is paired with a static n_ callback and a lazily
 * cached delegate, named in its Register attribute, so that Java calls can reach a managed
 * subclass that overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type itself,
	/// because the Java class named here already exists; the name must match the one given to
	/// _members.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome", DoNotGenerateAcw=true)]
	public class PaymentOutcome : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent {

		/// <summary>
		/// Returns the JNI handle of the Java class held by _members; `new` hides the base class's
		/// class_ref, so each bound class exposes its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back this class's own _members lets the shared invocation helpers resolve method
		/// IDs against this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref, so anything that checks against the
		/// threshold treats this class as the boundary between this bound type and managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the type registered in _members, namely
		/// typeof(PaymentOutcome).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed, for example
		/// when GetObject wraps a returned handle; transfer says whether this peer takes over the
		/// JNI reference.
		/// </summary>
		protected PaymentOutcome (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing IntPtr.Zero with DoNotTransfer to the base gives an empty peer; the Java object
		/// is only created in the body below.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PaymentOutcome () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor; StartCreateInstance and
			// FinishCreateInstance both use it to find the constructor.
			const string __id = "()V";

			// A non-zero handle here means the Java side already made this object and is only
			// activating its managed peer, so creating a second Java instance would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed, not typeof(PaymentOutcome), so a managed subclass
				// gets an instance of its own Java class rather than of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference to this peer, which takes ownership
				// of it, so the caller does not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor on the object that was just allocated; the handle
				// must already be set, since the call is made through this.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// The method named as the connector in the getter's Register attribute; the runtime calls
		/// it when it binds native methods for a Java class that overrides getDuration.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			// Builds the wrapper once and reuses it. JNINativeWrapper.CreateDelegate wraps
			// n_GetDuration so that a managed exception is passed on to the Java side instead of
			// escaping across the native boundary.
			if (cb_getDuration is null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point for Java calls to getDuration. It looks up the managed peer of native__this
		/// without taking its reference, reads Duration (which may be an override), and returns a
		/// new local reference; a null Long gives a Java null.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as cb_getDuration, here for the setDuration callback.
		/// </summary>
		static Delegate? cb_setDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_setDuration_Ljava_lang_Long_ is null)
				cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
			return cb_setDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java-to-managed path for setDuration. Neither incoming handle is owned here, hence
		/// DoNotTransfer for both.
		/// </summary>
		static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument yields a null Long, so a null duration reaches the setter as
			// is.
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long? Duration {
			// The string names the connector the runtime uses to route Java calls into a managed
			// override of this getter.
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				// The key under which _members caches the JNI method ID: the Java method name, a
				// dot, then its descriptor, here no arguments returning java.lang.Long.
				const string __id = "getDuration.()Ljava/lang/Long;";
				try {
					// For an instance of exactly this type the call dispatches virtually; for a
					// managed subclass it is made non-virtually against this class, so an override
					// that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject consume and free the returned local
					// reference; a null Java result becomes null here.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter passes the Long's handle straight through; a Long is used rather than
			// long so that null can be sent as a Java null.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setDuration.(Ljava/lang/Long;)V";
				try {
					// One argument slot on the stack; it only lives until the setter returns,
					// which is long enough for the synchronous JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Long reachable until the call has finished, so its handle
					// cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPaymentFailReason callback; it is filled on first request,
		/// like the other cb_ fields.
		/// </summary>
		static Delegate? cb_getPaymentFailReason;
#pragma warning disable 0169
		static Delegate GetGetPaymentFailReasonHandler ()
		{
			if (cb_getPaymentFailReason is null)
				cb_getPaymentFailReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentFailReason);
			return cb_getPaymentFailReason;
		}

		/// <summary>
		/// Converts the managed string into a new Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetPaymentFailReason (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString ( global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.PaymentFailReason);
		}
#pragma warning restore 0169

		static Delegate? cb_setPaymentFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentFailReason_Ljava_lang_String_ is null)
				cb_setPaymentFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentFailReason_Ljava_lang_String_);
			return cb_setPaymentFailReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles a Java call to setPaymentFailReason by copying the Java string into a managed
		/// string and assigning it to the property.
		/// </summary>
		static void n_SetPaymentFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the text without deleting the caller's reference; a Java null
			// gives a null string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentFailReason = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='getPaymentFailReason' and count(parameter)=0]"
		public virtual unsafe string? PaymentFailReason {
			// Connector name used when a managed subclass overrides this getter.
			[Register ("getPaymentFailReason", "()Ljava/lang/String;", "GetGetPaymentFailReasonHandler")]
			get {
				const string __id = "getPaymentFailReason.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the text into a managed string and, under TransferLocalRef,
					// frees the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Strings have no managed peer with a handle, so this setter builds a temporary Java
			// string instead of using KeepAlive.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[Register ("setPaymentFailReason", "(Ljava/lang/String;)V", "GetSetPaymentFailReason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentFailReason.(Ljava/lang/String;)V";
				// Makes a Java string local reference from value; it is owned here and must be
				// deleted below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even if the Java call throws,
					// which keeps the thread's limited local reference table from filling up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPaymentSucceeded callback.
		/// </summary>
		static Delegate? cb_getPaymentSucceeded;
#pragma warning disable 0169
		static Delegate GetGetPaymentSucceededHandler ()
		{
			if (cb_getPaymentSucceeded is null)
				cb_getPaymentSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentSucceeded);
			return cb_getPaymentSucceeded;
		}

		/// <summary>
		/// Returns the managed property as a fresh local reference; a null Boolean reaches Java as
		/// null, not as false.
		/// </summary>
		static IntPtr n_GetPaymentSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.PaymentSucceeded);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPaymentSucceeded callback.
		/// </summary>
		static Delegate? cb_setPaymentSucceeded_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetPaymentSucceeded_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPaymentSucceeded_Ljava_lang_Boolean_ is null)
				cb_setPaymentSucceeded_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentSucceeded_Ljava_lang_Boolean_);
			return cb_setPaymentSucceeded_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed path for setPaymentSucceeded; it mirrors the duration setter but with a
		/// Boolean argument.
		/// </summary>
		static void n_SetPaymentSucceeded_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Boolean is the boxed Java type, so a Java null stays null rather than being read as
			// false.
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PaymentSucceeded = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='getPaymentSucceeded' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean? PaymentSucceeded {
			// Connector name for overriding this getter from a managed subclass.
			[Register ("getPaymentSucceeded", "()Ljava/lang/Boolean;", "GetGetPaymentSucceededHandler")]
			get {
				const string __id = "getPaymentSucceeded.()Ljava/lang/Boolean;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over and frees the returned local reference and wraps the Java
					// Boolean; a Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Same handle passing and KeepAlive pattern as the Duration setter.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[Register ("setPaymentSucceeded", "(Ljava/lang/Boolean;)V", "GetSetPaymentSucceeded_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setPaymentSucceeded.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null becomes IntPtr.Zero, so clearing the flag from managed code sends a
					// Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Boolean peer alive past the JNI call that reads its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPaymentTransId callback.
		/// </summary>
		static Delegate? cb_getPaymentTransId;
#pragma warning disable 0169
		static Delegate GetGetPaymentTransIdHandler ()
		{
			if (cb_getPaymentTransId is null)
				cb_getPaymentTransId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentTransId);
			return cb_getPaymentTransId;
		}

		/// <summary>
		/// Hands the managed string back to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetPaymentTransId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString ( global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.PaymentTransId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPaymentTransId callback.
		/// </summary>
		static Delegate? cb_setPaymentTransId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentTransId_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentTransId_Ljava_lang_String_ is null)
				cb_setPaymentTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentTransId_Ljava_lang_String_);
			return cb_setPaymentTransId_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles a Java call to setPaymentTransId by copying the Java string into a managed
		/// string and assigning it to the property.
		/// </summary>
		static void n_SetPaymentTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming string is copied, not owned, so its reference is left for the caller to
			// release.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentTransId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='getPaymentTransId' and count(parameter)=0]"
		public virtual unsafe string? PaymentTransId {
			// Connector name for overriding this getter.
			[Register ("getPaymentTransId", "()Ljava/lang/String;", "GetGetPaymentTransIdHandler")]
			get {
				const string __id = "getPaymentTransId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result into a managed string and frees the local reference; a
					// Java null becomes a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the transaction id as a temporary Java string that lives only for this call.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimming warning is annoying. It's accounted for by `[BaseTypeRequired]`; see https://github.com/xamarin/xamarin-android/pull/7289 for info.")]
		[Register ("setPaymentTransId", "(Ljava/lang/String;)V", "GetSetPaymentTransId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentTransId.(Ljava/lang/String;)V";
				// value may be null; its local reference is still deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string so that repeated assignments do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withDuration callback, whose Java return value is an object.
		/// </summary>
		static Delegate? cb_withDuration_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
		{
			if (cb_withDuration_Ljava_lang_Long_ is null)
				cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDuration_Ljava_lang_Long_);
			return cb_withDuration_Ljava_lang_Long_;
		}

		/// <summary>
		/// Runs the managed WithDuration, which may be an override, and converts the resulting
		/// PaymentOutcome to a local reference for the Java caller.
		/// </summary>
		static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.WithDuration (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;", "GetWithDuration_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome? WithDuration (global::Java.Lang.Long? p0)
		{
			// The descriptor takes a java.lang.Long and returns this Java class, which is why the
			// result below is wrapped as a PaymentOutcome.
			const string __id = "withDuration.(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null duration is passed as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps whatever object Java returns; if that object already has a managed peer,
				// GetObject finds and returns it rather than building another.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the JNI call is done, as in the Duration setter.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withPaymentFailReason callback.
		/// </summary>
		static Delegate? cb_withPaymentFailReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentFailReason_Ljava_lang_String_ is null)
				cb_withPaymentFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentFailReason_Ljava_lang_String_);
			return cb_withPaymentFailReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument to a managed string, calls the managed method and returns its
		/// result as a local reference.
		/// </summary>
		static IntPtr n_WithPaymentFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.WithPaymentFailReason (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='withPaymentFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentFailReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;", "GetWithPaymentFailReason_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome? WithPaymentFailReason (string? p0)
		{
			// The descriptor takes a java.lang.String and returns this Java class.
			const string __id = "withPaymentFailReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;";
			// The temporary Java string is owned here and is freed in finally whether or not the
			// call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference; a null result from Java gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withPaymentSucceeded callback.
		/// </summary>
		static Delegate? cb_withPaymentSucceeded_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithPaymentSucceeded_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withPaymentSucceeded_Ljava_lang_Boolean_ is null)
				cb_withPaymentSucceeded_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentSucceeded_Ljava_lang_Boolean_);
			return cb_withPaymentSucceeded_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed path for withPaymentSucceeded; the Boolean argument may be null.
		/// </summary>
		static IntPtr n_WithPaymentSucceeded_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.WithPaymentSucceeded (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='withPaymentSucceeded' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withPaymentSucceeded", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;", "GetWithPaymentSucceeded_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome? WithPaymentSucceeded (global::Java.Lang.Boolean? p0)
		{
			// The descriptor takes a java.lang.Boolean and returns this Java class.
			const string __id = "withPaymentSucceeded.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null flag becomes IntPtr.Zero, so Java receives null rather than false.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean peer alive until its handle has been used.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withPaymentTransId callback.
		/// </summary>
		static Delegate? cb_withPaymentTransId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentTransId_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentTransId_Ljava_lang_String_ is null)
				cb_withPaymentTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentTransId_Ljava_lang_String_);
			return cb_withPaymentTransId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withPaymentTransId; it returns the managed result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_WithPaymentTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.WithPaymentTransId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentOutcome']/method[@name='withPaymentTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentTransId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;", "GetWithPaymentTransId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome? WithPaymentTransId (string? p0)
		{
			// The descriptor takes a java.lang.String and returns this Java class.
			const string __id = "withPaymentTransId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome;";
			// Builds the Java string argument; it may be null when p0 is null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type once, when the type is initialised. Every
		/// method-ID lookup, class_ref and both threshold properties read from it, so the class
		/// name must match the one in the Register attribute on the class.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentOutcome", typeof (PaymentOutcome));
	}
}
