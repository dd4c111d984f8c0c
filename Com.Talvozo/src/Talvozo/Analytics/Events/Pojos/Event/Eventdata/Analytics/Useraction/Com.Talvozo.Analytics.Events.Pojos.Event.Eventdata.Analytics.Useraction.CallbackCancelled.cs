/*
 * Exposes a Java analytics event object to .NET through JNI, holding two strings, an appointment
 * id and a cancel reason, each with a getter/setter property and a with-method that returns a
 * CallbackCancelled. Calls from C# go out through _members, which finds each Java method by its
 * name-and-signature string and invokes it on this object's Java peer. Calls from Java into
 * managed overrides come back through the static n_ methods, whose delegates the Get...Handler
 * methods named in each Register attribute build on first use. Strings cross as JNI local
 * references, which are created and freed around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/CallbackCancelled", DoNotGenerateAcw=true)]
	public partial class CallbackCancelled : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage {

		/// <summary>
		/// Holds the JNI class name and managed type of this class; every member below resolves its
		/// Java class and method IDs through it, so the class name must match the Java side
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/CallbackCancelled", typeof (CallbackCancelled));

		/// <summary>
		/// Hides the base class's class_ref, so code in this class gets this Java class's handle
		/// rather than the handle of AnalyticsEventWithPage.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that member lookups made by the inherited Java.Lang.Object code run
		/// against this class, not the base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the Java.Lang.Object base the Java class handle and
		/// managed type of this level of the hierarchy.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CallbackCancelled (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/constructor[@name='CallbackCancelled' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CallbackCancelled () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means this managed object is being attached to a Java instance that
			// already exists, so the steps below would create and bind a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() instead of typeof(CallbackCancelled) lets a managed subclass have
			// its own Java class allocated in place of this one.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java ()V constructor, so a
			// call from that constructor back into managed code can already find this object;
			// TransferLocalRef hands the local reference to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAppointmentId, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getAppointmentId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this only by the name given in the getter's Register attribute, so
		/// the compiler sees no caller; JNINativeWrapper.CreateDelegate wraps n_GetAppointmentId so
		/// managed exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetGetAppointmentIdHandler ()
		{
			if (cb_getAppointmentId == null)
				cb_getAppointmentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppointmentId);
			return cb_getAppointmentId;
		}

		static IntPtr n_GetAppointmentId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the virtual property
			// call then reaches any managed override of AppointmentId.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference; a null AppointmentId becomes IntPtr.Zero, which
			// is a Java null.
			return JNIEnv.NewString (__this.AppointmentId);
		}
#pragma warning restore 0169

		static Delegate cb_setAppointmentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppointmentId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppointmentId_Ljava_lang_String_ == null)
				cb_setAppointmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppointmentId_Ljava_lang_String_);
			return cb_setAppointmentId_Ljava_lang_String_;
		}

		static void n_SetAppointmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without taking its reference; a Java null gives a C# null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppointmentId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is stored on the managed side: every read or write makes one JNI call to the
		/// Java getter or setter.
		/// </summary>
		public virtual unsafe string AppointmentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/method[@name='getAppointmentId' and count(parameter)=0]"
			[Register ("getAppointmentId", "()Ljava/lang/String;", "GetGetAppointmentIdHandler")]
			get {
				// Name plus JNI signature, used by _members as the key to find the Java method; it
				// must match the Java declaration exactly.
				const string __id = "getAppointmentId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the returned local reference after
				// copying it, so repeated reads leave no references behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/method[@name='setAppointmentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppointmentId", "(Ljava/lang/String;)V", "GetSetAppointmentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppointmentId.(Ljava/lang/String;)V";
				// A null value gives IntPtr.Zero, so the Java setter receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, released when the setter returns, so a call
					// needs no heap allocation for its arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so the reference created by NewString
					// is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getCancelReason, built once as for
		/// getAppointmentId.
		/// </summary>
		static Delegate cb_getCancelReason;
#pragma warning disable 0169
		static Delegate GetGetCancelReasonHandler ()
		{
			if (cb_getCancelReason == null)
				cb_getCancelReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCancelReason);
			return cb_getCancelReason;
		}

		static IntPtr n_GetCancelReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null CancelReason reaches Java as a null reference.
			return JNIEnv.NewString (__this.CancelReason);
		}
#pragma warning restore 0169

		static Delegate cb_setCancelReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCancelReason_Ljava_lang_String_Handler ()
		{
			if (cb_setCancelReason_Ljava_lang_String_ == null)
				cb_setCancelReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCancelReason_Ljava_lang_String_);
			return cb_setCancelReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when it invokes setCancelReason on an object whose managed side
		/// overrides it; the string is copied without taking its reference.
		/// </summary>
		static void n_SetCancelReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelReason = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same round trip as AppointmentId, going to the Java getCancelReason and
		/// setCancelReason methods.
		/// </summary>
		public virtual unsafe string CancelReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/method[@name='getCancelReason' and count(parameter)=0]"
			[Register ("getCancelReason", "()Ljava/lang/String;", "GetGetCancelReasonHandler")]
			get {
				const string __id = "getCancelReason.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/method[@name='setCancelReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCancelReason", "(Ljava/lang/String;)V", "GetSetCancelReason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCancelReason.(Ljava/lang/String;)V";
				// The local reference created here is deleted in the finally block whether or not
				// the call throws.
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
		/// Delegate for Java-to-managed calls of withAppointmentId, built once on first request.
		/// </summary>
		static Delegate cb_withAppointmentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAppointmentId_Ljava_lang_String_Handler ()
		{
			if (cb_withAppointmentId_Ljava_lang_String_ == null)
				cb_withAppointmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAppointmentId_Ljava_lang_String_);
			return cb_withAppointmentId_Ljava_lang_String_;
		}

		static IntPtr n_WithAppointmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of WithAppointmentId handles calls that
			// come from Java.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __ret = __this.WithAppointmentId (p0);
			// Java gets a fresh local reference to the result's peer, or IntPtr.Zero when the
			// result is null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/method[@name='withAppointmentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAppointmentId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/CallbackCancelled;", "GetWithAppointmentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled WithAppointmentId (string p0)
		{
			const string __id = "withAppointmentId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/CallbackCancelled;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Callers get whatever object Java returns, which may or may not be this instance;
				// GetObject finds or creates its wrapper and takes over the local reference.
				global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __retval = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Frees only the argument string; __retval already owns its own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of withCancelReason, built once on first request.
		/// </summary>
		static Delegate cb_withCancelReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCancelReason_Ljava_lang_String_Handler ()
		{
			if (cb_withCancelReason_Ljava_lang_String_ == null)
				cb_withCancelReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCancelReason_Ljava_lang_String_);
			return cb_withCancelReason_Ljava_lang_String_;
		}

		static IntPtr n_WithCancelReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __ret = __this.WithCancelReason (p0);
			// The result goes back to Java as a new local reference; a null result becomes
			// IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='CallbackCancelled']/method[@name='withCancelReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCancelReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/CallbackCancelled;", "GetWithCancelReason_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled WithCancelReason (string p0)
		{
			const string __id = "withCancelReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/CallbackCancelled;";
			// A null p0 gives IntPtr.Zero, so the Java method receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in WithAppointmentId, the Java result is wrapped and returned, and that
				// object may differ from this one.
				global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled __retval = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.CallbackCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
