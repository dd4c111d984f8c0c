/*
 * Wraps a Java object in a .NET class so that .NET code can read and set five string fields on it,
 * and so that Java can call back into managed overrides of those fields. Managed property
 * accessors and the With… methods turn .NET strings into Java strings and invoke the matching Java
 * method through the shared static _members table. The static n_… callbacks run the other way:
 * Java calls them, they find the managed peer, call the managed virtual member and turn the result
 * back into a Java reference. Each callback's delegate is made on first request and kept in a
 * static field. _members is set up once when the type initializes, and every JNI call here goes
 * through it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView", DoNotGenerateAcw=true)]
	public class AlertView : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AnalyticsEventWithPage {
		/// <summary>
		/// Returns the JNI handle of the Java class bound in _members. The new modifier hides the
		/// base class's class_ref, so code in this class resolves against AlertView's Java class
		/// rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI calls use this table, so inherited members look up method IDs on this
			// class's Java type rather than on the base's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the Java.Lang.Object machinery this type's Java class handle. It is read
			// together with ThresholdType, both taken from the same _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass. Both come from one _members instance, so
			// the two values always describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer decides whether
		/// this wrapper takes over javaReference or leaves the caller's reference alone.
		/// </summary>
		protected AlertView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call passes IntPtr.Zero, so the body below decides whether a Java object still
		/// has to be created.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AlertView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached by the time this body runs, the constructor stops
			// here, so a second Java object is not allocated for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
				// GetType() rather than typeof(AlertView) is passed, so a managed subclass gets an
				// instance of its own Java class rather than a plain AlertView.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the local reference from StartCreateInstance. The
				// handle must be set before FinishCreateInstance, which runs the Java constructor
				// on this object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object just allocated, so its
				// fields are initialised before any getter or setter is used.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until the runtime first asks for the getAlertMessage handler. After that the same
		/// delegate is returned on every request.
		/// </summary>
		static Delegate cb_getAlertMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AlertMessage getter. The runtime calls it when it
		/// binds Java's getAlertMessage to managed code for a subclass.
		/// </summary>
		static Delegate GetGetAlertMessageHandler ()
		{
			if (cb_getAlertMessage == null)
				cb_getAlertMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlertMessage);
			return cb_getAlertMessage;
		}

		/// <summary>
		/// Java calls this with its own environment pointer and object reference. It reads
		/// AlertMessage through the virtual property, so a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetAlertMessage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller. The null-forgiving
			// operator assumes the reference always maps to an AlertView peer.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference goes back to Java. A null managed string becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.NewString (__this.AlertMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for Java's setAlertMessage callback, built on first request like
		/// cb_getAlertMessage.
		/// </summary>
		static Delegate cb_setAlertMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlertMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setAlertMessage_Ljava_lang_String_ == null)
				cb_setAlertMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlertMessage_Ljava_lang_String_);
			return cb_setAlertMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setAlertMessage on an object backed by managed code. It converts
		/// the Java string and assigns it through the virtual managed setter.
		/// </summary>
		static void n_SetAlertMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is read without being
			// released. A zero handle comes out as a null string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlertMessage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reading or writing this property calls the Java getter or setter virtually, so a Java
		/// subclass override runs. The value lives on the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe string? AlertMessage {
			[global::Android.Runtime.Register ("getAlertMessage", "()Ljava/lang/String;", "GetGetAlertMessageHandler")]
			get {
				// The "name.signature" key is what _members uses to find and cache the Java method
				// ID. If the Java method is renamed, the key must change with it.
				const string __id = "getAlertMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying it. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAlertMessage", "(Ljava/lang/String;)V", "GetSetAlertMessage_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string for the argument. A null value gives a zero handle,
				// so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument. The pointer is only valid during
					// this call, which is why the array is not kept.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAlertMessage.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The finally block deletes the local reference even if the Java setter
					// throws, so repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getAlertTitle callback. It follows the same make-once rule as the
		/// alert message handlers.
		/// </summary>
		static Delegate cb_getAlertTitle;
#pragma warning disable 0169
		static Delegate GetGetAlertTitleHandler ()
		{
			if (cb_getAlertTitle == null)
				cb_getAlertTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlertTitle);
			return cb_getAlertTitle;
		}

		/// <summary>
		/// Same flow as n_GetAlertMessage, but it reads AlertTitle.
		/// </summary>
		static IntPtr n_GetAlertTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AlertTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setAlertTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlertTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setAlertTitle_Ljava_lang_String_ == null)
				cb_setAlertTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlertTitle_Ljava_lang_String_);
			return cb_setAlertTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a .NET string, leaving the reference with the caller, then
		/// assigns AlertTitle.
		/// </summary>
		static void n_SetAlertTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlertTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by Java getAlertTitle and setAlertTitle. It keeps the same null and
		/// local-reference rules as AlertMessage.
		/// </summary>
		public virtual unsafe string? AlertTitle {
			[global::Android.Runtime.Register ("getAlertTitle", "()Ljava/lang/String;", "GetGetAlertTitleHandler")]
			get {
				const string __id = "getAlertTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAlertTitle", "(Ljava/lang/String;)V", "GetSetAlertTitle_Ljava_lang_String_Handler")]
			set {
				// The argument reference lives only until the finally block below, after the Java
				// setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAlertTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTriggerMessage callback, filled on first request.
		/// </summary>
		static Delegate cb_getTriggerMessage;
#pragma warning disable 0169
		static Delegate GetGetTriggerMessageHandler ()
		{
			if (cb_getTriggerMessage == null)
				cb_getTriggerMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTriggerMessage);
			return cb_getTriggerMessage;
		}

		/// <summary>
		/// Java-to-managed path for getTriggerMessage. It returns a new local Java string, or a
		/// zero handle when the managed value is null.
		/// </summary>
		static IntPtr n_GetTriggerMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TriggerMessage);
		}
#pragma warning restore 0169

		static Delegate cb_setTriggerMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTriggerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setTriggerMessage_Ljava_lang_String_ == null)
				cb_setTriggerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTriggerMessage_Ljava_lang_String_);
			return cb_setTriggerMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setTriggerMessage. The caller keeps ownership of native_p0.
		/// </summary>
		static void n_SetTriggerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggerMessage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored on the Java object through getTriggerMessage and setTriggerMessage. Nothing is
		/// cached on the managed side, so each read crosses JNI.
		/// </summary>
		public virtual unsafe string? TriggerMessage {
			[global::Android.Runtime.Register ("getTriggerMessage", "()Ljava/lang/String;", "GetGetTriggerMessageHandler")]
			get {
				const string __id = "getTriggerMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerMessage", "(Ljava/lang/String;)V", "GetSetTriggerMessage_Ljava_lang_String_Handler")]
			set {
				// The local reference made here is released in finally whether or not the Java
				// call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTriggerMessage.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTriggerSource callback.
		/// </summary>
		static Delegate cb_getTriggerSource;
#pragma warning disable 0169
		static Delegate GetGetTriggerSourceHandler ()
		{
			if (cb_getTriggerSource == null)
				cb_getTriggerSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTriggerSource);
			return cb_getTriggerSource;
		}

		/// <summary>
		/// Reads TriggerSource through the virtual property and hands Java a fresh local string.
		/// </summary>
		static IntPtr n_GetTriggerSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TriggerSource);
		}
#pragma warning restore 0169

		static Delegate cb_setTriggerSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTriggerSource_Ljava_lang_String_Handler ()
		{
			if (cb_setTriggerSource_Ljava_lang_String_ == null)
				cb_setTriggerSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTriggerSource_Ljava_lang_String_);
			return cb_setTriggerSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted Java argument to TriggerSource without releasing the caller's
		/// reference.
		/// </summary>
		static void n_SetTriggerSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggerSource = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Goes through Java getTriggerSource and setTriggerSource. The get/set pairing and cleanup
		/// match the other string properties here.
		/// </summary>
		public virtual unsafe string? TriggerSource {
			[global::Android.Runtime.Register ("getTriggerSource", "()Ljava/lang/String;", "GetGetTriggerSourceHandler")]
			get {
				const string __id = "getTriggerSource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerSource", "(Ljava/lang/String;)V", "GetSetTriggerSource_Ljava_lang_String_Handler")]
			set {
				// A null value passes as a zero handle, which the Java setter receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTriggerSource.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTriggerType callback.
		/// </summary>
		static Delegate cb_getTriggerType;
#pragma warning disable 0169
		static Delegate GetGetTriggerTypeHandler ()
		{
			if (cb_getTriggerType == null)
				cb_getTriggerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTriggerType);
			return cb_getTriggerType;
		}

		/// <summary>
		/// Returns TriggerType to Java as a new local reference. A null managed value returns a
		/// zero handle.
		/// </summary>
		static IntPtr n_GetTriggerType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TriggerType);
		}
#pragma warning restore 0169

		static Delegate cb_setTriggerType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTriggerType_Ljava_lang_String_Handler ()
		{
			if (cb_setTriggerType_Ljava_lang_String_ == null)
				cb_setTriggerType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTriggerType_Ljava_lang_String_);
			return cb_setTriggerType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument and assigns TriggerType through the virtual setter.
		/// </summary>
		static void n_SetTriggerType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggerType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The last of the five string properties. Values pass through Java getTriggerType and
		/// setTriggerType in the same way as the others.
		/// </summary>
		public virtual unsafe string? TriggerType {
			[global::Android.Runtime.Register ("getTriggerType", "()Ljava/lang/String;", "GetGetTriggerTypeHandler")]
			get {
				const string __id = "getTriggerType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerType", "(Ljava/lang/String;)V", "GetSetTriggerType_Ljava_lang_String_Handler")]
			set {
				// The argument reference is deleted in finally after the Java setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTriggerType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's withAlertMessage callback. Its delegate type takes one object
		/// argument and returns an object, unlike the setters, which return void.
		/// </summary>
		static Delegate cb_withAlertMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAlertMessage_Ljava_lang_String_Handler ()
		{
			if (cb_withAlertMessage_Ljava_lang_String_ == null)
				cb_withAlertMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAlertMessage_Ljava_lang_String_);
			return cb_withAlertMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the managed WithAlertMessage, which may be overridden. ToLocalJniHandle gives Java
		/// a new local reference to the result, or a zero handle when the result is null.
		/// </summary>
		static IntPtr n_WithAlertMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.WithAlertMessage (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// The Java method returns an AlertView, so callers can chain calls, for example
		/// WithAlertMessage(m)?.WithAlertTitle(t).
		/// </summary>
		[global::Android.Runtime.Register ("withAlertMessage", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;", "GetWithAlertMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView? WithAlertMessage (string? p0)
		{
			const string __id = "withAlertMessage.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference. If that Java object
				// already has a managed peer, that peer is returned instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here. The returned reference now belongs
				// to the wrapper built by GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withAlertTitle callback, created once on first request.
		/// </summary>
		static Delegate cb_withAlertTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAlertTitle_Ljava_lang_String_Handler ()
		{
			if (cb_withAlertTitle_Ljava_lang_String_ == null)
				cb_withAlertTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAlertTitle_Ljava_lang_String_);
			return cb_withAlertTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withAlertTitle. The argument is read without taking ownership,
		/// and the result comes back as a local reference.
		/// </summary>
		static IntPtr n_WithAlertTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.WithAlertTitle (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// Passes p0 to Java withAlertTitle and wraps the AlertView it returns. Whether that is
		/// this object depends on the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("withAlertTitle", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;", "GetWithAlertTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView? WithAlertTitle (string? p0)
		{
			const string __id = "withAlertTitle.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to the wrapper, so it is not
				// deleted in the finally block.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withTriggerMessage callback.
		/// </summary>
		static Delegate cb_withTriggerMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithTriggerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_withTriggerMessage_Ljava_lang_String_ == null)
				cb_withTriggerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTriggerMessage_Ljava_lang_String_);
			return cb_withTriggerMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the managed WithTriggerMessage and converts its AlertView result to a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_WithTriggerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.WithTriggerMessage (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// Sends p0 as a Java string to withTriggerMessage and wraps the result. A null p0 goes as
		/// a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("withTriggerMessage", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;", "GetWithTriggerMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView? WithTriggerMessage (string? p0)
		{
			const string __id = "withTriggerMessage.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when the Java call throws. Without this,
				// chained calls would pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withTriggerSource callback.
		/// </summary>
		static Delegate cb_withTriggerSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithTriggerSource_Ljava_lang_String_Handler ()
		{
			if (cb_withTriggerSource_Ljava_lang_String_ == null)
				cb_withTriggerSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTriggerSource_Ljava_lang_String_);
			return cb_withTriggerSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withTriggerSource. It follows the same ownership rules as the
		/// other With… callbacks.
		/// </summary>
		static IntPtr n_WithTriggerSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.WithTriggerSource (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// Chaining form of setting the trigger source. The value is passed to Java
		/// withTriggerSource, which returns an AlertView.
		/// </summary>
		[global::Android.Runtime.Register ("withTriggerSource", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;", "GetWithTriggerSource_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView? WithTriggerSource (string? p0)
		{
			const string __id = "withTriggerSource.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument's local reference. The result is owned by the wrapper
				// returned above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withTriggerType callback.
		/// </summary>
		static Delegate cb_withTriggerType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithTriggerType_Ljava_lang_String_Handler ()
		{
			if (cb_withTriggerType_Ljava_lang_String_ == null)
				cb_withTriggerType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTriggerType_Ljava_lang_String_);
			return cb_withTriggerType_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the managed WithTriggerType and returns a local reference to its result, or a zero
		/// handle for null.
		/// </summary>
		static IntPtr n_WithTriggerType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.WithTriggerType (p0));
		}
#pragma warning restore 0169
		/// <summary>
		/// Passes the trigger type to Java withTriggerType and returns the wrapped AlertView it
		/// produces.
		/// </summary>
		[global::Android.Runtime.Register ("withTriggerType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;", "GetWithTriggerType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView? WithTriggerType (string? p0)
		{
			const string __id = "withTriggerType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the other With… methods, ownership of the returned reference moves to the
				// wrapper from GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AlertView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every property, method, constructor and
		/// threshold member above reads it, and as a static readonly initializer it is set before
		/// any of them runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AlertView", typeof (AlertView));
	}
}
