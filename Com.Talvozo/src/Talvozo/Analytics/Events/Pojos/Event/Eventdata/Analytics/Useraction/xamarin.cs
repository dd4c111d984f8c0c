/*
 * Exposes the Java class PaymentEvent to C# so managed code can read and set its payment and page
 * fields and call its chaining methods. Each Java getter and setter pair becomes one virtual
 * property, and each with-method becomes a virtual method that returns a PaymentEvent. Every
 * member names its Java target with a constant holding the method name and JNI signature, and
 * dispatches through the shared static _members table. Strings cross the boundary as new local
 * references that are deleted in finally blocks, while object arguments pass their existing handle
 * and GC.KeepAlive holds the wrapper. For calls from Java, each member has a lazily cached
 * delegate and a static n_ callback that turns raw handles back into managed values before
 * reaching a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent", DoNotGenerateAcw=true)]
	public class PaymentEvent : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent {
		/// <summary>
		/// Binds the JNI class name to this managed type. Every constructor, property and method
		/// below resolves its Java member through this one static instance, so the class string
		/// must match the Java class exactly or the class cannot be found at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent", typeof (PaymentEvent));

		/// <summary>
		/// Raw handle of the Java class object. The `new` modifier hides the base class's
		/// class_ref, so code in this type that reads class_ref gets PaymentEvent's class rather
		/// than AnalyticsEvent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this type's Java class to the runtime for dispatch decisions on this instance.
		/// It is the same handle as class_ref, read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is the type registered with _members, which is
		/// PaymentEvent itself even when the instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hands the shared member table to the base classes and the Java.Interop runtime, which
		/// use it to invoke and register members for this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base constructor
		/// how to treat the passed reference, and no Java call is made here.
		/// </summary>
		protected PaymentEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/constructor[@name='PaymentEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PaymentEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a peer was attached during base construction, for
			// example when Java created the object and activated this wrapper. Creating a second
			// Java instance must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: no parameters, void result.
			const string __id = "()V";
				// The runtime type is passed so that, when this is a managed subclass, the new
				// Java object belongs to the subclass's registered Java class rather than to plain
				// PaymentEvent.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java object to this wrapper before construction finishes.
				// TransferLocalRef hands the local reference to the wrapper, which keeps its own
				// reference, so __r must not be used again after this line.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction with the same signature. This must come after
						// SetHandle, because it works on the peer already bound to this instance.
						_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that Java invokes for getOsLanguage on a managed subclass. It starts
		/// null and is filled on first use by the handler method below.
		/// </summary>
		static Delegate cb_getOsLanguage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the OsLanguage getter, so the runtime finds it by
		/// name when it registers native methods for a Java subclass. It builds the wrapped
		/// delegate once and returns that same delegate on later calls.
		/// </summary>
		static Delegate GetGetOsLanguageHandler ()
		{
			// CreateDelegate wraps n_GetOsLanguage so that a managed exception becomes a pending
			// Java exception instead of escaping across the native boundary. The _JniMarshal_PP_L
			// shape takes the JNI environment and the this-pointer, and returns an object handle.
			if (cb_getOsLanguage == null)
				cb_getOsLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsLanguage);
			return cb_getOsLanguage;
		}

		/// <summary>
		/// Entry point from Java. The two IntPtr arguments are the JNI environment and the Java
		/// this reference, and the result must be a handle that Java can use.
		/// </summary>
		static IntPtr n_GetOsLanguage (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the Java object. DoNotTransfer leaves
			// ownership of native__this with the JNI caller, whose frame frees it.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed override supplies the value, and returns
			// it as a new Java string. A null property yields a zero handle, which Java sees as
			// null.
			return JNIEnv.NewString (__this.OsLanguage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setter setOsLanguage, built lazily in the same way as
		/// cb_getOsLanguage.
		/// </summary>
		static Delegate cb_setOsLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_V shape used here adds one handle argument and returns nothing,
		/// which matches a setter taking a String.
		/// </summary>
		static Delegate GetSetOsLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setOsLanguage_Ljava_lang_String_ == null)
				cb_setOsLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOsLanguage_Ljava_lang_String_);
			return cb_setOsLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with native_p0 as the string argument. A Java null arrives as a zero
		/// handle.
		/// </summary>
		static void n_SetOsLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// argument reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any managed override of the setter.
			__this.OsLanguage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the osLanguage value held by the Java object. Nothing is stored on the
		/// managed side, so every access is a JNI round trip.
		/// </summary>
		public virtual unsafe string OsLanguage {
			[Register ("getOsLanguage", "()Ljava/lang/String;", "GetGetOsLanguageHandler")]
			get {
				// The text before the dot is the Java method name and the rest is its JNI
				// signature: no arguments, returns a java.lang.String.
				const string __id = "getOsLanguage.()Ljava/lang/String;";
				// The Java getter returns a local reference. GetString with TransferLocalRef
				// copies it into a managed string and frees that reference, and a Java null comes
				// back as a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOsLanguage", "(Ljava/lang/String;)V", "GetSetOsLanguage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOsLanguage.(Ljava/lang/String;)V";
				// Makes a Java copy of value as a new local reference. Null gives a zero handle,
				// which reaches Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try ensures the local reference is deleted even when the Java setter throws.
				try {
					// One-slot argument array on the stack. It lives only for this call, so the
					// pointer must not be kept beyond it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references count against a per-frame JNI limit until they are freed,
					// so each set releases the one it created.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter getPageIdentity, which returns an object rather than
		/// a string.
		/// </summary>
		static Delegate cb_getPageIdentity;
#pragma warning disable 0169
		static Delegate GetGetPageIdentityHandler ()
		{
			if (cb_getPageIdentity == null)
				cb_getPageIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageIdentity);
			return cb_getPageIdentity;
		}

		/// <summary>
		/// Java callback for getPageIdentity when the object's Java class belongs to a managed
		/// subclass.
		/// </summary>
		static IntPtr n_GetPageIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the wrapped PageIdentity, or a
			// zero handle when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.PageIdentity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setPageIdentity, whose single argument is a PageIdentity object.
		/// </summary>
		static Delegate cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
#pragma warning disable 0169
		static Delegate GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler ()
		{
			if (cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ == null)
				cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_);
			return cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
		}

		static void n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the incoming handle to its managed PageIdentity wrapper, reusing a wrapper
			// already registered for that Java object. DoNotTransfer leaves the caller's reference
			// alone, and a zero handle gives null.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the PageIdentity object held on the Java side. The getter returns a
		/// wrapper around Java's object, not a copy of its data, so changes made through it are
		/// seen by Java.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity PageIdentity {
			[Register ("getPageIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetGetPageIdentityHandler")]
			get {
				const string __id = "getPageIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
				// TransferLocalRef lets GetObject release the returned local reference after it
				// finds or creates the matching wrapper. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V", "GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
			set {
				const string __id = "setPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Unlike the string setters, no new reference is made here. The wrapper's
					// existing Handle is passed straight through, and null becomes a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its wrapper cannot be
					// finalized and its handle released while Java still reads it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getPaymentAmount. The amount crosses JNI as a String, so this class
		/// does no numeric conversion or rounding.
		/// </summary>
		static Delegate cb_getPaymentAmount;
#pragma warning disable 0169
		static Delegate GetGetPaymentAmountHandler ()
		{
			if (cb_getPaymentAmount == null)
				cb_getPaymentAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentAmount);
			return cb_getPaymentAmount;
		}

		static IntPtr n_GetPaymentAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaymentAmount);
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentAmount_Ljava_lang_String_ == null)
				cb_setPaymentAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentAmount_Ljava_lang_String_);
			return cb_setPaymentAmount_Ljava_lang_String_;
		}

		static void n_SetPaymentAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentAmount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// For example, setting PaymentAmount to "12.50" makes one Java string, calls
		/// setPaymentAmount(String) with it, and deletes that local reference. Reading the property
		/// later copies whatever text Java holds then, and the managed side never parses it.
		/// </summary>
		public virtual unsafe string PaymentAmount {
			[Register ("getPaymentAmount", "()Ljava/lang/String;", "GetGetPaymentAmountHandler")]
			get {
				const string __id = "getPaymentAmount.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaymentAmount", "(Ljava/lang/String;)V", "GetSetPaymentAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentAmount.(Ljava/lang/String;)V";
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
		/// Delegate cache for getPaymentMethod, filled on the first registration request.
		/// </summary>
		static Delegate cb_getPaymentMethod;
#pragma warning disable 0169
		static Delegate GetGetPaymentMethodHandler ()
		{
			if (cb_getPaymentMethod == null)
				cb_getPaymentMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentMethod);
			return cb_getPaymentMethod;
		}

		static IntPtr n_GetPaymentMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaymentMethod);
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentMethod_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentMethod_Ljava_lang_String_ == null)
				cb_setPaymentMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentMethod_Ljava_lang_String_);
			return cb_setPaymentMethod_Ljava_lang_String_;
		}

		static void n_SetPaymentMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentMethod = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same round trip as PaymentAmount, here for the paymentMethod value.
		/// Assigning null reaches Java as null, not as an empty string.
		/// </summary>
		public virtual unsafe string PaymentMethod {
			[Register ("getPaymentMethod", "()Ljava/lang/String;", "GetGetPaymentMethodHandler")]
			get {
				const string __id = "getPaymentMethod.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaymentMethod", "(Ljava/lang/String;)V", "GetSetPaymentMethod_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentMethod.(Ljava/lang/String;)V";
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
		/// Delegate cache for getPaymentMethodNetwork.
		/// </summary>
		static Delegate cb_getPaymentMethodNetwork;
#pragma warning disable 0169
		static Delegate GetGetPaymentMethodNetworkHandler ()
		{
			if (cb_getPaymentMethodNetwork == null)
				cb_getPaymentMethodNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentMethodNetwork);
			return cb_getPaymentMethodNetwork;
		}

		static IntPtr n_GetPaymentMethodNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaymentMethodNetwork);
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentMethodNetwork_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentMethodNetwork_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentMethodNetwork_Ljava_lang_String_ == null)
				cb_setPaymentMethodNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentMethodNetwork_Ljava_lang_String_);
			return cb_setPaymentMethodNetwork_Ljava_lang_String_;
		}

		static void n_SetPaymentMethodNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentMethodNetwork = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read returns a fresh managed string copied from Java, so two reads give equal text
		/// but not necessarily the same string object.
		/// </summary>
		public virtual unsafe string PaymentMethodNetwork {
			[Register ("getPaymentMethodNetwork", "()Ljava/lang/String;", "GetGetPaymentMethodNetworkHandler")]
			get {
				const string __id = "getPaymentMethodNetwork.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaymentMethodNetwork", "(Ljava/lang/String;)V", "GetSetPaymentMethodNetwork_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentMethodNetwork.(Ljava/lang/String;)V";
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
		/// Delegate cache for getPaymentType.
		/// </summary>
		static Delegate cb_getPaymentType;
#pragma warning disable 0169
		static Delegate GetGetPaymentTypeHandler ()
		{
			if (cb_getPaymentType == null)
				cb_getPaymentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentType);
			return cb_getPaymentType;
		}

		static IntPtr n_GetPaymentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaymentType);
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentType_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentType_Ljava_lang_String_ == null)
				cb_setPaymentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentType_Ljava_lang_String_);
			return cb_setPaymentType_Ljava_lang_String_;
		}

		static void n_SetPaymentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are registered separately. A managed subclass can therefore
		/// override this property, and Java calls to either accessor reach the override through the
		/// n_ callbacks above.
		/// </summary>
		public virtual unsafe string PaymentType {
			[Register ("getPaymentType", "()Ljava/lang/String;", "GetGetPaymentTypeHandler")]
			get {
				const string __id = "getPaymentType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaymentType", "(Ljava/lang/String;)V", "GetSetPaymentType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentType.(Ljava/lang/String;)V";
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
		/// Delegate cache for getPaymentUuid.
		/// </summary>
		static Delegate cb_getPaymentUuid;
#pragma warning disable 0169
		static Delegate GetGetPaymentUuidHandler ()
		{
			if (cb_getPaymentUuid == null)
				cb_getPaymentUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentUuid);
			return cb_getPaymentUuid;
		}

		static IntPtr n_GetPaymentUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaymentUuid);
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentUuid_Ljava_lang_String_ == null)
				cb_setPaymentUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentUuid_Ljava_lang_String_);
			return cb_setPaymentUuid_Ljava_lang_String_;
		}

		static void n_SetPaymentUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentUuid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The payment UUID is carried as plain text. Nothing here checks its format, so any
		/// string, including an empty one or null, is passed to Java as given.
		/// </summary>
		public virtual unsafe string PaymentUuid {
			[Register ("getPaymentUuid", "()Ljava/lang/String;", "GetGetPaymentUuidHandler")]
			get {
				const string __id = "getPaymentUuid.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaymentUuid", "(Ljava/lang/String;)V", "GetSetPaymentUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentUuid.(Ljava/lang/String;)V";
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
		/// Delegate cache for getPaymentWallet, the last of the property getters.
		/// </summary>
		static Delegate cb_getPaymentWallet;
#pragma warning disable 0169
		static Delegate GetGetPaymentWalletHandler ()
		{
			if (cb_getPaymentWallet == null)
				cb_getPaymentWallet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentWallet);
			return cb_getPaymentWallet;
		}

		static IntPtr n_GetPaymentWallet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PaymentWallet);
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentWallet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentWallet_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentWallet_Ljava_lang_String_ == null)
				cb_setPaymentWallet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaymentWallet_Ljava_lang_String_);
			return cb_setPaymentWallet_Ljava_lang_String_;
		}

		static void n_SetPaymentWallet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PaymentWallet = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other string properties, PaymentWallet keeps no managed state. Two wrappers for
		/// the same Java object therefore see each other's writes immediately.
		/// </summary>
		public virtual unsafe string PaymentWallet {
			[Register ("getPaymentWallet", "()Ljava/lang/String;", "GetGetPaymentWalletHandler")]
			get {
				const string __id = "getPaymentWallet.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaymentWallet", "(Ljava/lang/String;)V", "GetSetPaymentWallet_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPaymentWallet.(Ljava/lang/String;)V";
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
		/// Delegate cache for the chaining method withOsLanguage. Its _JniMarshal_PPL_L shape takes
		/// one handle and returns one.
		/// </summary>
		static Delegate cb_withOsLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOsLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_withOsLanguage_Ljava_lang_String_ == null)
				cb_withOsLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOsLanguage_Ljava_lang_String_);
			return cb_withOsLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback for withOsLanguage. It converts the string argument, runs the managed
		/// method, and hands the resulting PaymentEvent back as a local reference.
		/// </summary>
		static IntPtr n_WithOsLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// If a managed override returns null, ToLocalJniHandle yields a zero handle and Java
			// receives null.
			return JNIEnv.ToLocalJniHandle (__this.WithOsLanguage (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withOsLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOsLanguage", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithOsLanguage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithOsLanguage (string p0)
		{
			// This signature takes a String and returns a PaymentEvent, which lets calls be
			// chained.
			const string __id = "withOsLanguage.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			// In a chain such as WithOsLanguage("en").WithPaymentType("card"), each step builds
			// its own Java string, makes one JNI call, and frees that string before the next step
			// starts.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm is a local reference to whatever PaymentEvent Java returns. This code does
				// not assume it is the same Java object as this.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject reuses the managed wrapper already registered for the returned Java
				// object. When Java returns this same object, the caller gets this instance back;
				// otherwise a new wrapper is made.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is freed only after the result has been wrapped, because the
				// finally block runs after the return value is computed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPageIdentity.
		/// </summary>
		static Delegate cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
#pragma warning disable 0169
		static Delegate GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler ()
		{
			if (cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ == null)
				cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_);
			return cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
		}

		/// <summary>
		/// Java callback for withPageIdentity. Both the Java this and the PageIdentity argument are
		/// looked up as managed wrappers without taking their references.
		/// </summary>
		static IntPtr n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPageIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPageIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.PageIdentity']]"
		[Register ("withPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPageIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0)
		{
			// This signature takes a PageIdentity and returns a PaymentEvent.
			const string __id = "withPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's own handle, or zero for null, so no reference is created
				// and none needs deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds p0 alive through both the call and the wrapping of the result, as in the
				// PageIdentity setter.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPaymentAmount.
		/// </summary>
		static Delegate cb_withPaymentAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentAmount_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentAmount_Ljava_lang_String_ == null)
				cb_withPaymentAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentAmount_Ljava_lang_String_);
			return cb_withPaymentAmount_Ljava_lang_String_;
		}

		static IntPtr n_WithPaymentAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPaymentAmount (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPaymentAmount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentAmount", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPaymentAmount_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPaymentAmount (string p0)
		{
			// As with the PaymentAmount setter, the amount is sent as text, with no parsing or
			// validation on this side.
			const string __id = "withPaymentAmount.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPaymentMethod.
		/// </summary>
		static Delegate cb_withPaymentMethod_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentMethod_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentMethod_Ljava_lang_String_ == null)
				cb_withPaymentMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentMethod_Ljava_lang_String_);
			return cb_withPaymentMethod_Ljava_lang_String_;
		}

		static IntPtr n_WithPaymentMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPaymentMethod (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPaymentMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentMethod", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPaymentMethod_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPaymentMethod (string p0)
		{
			// Calls withPaymentMethod(String) and wraps its PaymentEvent result. The PaymentMethod
			// setter does the same work but returns nothing.
			const string __id = "withPaymentMethod.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPaymentMethodNetwork.
		/// </summary>
		static Delegate cb_withPaymentMethodNetwork_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentMethodNetwork_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentMethodNetwork_Ljava_lang_String_ == null)
				cb_withPaymentMethodNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentMethodNetwork_Ljava_lang_String_);
			return cb_withPaymentMethodNetwork_Ljava_lang_String_;
		}

		static IntPtr n_WithPaymentMethodNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPaymentMethodNetwork (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPaymentMethodNetwork' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentMethodNetwork", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPaymentMethodNetwork_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPaymentMethodNetwork (string p0)
		{
			// Same call shape as the other string with-methods, here for paymentMethodNetwork.
			const string __id = "withPaymentMethodNetwork.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPaymentType.
		/// </summary>
		static Delegate cb_withPaymentType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentType_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentType_Ljava_lang_String_ == null)
				cb_withPaymentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentType_Ljava_lang_String_);
			return cb_withPaymentType_Ljava_lang_String_;
		}

		static IntPtr n_WithPaymentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPaymentType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPaymentType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPaymentType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPaymentType (string p0)
		{
			// Returns whatever Java returns. A null result from Java becomes a null managed
			// reference rather than an exception.
			const string __id = "withPaymentType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPaymentUuid.
		/// </summary>
		static Delegate cb_withPaymentUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentUuid_Ljava_lang_String_ == null)
				cb_withPaymentUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentUuid_Ljava_lang_String_);
			return cb_withPaymentUuid_Ljava_lang_String_;
		}

		static IntPtr n_WithPaymentUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPaymentUuid (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPaymentUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPaymentUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPaymentUuid (string p0)
		{
			// The local reference created for the argument is released in finally, whether or not
			// Java throws.
			const string __id = "withPaymentUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for withPaymentWallet, the last of the chaining methods.
		/// </summary>
		static Delegate cb_withPaymentWallet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPaymentWallet_Ljava_lang_String_Handler ()
		{
			if (cb_withPaymentWallet_Ljava_lang_String_ == null)
				cb_withPaymentWallet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPaymentWallet_Ljava_lang_String_);
			return cb_withPaymentWallet_Ljava_lang_String_;
		}

		static IntPtr n_WithPaymentWallet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed WithPaymentWallet is virtual, so an override's result, not necessarily
			// this object, is what Java receives.
			return JNIEnv.ToLocalJniHandle (__this.WithPaymentWallet (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='PaymentEvent']/method[@name='withPaymentWallet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPaymentWallet", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;", "GetWithPaymentWallet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent WithPaymentWallet (string p0)
		{
			// Sends the wallet text to withPaymentWallet(String) and wraps the PaymentEvent that
			// comes back, in the same way as the other string with-methods.
			const string __id = "withPaymentWallet.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/PaymentEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.PaymentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
