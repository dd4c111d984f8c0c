/*
 * Lets managed code read and write the four fields of a Java NotificationClick object through JNI:
 * a body, a title and a destination string, and a list of EventParameter. Each property accessor
 * and with-method looks up its Java method by a name-plus-signature id in the shared static
 * _members table. It converts the managed argument to a JNI local reference, makes the call, and
 * releases the reference in a finally block. Calls can also run the other way. When Java invokes
 * one of these methods on an object backed by a managed subclass, a Get...Handler method builds
 * and caches a delegate to an n_ method. That n_ method finds the managed peer for the Java
 * this-pointer and forwards the call to the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick", DoNotGenerateAcw=true)]
	public class NotificationClick : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='getNotificationBody' and count(parameter)=0]"
		public virtual unsafe string? NotificationBody {
			// Binds this getter to Java getNotificationBody with signature ()Ljava/lang/String;.
			// It names GetGetNotificationBodyHandler as the factory for the callback Java uses
			// when a managed subclass overrides the property.
			[Register ("getNotificationBody", "()Ljava/lang/String;", "GetGetNotificationBodyHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. It must match the
				// Java method exactly, or the method lookup in _members fails at run time.
				const string __id = "getNotificationBody.()Ljava/lang/String;";
				// The call is virtual and takes null arguments because the getter has no
				// parameters. The result wraps a local reference to the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take ownership of the local reference and free
				// it after copying the text. A null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to Java setNotificationBody(String). The named handler supplies the
			// callback for Java-to-managed calls.
			[Register ("setNotificationBody", "(Ljava/lang/String;)V", "GetSetNotificationBody_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotificationBody.(Ljava/lang/String;)V";
				// NewString makes a Java string local reference from value. A null value gives a
				// zero handle, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack slot holds the one argument and lives only for the duration
					// of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is freed in finally, so it is released even when the
					// Java setter throws. Leaving local references alive inside a long-running JNI
					// frame can exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='getNotificationData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? NotificationData {
			// Binds the getter to Java getNotificationData, which returns a java.util.List of
			// EventParameter.
			[Register ("getNotificationData", "()Ljava/util/List;", "GetGetNotificationDataHandler")]
			get {
				const string __id = "getNotificationData.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle builds a managed IList over the returned Java list. With
				// TransferLocalRef, the wrapper takes over the local reference, so nothing is
				// deleted here.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNotificationData", "(Ljava/util/List;)V", "GetSetNotificationData_Ljava_util_List_Handler")]
			set {
				const string __id = "setNotificationData.(Ljava/util/List;)V";
				// ToLocalJniHandle turns the managed list into a local reference to a Java list. A
				// null value gives a zero handle.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The list reference is freed here, whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned. This stops
					// collection and finalization of a Java-backed list while Java may still be
					// reading through its handle.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='getNotificationDestination' and count(parameter)=0]"
		public virtual unsafe string? NotificationDestination {
			// Same string marshalling as NotificationBody, bound to getNotificationDestination and
			// setNotificationDestination.
			[Register ("getNotificationDestination", "()Ljava/lang/String;", "GetGetNotificationDestinationHandler")]
			get {
				const string __id = "getNotificationDestination.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNotificationDestination", "(Ljava/lang/String;)V", "GetSetNotificationDestination_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotificationDestination.(Ljava/lang/String;)V";
				// A null destination is sent to Java as a zero handle, that is, as Java null.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='getNotificationTitle' and count(parameter)=0]"
		public virtual unsafe string? NotificationTitle {
			// Same string marshalling as NotificationBody, bound to getNotificationTitle and
			// setNotificationTitle.
			[Register ("getNotificationTitle", "()Ljava/lang/String;", "GetGetNotificationTitleHandler")]
			get {
				const string __id = "getNotificationTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNotificationTitle", "(Ljava/lang/String;)V", "GetSetNotificationTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotificationTitle.(Ljava/lang/String;)V";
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
		/// One static member table per Java class, keyed by the class name. Every accessor, the
		/// constructor and the class handle below resolve their Java class and method ids through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick", typeof (NotificationClick));
		/// <summary>
		/// Handle of the Java class NotificationClick, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes calls made through the base class resolve against
		/// NotificationClick, not against EventDataWithSession.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper represents. It must stay
		/// the same class as _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. The base uses it to tell this exact type
		/// apart from managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer states whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected NotificationClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/constructor[@name='NotificationClick' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotificationClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this instance, for example when
			// Java created it and is activating the managed peer. Creating a second Java object
			// would orphan that one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type, so a managed subclass gets an instance of its own Java
			// class, not plain NotificationClick.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference becomes this peer's handle before construction finishes. Any
			// callback made during the Java constructor can then find this object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation begun by StartCreateInstance. The two calls must
			// stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate. It stays null until Java first asks for the handler.
		/// </summary>
		static Delegate? cb_getNotificationBody;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on first use. JNINativeWrapper.CreateDelegate
		/// wraps n_GetNotificationBody so exceptions thrown in managed code are handled at the JNI
		/// boundary and not left to unwind into native frames.
		/// </summary>
		static Delegate GetGetNotificationBodyHandler ()
		{
			if (cb_getNotificationBody == null)
				cb_getNotificationBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationBody);
			return cb_getNotificationBody;
		}

		/// <summary>
		/// Entry point when Java calls getNotificationBody on an object backed by a managed
		/// subclass.
		/// </summary>
		static IntPtr n_GetNotificationBody (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. The peer
			// lookup must not free it.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override runs. The value is
			// returned as a new local reference that Java takes over.
			return JNIEnv.NewString (__this.NotificationBody);
		}

		static Delegate? cb_setNotificationBody_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotificationBody_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationBody_Ljava_lang_String_ == null)
				cb_setNotificationBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationBody_Ljava_lang_String_);
			return cb_setNotificationBody_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setNotificationBody on an object backed by a managed
		/// subclass.
		/// </summary>
		static void n_SetNotificationBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument without deleting the caller's reference. A zero
			// handle gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationBody = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getNotificationData;
#pragma warning disable 0169
		static Delegate GetGetNotificationDataHandler ()
		{
			if (cb_getNotificationData == null)
				cb_getNotificationData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationData);
			return cb_getNotificationData;
		}

		/// <summary>
		/// Entry point for Java calls to getNotificationData. It converts the managed list back
		/// into a Java list local reference for the caller.
		/// </summary>
		static IntPtr n_GetNotificationData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.ToLocalJniHandle (__this.NotificationData);
		}

		static Delegate? cb_setNotificationData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetNotificationData_Ljava_util_List_Handler ()
		{
			if (cb_setNotificationData_Ljava_util_List_ == null)
				cb_setNotificationData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationData_Ljava_util_List_);
			return cb_setNotificationData_Ljava_util_List_;
		}

		static void n_SetNotificationData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java list without taking ownership, so the caller's reference
			// stays valid after this returns.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.NotificationData = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getNotificationDestination;
#pragma warning disable 0169
		static Delegate GetGetNotificationDestinationHandler ()
		{
			if (cb_getNotificationDestination == null)
				cb_getNotificationDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationDestination);
			return cb_getNotificationDestination;
		}

		/// <summary>
		/// Java-to-managed path for getNotificationDestination. It mirrors n_GetNotificationBody.
		/// </summary>
		static IntPtr n_GetNotificationDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NotificationDestination);
		}

		static Delegate? cb_setNotificationDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotificationDestination_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationDestination_Ljava_lang_String_ == null)
				cb_setNotificationDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationDestination_Ljava_lang_String_);
			return cb_setNotificationDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setNotificationDestination. The argument is copied and the
		/// caller keeps its reference.
		/// </summary>
		static void n_SetNotificationDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationDestination = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getNotificationTitle;
#pragma warning disable 0169
		static Delegate GetGetNotificationTitleHandler ()
		{
			if (cb_getNotificationTitle == null)
				cb_getNotificationTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationTitle);
			return cb_getNotificationTitle;
		}

		/// <summary>
		/// Java-to-managed path for getNotificationTitle.
		/// </summary>
		static IntPtr n_GetNotificationTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NotificationTitle);
		}

		static Delegate? cb_setNotificationTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotificationTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationTitle_Ljava_lang_String_ == null)
				cb_setNotificationTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationTitle_Ljava_lang_String_);
			return cb_setNotificationTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setNotificationTitle.
		/// </summary>
		static void n_SetNotificationTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to withNotificationBody, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate? cb_withNotificationBody_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithNotificationBody_Ljava_lang_String_Handler ()
		{
			if (cb_withNotificationBody_Ljava_lang_String_ == null)
				cb_withNotificationBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithNotificationBody_Ljava_lang_String_);
			return cb_withNotificationBody_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java withNotificationBody call to the virtual WithNotificationBody, so a
		/// managed override runs.
		/// </summary>
		static IntPtr n_WithNotificationBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the returned object. A null
			// result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.WithNotificationBody (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='withNotificationBody' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withNotificationBody", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;", "GetWithNotificationBody_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick? WithNotificationBody (string? p0)
		{
			// The signature ends with the NotificationClick class, so Java returns an object of
			// that type.
			const string __id = "withNotificationBody.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;";
			// A null p0 is passed to Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual call, so a Java subclass override of withNotificationBody is used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as a NotificationClick peer and takes ownership
				// of the local reference. A null return from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is freed here. The returned reference now belongs to
				// the object returned above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_withNotificationData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithNotificationData_Ljava_util_List_Handler ()
		{
			if (cb_withNotificationData_Ljava_util_List_ == null)
				cb_withNotificationData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithNotificationData_Ljava_util_List_);
			return cb_withNotificationData_Ljava_util_List_;
		}

		/// <summary>
		/// Forwards a Java withNotificationData call to the managed method. The incoming list is
		/// wrapped without taking ownership.
		/// </summary>
		static IntPtr n_WithNotificationData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithNotificationData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='withNotificationData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction.EventParameter&gt;']]"
		[Register ("withNotificationData", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;", "GetWithNotificationData_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick? WithNotificationData (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? p0)
		{
			const string __id = "withNotificationData.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;";
			// Converts the managed list to a Java list local reference. A null p0 gives a zero
			// handle.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned object is wrapped as a NotificationClick peer that owns its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until Java has finished with the list handle made from it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_withNotificationDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithNotificationDestination_Ljava_lang_String_Handler ()
		{
			if (cb_withNotificationDestination_Ljava_lang_String_ == null)
				cb_withNotificationDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithNotificationDestination_Ljava_lang_String_);
			return cb_withNotificationDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java withNotificationDestination call to the virtual managed method and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_WithNotificationDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithNotificationDestination (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='withNotificationDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withNotificationDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;", "GetWithNotificationDestination_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick? WithNotificationDestination (string? p0)
		{
			const string __id = "withNotificationDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;";
			// Same marshalling as WithNotificationBody, bound to withNotificationDestination.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_withNotificationTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithNotificationTitle_Ljava_lang_String_Handler ()
		{
			if (cb_withNotificationTitle_Ljava_lang_String_ == null)
				cb_withNotificationTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithNotificationTitle_Ljava_lang_String_);
			return cb_withNotificationTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java withNotificationTitle call to the virtual managed method and returns its
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithNotificationTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithNotificationTitle (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='NotificationClick']/method[@name='withNotificationTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withNotificationTitle", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;", "GetWithNotificationTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick? WithNotificationTitle (string? p0)
		{
			const string __id = "withNotificationTitle.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/NotificationClick;";
			// Same marshalling as WithNotificationBody, bound to withNotificationTitle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.NotificationClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
