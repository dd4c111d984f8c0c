/*
 * Exposes a Java object holding six values (AppointmentId, CallTopic, PresentedTimeSlots,
 * ScheduleSuccess, ScheduledMsisdn, SelectedSlot) to .NET, with every value stored on the Java
 * side. Each property accessor and each With method turns its argument into a JNI reference and
 * calls the Java method named in its id string through the shared _members table. It then converts
 * the result back and releases any local reference it created. For calls from Java into .NET, each
 * Register attribute names a handler getter that lazily builds a delegate around a static n_
 * method. That method finds the managed wrapper for the Java object and forwards to the virtual
 * member, so a managed override can answer calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
	/// <java-name>
	/// com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback", DoNotGenerateAcw=true)]
	public class ScheduleCallback : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AnalyticsEventWithPage {
		/// <summary>
		/// JNI class handle of the Java class this type wraps, read from _members. The new modifier
		/// hides the parent's class_ref, so code here resolves this Java class rather than the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes base-class invocations that go through
		/// JniPeerMembers resolve methods against this Java class instead of the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding's level in the hierarchy. From them
		/// the runtime can tell whether an instance is exactly this type or a managed subclass of
		/// it, which affects how virtual Java methods are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed peer type recorded in _members is ScheduleCallback itself, so an instance of
		/// a managed subclass reports a different GetType() than this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a Java reference
		/// reaches managed code without a live wrapper, and transfer says whether the new wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ScheduleCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/constructor[@name='ScheduleCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScheduleCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor has already run with IntPtr.Zero. If Handle is nonzero after
			// that, a Java peer is already bound to this instance, and creating a second Java
			// object here would leave one of them detached.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the no-argument signature "()V".
			// Passing GetType() rather than this class lets a managed subclass get its own Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before the Java constructor runs, so any call from that
			// constructor back into managed code can find this wrapper. TransferLocalRef makes the
			// wrapper take ownership of the local reference it was given.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object whose handle was just stored. The order
			// Start, SetHandle, Finish must be kept, or constructor callbacks would reach a
			// wrapper with no handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for getAppointmentId. It is built on the first request and returned from
		/// then on, so the handler getter normally allocates it only once.
		/// </summary>
		static Delegate cb_getAppointmentId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the AppointmentId getter. The
		/// runtime looks it up by that name when a managed subclass overrides the getter, so no
		/// direct caller exists in C# and warning 0169 is silenced around it.
		/// </summary>
		static Delegate GetGetAppointmentIdHandler ()
		{
			// The cast to _JniMarshal_PP_L fixes the native shape of the callback: two pointer
			// arguments (the JNI environment and the Java this) and a reference as the return
			// value.
			if (cb_getAppointmentId == null)
				cb_getAppointmentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppointmentId);
			return cb_getAppointmentId;
		}

		/// <summary>
		/// Entry point when Java calls getAppointmentId on an object whose managed type overrides
		/// AppointmentId. The result is produced by the virtual property, not by the Java field.
		/// </summary>
		static IntPtr n_GetAppointmentId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame.
			// GetObject returns the managed peer already registered for that Java object.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local reference to a Java string. It is the return value
			// handed to Java, so it is not deleted here.
			return JNIEnv.NewString (__this.AppointmentId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setAppointmentId, filled on first use by the handler getter below in
		/// the same way as the getter's cache.
		/// </summary>
		static Delegate cb_setAppointmentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppointmentId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppointmentId_Ljava_lang_String_ == null)
				cb_setAppointmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppointmentId_Ljava_lang_String_);
			return cb_setAppointmentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path of the setter. Java passes the new value as native_p0, and it is
		/// assigned through the virtual property so that an override receives it.
		/// </summary>
		static void n_SetAppointmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns native_p0, hence DoNotTransfer. Only the converted managed string is
			// kept.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppointmentId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value lives only in the Java object. Every read and write is a JNI call, so two
		/// reads can differ if Java changed the value in between.
		/// </summary>
		public virtual unsafe string AppointmentId {
			[global::Android.Runtime.Register ("getAppointmentId", "()Ljava/lang/String;", "GetGetAppointmentIdHandler")]
			get {
				// The id has the form name.signature: "getAppointmentId.()Ljava/lang/String;"
				// splits into the method name getAppointmentId and the signature
				// ()Ljava/lang/String;, meaning no arguments and a String result. _members caches
				// the method id under this string, so it must match the Java method exactly.
				const string __id = "getAppointmentId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the returned Java string and then delete
				// the local reference the call produced.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppointmentId", "(Ljava/lang/String;)V", "GetSetAppointmentId_Ljava_lang_String_Handler")]
			set {
				// Creates a local reference to a new Java string holding value. It must be
				// released once the Java call is done.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, matching the single String parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppointmentId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// This runs in finally so the local reference is deleted even when the Java
					// setter throws. Without it, repeated setter calls would fill the thread's
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCallTopic. It follows the same lazy pattern as
		/// cb_getAppointmentId.
		/// </summary>
		static Delegate cb_getCallTopic;
#pragma warning disable 0169
		static Delegate GetGetCallTopicHandler ()
		{
			if (cb_getCallTopic == null)
				cb_getCallTopic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallTopic);
			return cb_getCallTopic;
		}

		/// <summary>
		/// Answers Java's getCallTopic from the managed CallTopic property and returns a new local
		/// string reference to Java.
		/// </summary>
		static IntPtr n_GetCallTopic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CallTopic);
		}
#pragma warning restore 0169

		static Delegate cb_setCallTopic_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCallTopic_Ljava_lang_String_Handler ()
		{
			if (cb_setCallTopic_Ljava_lang_String_ == null)
				cb_setCallTopic_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallTopic_Ljava_lang_String_);
			return cb_setCallTopic_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setCallTopic routed into the managed CallTopic setter. The argument reference
		/// stays owned by Java.
		/// </summary>
		static void n_SetCallTopic_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CallTopic = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property marshalled exactly like AppointmentId: each get consumes the returned
		/// reference, and each set creates and deletes one local string reference.
		/// </summary>
		public virtual unsafe string CallTopic {
			[global::Android.Runtime.Register ("getCallTopic", "()Ljava/lang/String;", "GetGetCallTopicHandler")]
			get {
				const string __id = "getCallTopic.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCallTopic", "(Ljava/lang/String;)V", "GetSetCallTopic_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCallTopic.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPresentedTimeSlots. Its callback returns a Java list reference
		/// instead of a string.
		/// </summary>
		static Delegate cb_getPresentedTimeSlots;
#pragma warning disable 0169
		static Delegate GetGetPresentedTimeSlotsHandler ()
		{
			if (cb_getPresentedTimeSlots == null)
				cb_getPresentedTimeSlots = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPresentedTimeSlots);
			return cb_getPresentedTimeSlots;
		}

		/// <summary>
		/// Called when Java reads the time slots of an object whose managed type overrides
		/// PresentedTimeSlots.
		/// </summary>
		static IntPtr n_GetPresentedTimeSlots (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a local reference to a Java list, which
			// becomes the return value for Java.
			return global::Android.Runtime.JavaList<global::Java.Util.Date>.ToLocalJniHandle (__this.PresentedTimeSlots);
		}
#pragma warning restore 0169

		static Delegate cb_setPresentedTimeSlots_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPresentedTimeSlots_Ljava_util_List_Handler ()
		{
			if (cb_setPresentedTimeSlots_Ljava_util_List_ == null)
				cb_setPresentedTimeSlots_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPresentedTimeSlots_Ljava_util_List_);
			return cb_setPresentedTimeSlots_Ljava_util_List_;
		}

		static void n_SetPresentedTimeSlots_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps Java's list without taking over the caller's
			// reference, then hands it to the virtual setter.
			global::System.Collections.Generic.IList<global::Java.Util.Date> p0 = global::Android.Runtime.JavaList<global::Java.Util.Date>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PresentedTimeSlots = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A list of Java.Util.Date wrappers. Conversion to and from java.util.List goes through
		/// JavaList&lt;Date&gt; on every access, so each get builds a new managed list object.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Util.Date> PresentedTimeSlots {
			[global::Android.Runtime.Register ("getPresentedTimeSlots", "()Ljava/util/List;", "GetGetPresentedTimeSlotsHandler")]
			get {
				const string __id = "getPresentedTimeSlots.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a JavaList<Date> and takes ownership of it
				// through TransferLocalRef, so no separate delete is needed.
				return global::Android.Runtime.JavaList<global::Java.Util.Date>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPresentedTimeSlots", "(Ljava/util/List;)V", "GetSetPresentedTimeSlots_Ljava_util_List_Handler")]
			set {
				// ToLocalJniHandle yields a local reference to a Java list for value. It is
				// released in the finally block after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Util.Date>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPresentedTimeSlots.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned. Otherwise the list's
					// wrappers could be collected, and their Java objects released, while Java is
					// still reading them.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getScheduleSuccess, which returns a java.lang.Boolean reference.
		/// </summary>
		static Delegate cb_getScheduleSuccess;
#pragma warning disable 0169
		static Delegate GetGetScheduleSuccessHandler ()
		{
			if (cb_getScheduleSuccess == null)
				cb_getScheduleSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScheduleSuccess);
			return cb_getScheduleSuccess;
		}

		static IntPtr n_GetScheduleSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Boolean's Java object for Java
			// to receive. A null property value becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ScheduleSuccess);
		}
#pragma warning restore 0169

		static Delegate cb_setScheduleSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetScheduleSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setScheduleSuccess_Ljava_lang_Boolean_ == null)
				cb_setScheduleSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScheduleSuccess_Ljava_lang_Boolean_);
			return cb_setScheduleSuccess_Ljava_lang_Boolean_;
		}

		static void n_SetScheduleSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's Boolean argument. DoNotTransfer is used because that reference stays
			// with the Java caller.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleSuccess = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as java.lang.Boolean rather than bool, so the flag can be null as well as true or
		/// false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ScheduleSuccess {
			[global::Android.Runtime.Register ("getScheduleSuccess", "()Ljava/lang/Boolean;", "GetGetScheduleSuccessHandler")]
			get {
				const string __id = "getScheduleSuccess.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setScheduleSuccess", "(Ljava/lang/Boolean;)V", "GetSetScheduleSuccess_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					// Otherwise the wrapper's own handle is passed directly and no new local
					// reference is made, so nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setScheduleSuccess.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					// The call borrows value's handle, so KeepAlive holds the wrapper alive until
					// the Java method returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getScheduledMsisdn, following the same lazy pattern as the other
		/// string getters.
		/// </summary>
		static Delegate cb_getScheduledMsisdn;
#pragma warning disable 0169
		static Delegate GetGetScheduledMsisdnHandler ()
		{
			if (cb_getScheduledMsisdn == null)
				cb_getScheduledMsisdn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScheduledMsisdn);
			return cb_getScheduledMsisdn;
		}

		static IntPtr n_GetScheduledMsisdn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScheduledMsisdn);
		}
#pragma warning restore 0169

		static Delegate cb_setScheduledMsisdn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScheduledMsisdn_Ljava_lang_String_Handler ()
		{
			if (cb_setScheduledMsisdn_Ljava_lang_String_ == null)
				cb_setScheduledMsisdn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScheduledMsisdn_Ljava_lang_String_);
			return cb_setScheduledMsisdn_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setScheduledMsisdn routed into the managed ScheduledMsisdn setter, with the
		/// string converted under DoNotTransfer.
		/// </summary>
		static void n_SetScheduledMsisdn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScheduledMsisdn = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same marshalling as AppointmentId, bound to getScheduledMsisdn
		/// and setScheduledMsisdn.
		/// </summary>
		public virtual unsafe string ScheduledMsisdn {
			[global::Android.Runtime.Register ("getScheduledMsisdn", "()Ljava/lang/String;", "GetGetScheduledMsisdnHandler")]
			get {
				const string __id = "getScheduledMsisdn.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setScheduledMsisdn", "(Ljava/lang/String;)V", "GetSetScheduledMsisdn_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setScheduledMsisdn.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSelectedSlot, whose callback returns a java.util.Date reference.
		/// </summary>
		static Delegate cb_getSelectedSlot;
#pragma warning disable 0169
		static Delegate GetGetSelectedSlotHandler ()
		{
			if (cb_getSelectedSlot == null)
				cb_getSelectedSlot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedSlot);
			return cb_getSelectedSlot;
		}

		static IntPtr n_GetSelectedSlot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Date's Java object, or a zero handle when
			// SelectedSlot is null.
			return JNIEnv.ToLocalJniHandle (__this.SelectedSlot);
		}
#pragma warning restore 0169

		static Delegate cb_setSelectedSlot_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetSelectedSlot_Ljava_util_Date_Handler ()
		{
			if (cb_setSelectedSlot_Ljava_util_Date_ == null)
				cb_setSelectedSlot_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedSlot_Ljava_util_Date_);
			return cb_setSelectedSlot_Ljava_util_Date_;
		}

		static void n_SetSelectedSlot_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectedSlot = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A single java.util.Date wrapper. A null set passes a zero handle to Java, and a null
		/// Java result comes back as null.
		/// </summary>
		public virtual unsafe global::Java.Util.Date SelectedSlot {
			[global::Android.Runtime.Register ("getSelectedSlot", "()Ljava/util/Date;", "GetGetSelectedSlotHandler")]
			get {
				const string __id = "getSelectedSlot.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the registered wrapper for this Java Date if one exists,
				// otherwise a new wrapper. TransferLocalRef lets it consume the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSelectedSlot", "(Ljava/util/Date;)V", "GetSetSelectedSlot_Ljava_util_Date_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with ScheduleSuccess, the Date's own handle is borrowed rather than
					// copied into a new local reference, so only KeepAlive follows the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectedSlot.(Ljava/util/Date;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for withAppointmentId. The _JniMarshal_PPL_L shape adds one reference
		/// argument to the environment and this pointers and returns a reference.
		/// </summary>
		static Delegate cb_withAppointmentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAppointmentId_Ljava_lang_String_Handler ()
		{
			if (cb_withAppointmentId_Ljava_lang_String_ == null)
				cb_withAppointmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAppointmentId_Ljava_lang_String_);
			return cb_withAppointmentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path of withAppointmentId. The string argument is converted, the virtual
		/// method runs, and its result becomes a new local reference returned to Java.
		/// </summary>
		static IntPtr n_WithAppointmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAppointmentId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/method[@name='withAppointmentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("withAppointmentId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;", "GetWithAppointmentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback WithAppointmentId (string p0)
		{
			// Fluent form of the AppointmentId setter. Java's withAppointmentId takes the string
			// and returns a ScheduleCallback, which comes back as its managed wrapper. Whether
			// that is this same object depends on the Java method.
			const string __id = "withAppointmentId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject maps the returned reference to a managed wrapper and reuses an
				// existing peer when the Java object has one. Chained calls on the same Java
				// object therefore share one wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference. The returned reference was already
				// consumed by TransferLocalRef above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withCallTopic_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCallTopic_Ljava_lang_String_Handler ()
		{
			if (cb_withCallTopic_Ljava_lang_String_ == null)
				cb_withCallTopic_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCallTopic_Ljava_lang_String_);
			return cb_withCallTopic_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path of withCallTopic, with the same conversions as
		/// n_WithAppointmentId_Ljava_lang_String_.
		/// </summary>
		static IntPtr n_WithCallTopic_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithCallTopic (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/method[@name='withCallTopic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("withCallTopic", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;", "GetWithCallTopic_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback WithCallTopic (string p0)
		{
			// Same steps as WithAppointmentId, bound to withCallTopic: a new local string
			// reference is created for p0, the Java method is called, and the reference is deleted
			// in finally.
			const string __id = "withCallTopic.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withPresentedTimeSlots_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithPresentedTimeSlots_Ljava_util_List_Handler ()
		{
			if (cb_withPresentedTimeSlots_Ljava_util_List_ == null)
				cb_withPresentedTimeSlots_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPresentedTimeSlots_Ljava_util_List_);
			return cb_withPresentedTimeSlots_Ljava_util_List_;
		}

		/// <summary>
		/// Converts Java's list argument without taking ownership, calls the virtual method, and
		/// returns a new local reference to its result.
		/// </summary>
		static IntPtr n_WithPresentedTimeSlots_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Util.Date> p0 = global::Android.Runtime.JavaList<global::Java.Util.Date>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPresentedTimeSlots (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/method[@name='withPresentedTimeSlots' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.Date&gt;']]"
		[global::Android.Runtime.Register ("withPresentedTimeSlots", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;", "GetWithPresentedTimeSlots_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback WithPresentedTimeSlots (global::System.Collections.Generic.IList<global::Java.Util.Date> p0)
		{
			// Follows the PresentedTimeSlots setter: p0 becomes a local Java list reference for
			// the call. Afterwards that reference is deleted and p0 is kept alive until the call
			// has finished.
			const string __id = "withPresentedTimeSlots.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Util.Date>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Holds p0 reachable for the whole Java call, in addition to deleting the list
				// reference created for it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withScheduleSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithScheduleSuccess_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withScheduleSuccess_Ljava_lang_Boolean_ == null)
				cb_withScheduleSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithScheduleSuccess_Ljava_lang_Boolean_);
			return cb_withScheduleSuccess_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps Java's Boolean argument under DoNotTransfer, runs the virtual WithScheduleSuccess,
		/// and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_WithScheduleSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithScheduleSuccess (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/method[@name='withScheduleSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("withScheduleSuccess", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;", "GetWithScheduleSuccess_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback WithScheduleSuccess (global::Java.Lang.Boolean p0)
		{
			// The Boolean argument is passed by its wrapper's handle, or as a zero handle when p0
			// is null, so no local reference needs deleting afterwards.
			const string __id = "withScheduleSuccess.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// p0's handle is borrowed for the call, so KeepAlive keeps its wrapper alive until
				// Java returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withScheduledMsisdn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithScheduledMsisdn_Ljava_lang_String_Handler ()
		{
			if (cb_withScheduledMsisdn_Ljava_lang_String_ == null)
				cb_withScheduledMsisdn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithScheduledMsisdn_Ljava_lang_String_);
			return cb_withScheduledMsisdn_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path of withScheduledMsisdn, mirroring the other string-taking With
		/// callbacks.
		/// </summary>
		static IntPtr n_WithScheduledMsisdn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithScheduledMsisdn (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/method[@name='withScheduledMsisdn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("withScheduledMsisdn", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;", "GetWithScheduledMsisdn_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback WithScheduledMsisdn (string p0)
		{
			// Same marshalling as WithAppointmentId, bound to withScheduledMsisdn.
			const string __id = "withScheduledMsisdn.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withSelectedSlot_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetWithSelectedSlot_Ljava_util_Date_Handler ()
		{
			if (cb_withSelectedSlot_Ljava_util_Date_ == null)
				cb_withSelectedSlot_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSelectedSlot_Ljava_util_Date_);
			return cb_withSelectedSlot_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps Java's Date argument under DoNotTransfer, calls the virtual WithSelectedSlot, and
		/// returns a new local reference to the result.
		/// </summary>
		static IntPtr n_WithSelectedSlot_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSelectedSlot (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ScheduleCallback']/method[@name='withSelectedSlot' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("withSelectedSlot", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;", "GetWithSelectedSlot_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback WithSelectedSlot (global::Java.Util.Date p0)
		{
			// The Date argument is passed by its own handle, or zero for null. Only KeepAlive runs
			// in finally because no reference was created.
			const string __id = "withSelectedSlot.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ScheduleCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds this type to the Java class by its JNI name and to ScheduleCallback as the managed
		/// type. Being static readonly, it is set when the type initializes, before any member here
		/// uses it. It caches the class and the method ids that every accessor and With method
		/// looks up by its id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ScheduleCallback", typeof (ScheduleCallback));
	}
}
