/*
 * Wraps a Java analytics event object so managed code can read and set three fields on it: an
 * effective date string, an identity object and a UUID string. Managed calls go through the shared
 * _members table, which invokes the matching Java methods by name and JNI signature and converts
 * values across the boundary. Calls from Java go the other way: each n_ callback finds the managed
 * peer and runs the same virtual property or method, so a managed override takes effect. The
 * handler getters create those callback delegates lazily and cache them in static fields. Each
 * With method sends one value to Java and wraps the event object Java returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// DoNotGenerateAcw=true means the build produces no Java wrapper class for this type. The Java
	/// class named here must already exist, and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent", DoNotGenerateAcw=true)]
	public class InternationalDataPassPurchaseEvent : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage {

		/// <summary>
		/// Gives the JNI class handle for the Java class in the attribute above. It hides the base
		/// class_ref with new, so static lookups through this type resolve against this class and
		/// not AnalyticsEventWithPage.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so that base-class code performing JNI calls for an
		/// instance of this type uses this Java class and its method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle this binding is declared for. Together with ThresholdType it pairs
		/// the Java class with the managed type the binding was written against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is always
		/// InternationalDataPassPurchaseEvent and never a subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over
		/// javaReference, for example releasing a local reference, or leaves its lifetime to the
		/// caller.
		/// </summary>
		protected InternationalDataPassPurchaseEvent (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table is shared by every instance. It resolves the "name.signature" strings
		/// used below to Java methods on this class, so a typo in any of those strings breaks only
		/// that call at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent", typeof (InternationalDataPassPurchaseEvent));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/constructor[@name='InternationalDataPassPurchaseEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InternationalDataPassPurchaseEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle after the base constructor means a Java object is already attached
			// to this peer, so returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type and not
			// just this base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance, because that call runs the Java
			// no-argument constructor on this peer and needs the reference in place.
			// TransferLocalRef hands the local reference from StartCreateInstance over to this
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	/// <summary>
	/// Caches the delegate for the Java-to-managed getter callback. It stays null until
	/// GetGetIdpEffectiveDateHandler is first called.
	/// </summary>
	static Delegate cb_getIdpEffectiveDate;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute of the IdpEffectiveDate getter. It builds the wrapped
	/// delegate only once and returns the cached one on every later request.
	/// </summary>
	static Delegate GetGetIdpEffectiveDateHandler ()
	{
		if (cb_getIdpEffectiveDate == null)
			cb_getIdpEffectiveDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpEffectiveDate);
		return cb_getIdpEffectiveDate;
	}

	/// <summary>
	/// Runs when Java calls getIdpEffectiveDate on an object whose managed peer overrides the
	/// property. It looks up the peer without taking ownership of native__this, reads the virtual
	/// property and returns the result to Java as a new Java string.
	/// </summary>
	static IntPtr n_GetIdpEffectiveDate (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.IdpEffectiveDate);
	}
#pragma warning restore 0169

	static Delegate cb_setIdpEffectiveDate_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetIdpEffectiveDate_Ljava_lang_String_Handler ()
	{
		if (cb_setIdpEffectiveDate_Ljava_lang_String_ == null)
			cb_setIdpEffectiveDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpEffectiveDate_Ljava_lang_String_);
		return cb_setIdpEffectiveDate_Ljava_lang_String_;
	}

	/// <summary>
	/// Java keeps ownership of native_p0, so the string is copied with DoNotTransfer and the
	/// reference is not freed here. The value is then assigned through the virtual setter.
	/// </summary>
	static void n_SetIdpEffectiveDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.IdpEffectiveDate = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// The getter calls Java getIdpEffectiveDate and copies the returned string. TransferLocalRef
	/// releases the local reference once it has been converted.
	/// </summary>
	public virtual unsafe string IdpEffectiveDate {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='getIdpEffectiveDate' and count(parameter)=0]"
		[Register ("getIdpEffectiveDate", "()Ljava/lang/String;", "GetGetIdpEffectiveDateHandler")]
		get {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdpEffectiveDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='setIdpEffectiveDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIdpEffectiveDate", "(Ljava/lang/String;)V", "GetSetIdpEffectiveDate_Ljava_lang_String_Handler")]
		set {
			// Creates a Java string as a local reference. The finally block deletes it after the
			// call, even if the call throws, so repeated sets do not build up local references.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdpEffectiveDate.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Delegate cache for the IdpIdentity getter callback, filled on first use by
	/// GetGetIdpIdentityHandler.
	/// </summary>
	static Delegate cb_getIdpIdentity;
#pragma warning disable 0169
	static Delegate GetGetIdpIdentityHandler ()
	{
		if (cb_getIdpIdentity == null)
			cb_getIdpIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpIdentity);
		return cb_getIdpIdentity;
	}

	/// <summary>
	/// Returns a new local reference to the Java object behind the peer's IdpIdentity, so Java
	/// receives the object itself and not a copy.
	/// </summary>
	static IntPtr n_GetIdpIdentity (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.IdpIdentity);
	}
#pragma warning restore 0169

	static Delegate cb_setIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_;
#pragma warning disable 0169
	static Delegate GetSetIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_Handler ()
	{
		if (cb_setIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_ == null)
			cb_setIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_);
		return cb_setIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_;
	}

	/// <summary>
	/// Both the event and the identity argument are found through GetObject with DoNotTransfer.
	/// GetObject reuses a registered managed wrapper for that Java object or creates one, and the
	/// reference stays owned by Java.
	/// </summary>
	static void n_SetIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.IdpIdentity = p0;
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity IdpIdentity {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='getIdpIdentity' and count(parameter)=0]"
		[Register ("getIdpIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;", "GetGetIdpIdentityHandler")]
		get {
			// Wraps the Java return value as an InternationalDataPassIdentity. TransferLocalRef
			// hands the returned local reference over to the wrapper, so it is not deleted
			// separately.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdpIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='setIdpIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.InternationalDataPassIdentity']]"
		[Register ("setIdpIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;)V", "GetSetIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a null JNI reference (IntPtr.Zero). Otherwise the
				// wrapper's existing handle is passed directly, and no new reference is created.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdpIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;)V", this, __args);
			} finally {
				// Keeps value reachable until the Java call has returned, so the garbage collector
				// cannot finalize the wrapper and release the handle that __args still holds.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Delegate cache for the IdpUuid getter callback. It works like the IdpEffectiveDate one, with
	/// the same lazy creation on first request.
	/// </summary>
	static Delegate cb_getIdpUuid;
#pragma warning disable 0169
	static Delegate GetGetIdpUuidHandler ()
	{
		if (cb_getIdpUuid == null)
			cb_getIdpUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpUuid);
		return cb_getIdpUuid;
	}

	/// <summary>
	/// Reads the peer's virtual IdpUuid and returns it to Java as a new string reference.
	/// </summary>
	static IntPtr n_GetIdpUuid (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.IdpUuid);
	}
#pragma warning restore 0169

	static Delegate cb_setIdpUuid_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetIdpUuid_Ljava_lang_String_Handler ()
	{
		if (cb_setIdpUuid_Ljava_lang_String_ == null)
			cb_setIdpUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpUuid_Ljava_lang_String_);
		return cb_setIdpUuid_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java string without taking ownership and assigns it through the virtual IdpUuid
	/// setter.
	/// </summary>
	static void n_SetIdpUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.IdpUuid = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Maps to Java getIdpUuid and setIdpUuid. Strings are converted the same way as for
	/// IdpEffectiveDate, and every call goes through JNI with no managed-side caching of the value.
	/// </summary>
	public virtual unsafe string IdpUuid {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='getIdpUuid' and count(parameter)=0]"
		[Register ("getIdpUuid", "()Ljava/lang/String;", "GetGetIdpUuidHandler")]
		get {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdpUuid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='setIdpUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setIdpUuid", "(Ljava/lang/String;)V", "GetSetIdpUuid_Ljava_lang_String_Handler")]
		set {
			// The temporary Java string is released in finally whether or not setIdpUuid throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdpUuid.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Delegate cache for the Java-to-managed callback of withIdpEffectiveDate. It returns an
	/// object, so it uses the PPL_L marshal shape and not PPL_V.
	/// </summary>
	static Delegate cb_withIdpEffectiveDate_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithIdpEffectiveDate_Ljava_lang_String_Handler ()
	{
		if (cb_withIdpEffectiveDate_Ljava_lang_String_ == null)
			cb_withIdpEffectiveDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpEffectiveDate_Ljava_lang_String_);
		return cb_withIdpEffectiveDate_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards Java's call to the managed virtual WithIdpEffectiveDate. It returns a new local
	/// reference to whatever event object that method returns.
	/// </summary>
	static IntPtr n_WithIdpEffectiveDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithIdpEffectiveDate (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='withIdpEffectiveDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withIdpEffectiveDate", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent;", "GetWithIdpEffectiveDate_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent WithIdpEffectiveDate (string p0)
	{
		// The argument string exists only for this call. The finally block deletes it after the
		// result has been wrapped, and on any exception.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The Java method returns an InternationalDataPassPurchaseEvent. This code does not
			// show whether it is this same object or a new one.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withIdpEffectiveDate.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent;", this, __args);
			// GetObject takes ownership of the returned local reference. If Java returned this
			// object, GetObject can hand back the existing wrapper, because it looks up registered
			// peers before creating one.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate cb_withIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_;
#pragma warning disable 0169
	static Delegate GetWithIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_Handler ()
	{
		if (cb_withIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_ == null)
			cb_withIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_);
		return cb_withIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_;
	}

	/// <summary>
	/// Resolves the event and the identity argument without ownership, calls the managed virtual
	/// WithIdpIdentity and returns a fresh local reference to its result.
	/// </summary>
	static IntPtr n_WithIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithIdpIdentity (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='withIdpIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.InternationalDataPassIdentity']]"
	[Register ("withIdpIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent;", "GetWithIdpIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_InternationalDataPassIdentity_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent WithIdpIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity p0)
	{
		// No local reference is created for p0, because its existing handle is passed. The finally
		// block therefore keeps p0 alive rather than deleting anything.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null identity goes to Java as a null reference. Any null handling after that
			// happens on the Java side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withIdpIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent;", this, __args);
			// TransferLocalRef lets the returned wrapper own the result reference from
			// InvokeVirtualObjectMethod.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate cb_withIdpUuid_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithIdpUuid_Ljava_lang_String_Handler ()
	{
		if (cb_withIdpUuid_Ljava_lang_String_ == null)
			cb_withIdpUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpUuid_Ljava_lang_String_);
		return cb_withIdpUuid_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java string argument, calls the managed virtual WithIdpUuid and passes the result
	/// back to Java as a new local reference.
	/// </summary>
	static IntPtr n_WithIdpUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithIdpUuid (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='InternationalDataPassPurchaseEvent']/method[@name='withIdpUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withIdpUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent;", "GetWithIdpUuid_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent WithIdpUuid (string p0)
	{
		// Works like WithIdpEffectiveDate with the withIdpUuid signature. It creates a temporary
		// Java string, wraps the returned event and deletes the temporary string in finally.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withIdpUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/InternationalDataPassPurchaseEvent;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.InternationalDataPassPurchaseEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	}
}
