/*
 * Wraps a Java LoginEvent object so that managed code can read and write its five values through
 * properties and chainable With methods. Two of the values are SoftwareInfo objects and three are
 * strings. Each managed member forwards to the matching Java getter, setter or with-method through
 * the shared _members table, keyed by a name-plus-signature string, and turns the result back into
 * a managed wrapper or string. In the other direction, each Register attribute names a static
 * handler that lazily builds a delegate over an n_ callback, so that Java calls on a managed
 * subclass reach the managed override. String arguments become Java local references that are
 * freed after each call, and object arguments are kept reachable until the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']"
	[global::Android.Runtime.Register("com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent", DoNotGenerateAcw=true)]
	public class LoginEvent : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession
	{
		/// <summary>
		/// Single per-type table that binds this wrapper to the Java class by its JNI name and
		/// caches the method and constructor IDs looked up through the __id strings. All instance
		/// calls below go through it, so the class name here must match the Java class exactly or
		/// every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent", typeof (LoginEvent));

		/// <summary>
		/// Hides the base type's class_ref so that code asking this type for its class handle gets
		/// the LoginEvent class rather than the EventDataWithSession class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so calls made through a LoginEvent instance
		/// resolve against the LoginEvent class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base wrapper uses as its reference point for this type, taken from the
		/// same peer type as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class. The invoke helpers compare it with the
		/// instance's runtime type, and for a managed subclass they call the Java method
		/// non-virtually, so an override that calls base does not loop back into itself through
		/// Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. transfer
		/// says whether the wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected LoginEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java LoginEvent with its no-argument constructor "()V". The base call
		/// passes a zero handle so that nothing is bound before this body decides whether creation
		/// is needed.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LoginEvent ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object was created first and this managed peer
			// is being attached to it, so creating a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType(), not for LoginEvent, so a managed
				// subclass gets an instance of its own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new local reference to this wrapper before the Java constructor runs.
				// TransferLocalRef lets the wrapper take over that reference instead of leaking
				// it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor on the object allocated above. It must come after
				// SetHandle, because Java code run by the constructor may call back into this
				// already-bound peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAnalyticsSdk callback. It stays null until
		/// Java first asks for the handler named in the getter's Register attribute.
		/// </summary>
		static Delegate? cb_getAnalyticsSdk;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the AnalyticsSdk getter, which is why
		/// the warning for seemingly unused members is switched off around it. It builds the
		/// delegate on the first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetAnalyticsSdkHandler ()
		{
			if (cb_getAnalyticsSdk == null)
				cb_getAnalyticsSdk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsSdk);
			return cb_getAnalyticsSdk;
		}

		/// <summary>
		/// Entry point Java uses when it calls getAnalyticsSdk on an object whose managed type
		/// overrides AnalyticsSdk.
		/// </summary>
		static IntPtr n_GetAnalyticsSdk (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java receiver. DoNotTransfer leaves the caller's
			// reference untouched, because it belongs to the JNI frame.
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the property value back to Java as a fresh local reference, which Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsSdk);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAnalyticsSdk callback, built on first use by the handler
		/// below.
		/// </summary>
		static Delegate? cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Entry point for Java calling setAnalyticsSdk on a managed subclass. It converts both
		/// handles into managed objects and then runs the managed setter.
		/// </summary>
		static void n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument without taking over its reference, because the reference is
			// owned by the calling Java frame.
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so an override in a managed subclass receives the
			// value.
			__this.AnalyticsSdk = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='getAnalyticsSdk' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo AnalyticsSdk {
			// The third argument names the handler above. This is how Java calls to
			// getAnalyticsSdk on a subclass find n_GetAnalyticsSdk.
			[Register ("getAnalyticsSdk", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetAnalyticsSdkHandler")]
			get {
				// Lookup key of method name, a dot and JNI signature. "()L…SoftwareInfo;" means no
				// parameters and a SoftwareInfo result, and it must match the Java declaration
				// exactly.
				const string __id = "getAnalyticsSdk.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";
				try {
					// Calls the Java getter with no arguments (null argument pointer) and receives
					// a local reference to the result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference, or yields null for a null result.
					// TransferLocalRef lets the wrapper take over and release the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The named handler lets Java setAnalyticsSdk calls reach a managed override of this
			// setter.
			[Register ("setAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				const string __id = "setAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					// One stack slot for the single argument. It lives only for this call, which
					// is all the JNI invoke needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a zero handle, that is, Java null.
					// Otherwise the raw handle of the wrapper is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument carries only the raw handle, so without this line the wrapper
					// could be collected, and its Java reference released, while setAnalyticsSdk
					// is still running.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLoginTransId callback, built on the first request.
		/// </summary>
		static Delegate? cb_getLoginTransId;
#pragma warning disable 0169
		static Delegate GetGetLoginTransIdHandler ()
		{
			if (cb_getLoginTransId == null)
				cb_getLoginTransId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginTransId);
			return cb_getLoginTransId;
		}

		/// <summary>
		/// Java-to-managed getLoginTransId. It reads the possibly overridden managed property and
		/// returns it to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetLoginTransId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LoginTransId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setLoginTransId callback.
		/// </summary>
		static Delegate? cb_setLoginTransId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLoginTransId_Ljava_lang_String_Handler ()
		{
			if (cb_setLoginTransId_Ljava_lang_String_ == null)
				cb_setLoginTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoginTransId_Ljava_lang_String_);
			return cb_setLoginTransId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setLoginTransId. It copies the Java string into a managed string and
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetLoginTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java string reference belongs to the caller. A Java null
			// arrives as a null managed string, matching the nullable type.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoginTransId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='getLoginTransId' and count(parameter)=0]"
		public virtual unsafe string? LoginTransId {
			// The getter returns string?, because a null Java result comes back as null.
			[Register ("getLoginTransId", "()Ljava/lang/String;", "GetGetLoginTransIdHandler")]
			get {
				const string __id = "getLoginTransId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and releases the local
					// reference returned by the call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The named handler routes Java setLoginTransId calls on a subclass to the managed
			// setter.
			[Register ("setLoginTransId", "(Ljava/lang/String;)V", "GetSetLoginTransId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLoginTransId.(Ljava/lang/String;)V";
				// Creates a Java copy of the value before the call. The copy must outlive the
				// invoke, which is why it is freed only in finally.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference made above, even if the Java call throws. Repeated
					// sets would otherwise fill the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLoginType callback. It follows the same lazy pattern as the
		/// other callbacks.
		/// </summary>
		static Delegate? cb_getLoginType;
#pragma warning disable 0169
		static Delegate GetGetLoginTypeHandler ()
		{
			if (cb_getLoginType == null)
				cb_getLoginType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginType);
			return cb_getLoginType;
		}

		/// <summary>
		/// Java-to-managed getLoginType. It returns the managed property as a new Java string.
		/// </summary>
		static IntPtr n_GetLoginType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LoginType);
		}
#pragma warning restore 0169

		static Delegate? cb_setLoginType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLoginType_Ljava_lang_String_Handler ()
		{
			if (cb_setLoginType_Ljava_lang_String_ == null)
				cb_setLoginType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoginType_Ljava_lang_String_);
			return cb_setLoginType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setLoginType. It converts the borrowed Java string and assigns it
		/// through the virtual property.
		/// </summary>
		static void n_SetLoginType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoginType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='getLoginType' and count(parameter)=0]"
		public virtual unsafe string? LoginType {
			[Register ("getLoginType", "()Ljava/lang/String;", "GetGetLoginTypeHandler")]
			get {
				// Key "getLoginType.()Ljava/lang/String;" means getLoginType with no parameters,
				// returning java.lang.String.
				const string __id = "getLoginType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the returned Java string into a managed string and releases its local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLoginType", "(Ljava/lang/String;)V", "GetSetLoginType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLoginType.(Ljava/lang/String;)V";
				// Java copy of the value. Like the other string setters, it is created before the
				// try and deleted in finally, so it always exists when the invoke runs.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string whether the call succeeds or fails.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRenteraSdk callback.
		/// </summary>
		static Delegate? cb_getRenteraSdk;
#pragma warning disable 0169
		static Delegate GetGetRenteraSdkHandler ()
		{
			if (cb_getRenteraSdk == null)
				cb_getRenteraSdk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenteraSdk);
			return cb_getRenteraSdk;
		}

		/// <summary>
		/// Java-to-managed getRenteraSdk. It finds the managed peer and returns the possibly
		/// overridden property value to Java.
		/// </summary>
		static IntPtr n_GetRenteraSdk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null RenteraSdk is returned to Java as null.
			return JNIEnv.ToLocalJniHandle (__this.RenteraSdk);
		}
#pragma warning restore 0169

		static Delegate? cb_setRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetSetRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_setRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_setRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_setRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java-to-managed setRenteraSdk. It wraps the borrowed argument and assigns it through the
		/// virtual property, so an override sees the value.
		/// </summary>
		static void n_SetRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RenteraSdk = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='getRenteraSdk' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo RenteraSdk {
			// The named handler lets Java getRenteraSdk calls reach a managed override.
			[Register ("getRenteraSdk", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetRenteraSdkHandler")]
			get {
				const string __id = "getRenteraSdk.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the SoftwareInfo reference returned by Java, taking over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRenteraSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				const string __id = "setRenteraSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes Java null for a null value, otherwise the wrapper's existing handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until setRenteraSdk returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTokenType callback.
		/// </summary>
		static Delegate? cb_getTokenType;
#pragma warning disable 0169
		static Delegate GetGetTokenTypeHandler ()
		{
			if (cb_getTokenType == null)
				cb_getTokenType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokenType);
			return cb_getTokenType;
		}

		/// <summary>
		/// Java-to-managed getTokenType. It converts the managed property into a new Java string.
		/// </summary>
		static IntPtr n_GetTokenType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TokenType);
		}
#pragma warning restore 0169

		static Delegate? cb_setTokenType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTokenType_Ljava_lang_String_Handler ()
		{
			if (cb_setTokenType_Ljava_lang_String_ == null)
				cb_setTokenType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTokenType_Ljava_lang_String_);
			return cb_setTokenType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setTokenType. It copies the caller's Java string and assigns it through
		/// the virtual property.
		/// </summary>
		static void n_SetTokenType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TokenType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='getTokenType' and count(parameter)=0]"
		public virtual unsafe string? TokenType {
			// The named handler routes Java getTokenType calls on a managed subclass to the
			// override.
			[Register ("getTokenType", "()Ljava/lang/String;", "GetGetTokenTypeHandler")]
			get {
				const string __id = "getTokenType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java result into a managed string and frees the returned local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTokenType", "(Ljava/lang/String;)V", "GetSetTokenType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTokenType.(Ljava/lang/String;)V";
				// Temporary Java string for the argument, which the finally block below frees.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withAnalyticsSdk callback. Its marshal shape differs from the
		/// setter's because this method returns an object.
		/// </summary>
		static Delegate? cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java-to-managed withAnalyticsSdk. It runs the managed method and gives its LoginEvent
		/// result back to Java.
		/// </summary>
		static IntPtr n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The returned wrapper goes back to Java as a new local reference. A null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.WithAnalyticsSdk (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='withAnalyticsSdk' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
		[Register ("withAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;", "GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent? WithAnalyticsSdk (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? p0)
		{
			// Key for withAnalyticsSdk, which takes one SoftwareInfo and returns a LoginEvent. The
			// return type in the signature has to match too, or the lookup fails.
			const string __id = "withAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends Java null for a null p0, otherwise the wrapper's handle as it is.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is whatever LoginEvent the Java method returns, wrapped through
				// GetObject and not assumed to be this instance. TransferLocalRef hands the
				// returned reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java returns, because only its raw handle was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withLoginTransId callback.
		/// </summary>
		static Delegate? cb_withLoginTransId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLoginTransId_Ljava_lang_String_Handler ()
		{
			if (cb_withLoginTransId_Ljava_lang_String_ == null)
				cb_withLoginTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLoginTransId_Ljava_lang_String_);
			return cb_withLoginTransId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed withLoginTransId. It converts the argument, runs the managed method and
		/// returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithLoginTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithLoginTransId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='withLoginTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withLoginTransId", "(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;", "GetWithLoginTransId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent? WithLoginTransId (string? p0)
		{
			// Key for withLoginTransId, which takes a String and returns a LoginEvent, so chained
			// calls can continue on the returned object.
			const string __id = "withLoginTransId.(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;";
			// Java copy of the argument, created before the try so that the finally block always
			// has a reference to free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference after the call. The returned LoginEvent
				// reference is owned by the wrapper made above, not by this block.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withLoginType callback.
		/// </summary>
		static Delegate? cb_withLoginType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLoginType_Ljava_lang_String_Handler ()
		{
			if (cb_withLoginType_Ljava_lang_String_ == null)
				cb_withLoginType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLoginType_Ljava_lang_String_);
			return cb_withLoginType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed withLoginType. It copies the Java string argument and returns the
		/// managed method's LoginEvent result to Java.
		/// </summary>
		static IntPtr n_WithLoginType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithLoginType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='withLoginType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withLoginType", "(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;", "GetWithLoginType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent? WithLoginType (string? p0)
		{
			// Key for withLoginType, which takes one String and returns a LoginEvent.
			const string __id = "withLoginType.(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withRenteraSdk callback.
		/// </summary>
		static Delegate? cb_withRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetWithRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java-to-managed withRenteraSdk. It wraps the borrowed argument, runs the possibly
		/// overridden method and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_WithRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithRenteraSdk (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='withRenteraSdk' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
		[Register ("withRenteraSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;", "GetWithRenteraSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent? WithRenteraSdk (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? p0)
		{
			// Key for withRenteraSdk, which takes a SoftwareInfo and returns a LoginEvent.
			const string __id = "withRenteraSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes Java null. Otherwise the wrapper's handle is passed without a
				// new reference, which is why p0 must stay alive below.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until withRenteraSdk returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withTokenType callback.
		/// </summary>
		static Delegate? cb_withTokenType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithTokenType_Ljava_lang_String_Handler ()
		{
			if (cb_withTokenType_Ljava_lang_String_ == null)
				cb_withTokenType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTokenType_Ljava_lang_String_);
			return cb_withTokenType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed withTokenType. It copies the string argument and returns the managed
		/// method's LoginEvent result to Java.
		/// </summary>
		static IntPtr n_WithTokenType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTokenType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.rentera.events.pojos.event.eventdata.rentera']/class[@name='LoginEvent']/method[@name='withTokenType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withTokenType", "(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;", "GetWithTokenType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent? WithTokenType (string? p0)
		{
			// Key for withTokenType, which takes one String and returns a LoginEvent.
			const string __id = "withTokenType.(Ljava/lang/String;)Lcom/talvozo/rentera/events/pojos/event/eventdata/rentera/LoginEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Rentera.Events.Pojos.Event.Eventdata.Rentera.LoginEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string for p0, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
