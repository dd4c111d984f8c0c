/*
 * Managed peers for two Java classes, TabClick and UserAction, whose state lives in the Java
 * objects they wrap. Each property and method forwards over JNI through the class's static
 * _members table, which is keyed by the Java class name. The n_ methods run in the other
 * direction: Java calls them when a managed subclass overrides a member, and the Get…Handler
 * methods build and cache the delegates behind them. Both public constructors create a Java object
 * only if the wrapper has no handle yet. UserAction's string and object arguments are turned into
 * JNI references whose ownership is released or kept alive around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {

// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='TabClick']"
[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/TabClick", DoNotGenerateAcw=true)]
public class TabClick : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick {
	/// <summary>
	/// Returns the JNI class handle that _members resolves for the Java TabClick class; `new` hides
	/// the inherited class_ref so code on this type sees TabClick's class, not ControlClick's.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base binding code this type's own members table, so inherited invocation helpers
	/// look up methods on TabClick's Java class instead of the base class's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, gives the base binding code the Java class and managed type
	/// that this level of the hierarchy maps to, both taken from _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
	/// JNI reference it is given or leaves it with the caller.
	/// </summary>
	protected TabClick (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Base is called with IntPtr.Zero, so no Java object exists yet when this body starts; if a
	/// handle was already set during construction, the early return stops a second Java object from
	/// being made. Otherwise StartCreateInstance prepares an instance for the runtime type from
	/// GetType, so a managed subclass gets its own Java counterpart. SetHandle takes ownership of
	/// the returned local reference, and FinishCreateInstance then runs the Java "()V" constructor
	/// on that instance.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe TabClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Binds this class to its Java class name; every handle, method lookup and call in the class
	/// goes through this one shared table.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/TabClick", typeof (TabClick));
}

// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='UserAction']"
[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction", DoNotGenerateAcw=true)]
public class UserAction : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AnalyticsEventWithPage {
	/// <summary>
	/// Holds the delegate built on first request; being a static field, it also keeps the delegate
	/// reachable after it is handed out.
	/// </summary>
	static Delegate? cb_getCardIdentity;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the CardIdentity getter's Register attribute. It builds the
	/// delegate once and reuses it, with no lock, so two threads that race here may each build one
	/// and the last write wins.
	/// </summary>
	static Delegate GetGetCardIdentityHandler ()
	{
		if (cb_getCardIdentity == null)
			cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardIdentity);
		return cb_getCardIdentity;
	}

	/// <summary>
	/// Java calls this for getCardIdentity. It finds the managed peer for native__this without
	/// taking over that reference, reads CardIdentity (which may be a subclass override) and
	/// returns a new local JNI reference that Java then owns.
	/// </summary>
	static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CardIdentity);
	}
#pragma warning restore 0169

	static Delegate? cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
	static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
	{
		if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
			cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
		return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
	}

	static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null native_p0 yields a null wrapper despite the `!`, so the property setter can
		// receive null here.
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.CardIdentity = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Getter: calls Java getCardIdentity virtually and wraps the result with TransferLocalRef, so
	/// the wrapper, not this method, releases the local reference.
	/// </summary>
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? CardIdentity {
		[Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
		get {
			const string __id = "getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		set {
			const string __id = "setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// peer's existing handle is passed without copying.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value reachable until the Java call returns, so its handle cannot be
				// released while Java is still using it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Same caching pattern as cb_getCardIdentity, for the PageDestination getter.
	/// </summary>
	static Delegate? cb_getPageDestination;
#pragma warning disable 0169
	static Delegate GetGetPageDestinationHandler ()
	{
		if (cb_getPageDestination == null)
			cb_getPageDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageDestination);
		return cb_getPageDestination;
	}

	/// <summary>
	/// Java calls this for getPageDestination; the managed string is copied into a new Java string
	/// whose local reference Java owns.
	/// </summary>
	static IntPtr n_GetPageDestination (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.PageDestination);
	}
#pragma warning restore 0169

	static Delegate? cb_setPageDestination_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPageDestination_Ljava_lang_String_Handler ()
	{
		if (cb_setPageDestination_Ljava_lang_String_ == null)
			cb_setPageDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageDestination_Ljava_lang_String_);
		return cb_setPageDestination_Ljava_lang_String_;
	}

	static void n_SetPageDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming Java string is copied into a managed string; the reference stays Java's, so
		// nothing is deleted here.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.PageDestination = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Getter: calls Java getPageDestination and converts the returned java.lang.String to a
	/// managed string, releasing the local reference because of TransferLocalRef.
	/// </summary>
	public virtual unsafe string? PageDestination {
		[Register ("getPageDestination", "()Ljava/lang/String;", "GetGetPageDestinationHandler")]
		get {
			const string __id = "getPageDestination.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setPageDestination", "(Ljava/lang/String;)V", "GetSetPageDestination_Ljava_lang_String_Handler")]
		set {
			const string __id = "setPageDestination.(Ljava/lang/String;)V";
			// The setter owns this new Java string until the finally block frees it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs whether or not the Java call throws, so repeated sets do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for the UrlDestination getter, filled on first request like the others.
	/// </summary>
	static Delegate? cb_getUrlDestination;
#pragma warning disable 0169
	static Delegate GetGetUrlDestinationHandler ()
	{
		if (cb_getUrlDestination == null)
			cb_getUrlDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrlDestination);
		return cb_getUrlDestination;
	}

	static IntPtr n_GetUrlDestination (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the managed value into a new Java string reference that Java owns once it is
		// returned.
		return JNIEnv.NewString (__this.UrlDestination);
	}
#pragma warning restore 0169

	static Delegate? cb_setUrlDestination_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetUrlDestination_Ljava_lang_String_Handler ()
	{
		if (cb_setUrlDestination_Ljava_lang_String_ == null)
			cb_setUrlDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrlDestination_Ljava_lang_String_);
		return cb_setUrlDestination_Ljava_lang_String_;
	}

	static void n_SetUrlDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a managed one; the incoming reference stays Java's.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.UrlDestination = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Works the same way as PageDestination: the getter converts and releases the returned
	/// reference, and the setter makes a temporary Java string and frees it afterwards.
	/// </summary>
	public virtual unsafe string? UrlDestination {
		[Register ("getUrlDestination", "()Ljava/lang/String;", "GetGetUrlDestinationHandler")]
		get {
			const string __id = "getUrlDestination.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setUrlDestination", "(Ljava/lang/String;)V", "GetSetUrlDestination_Ljava_lang_String_Handler")]
		set {
			const string __id = "setUrlDestination.(Ljava/lang/String;)V";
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
	/// Cached delegate for withCardIdentity; its native signature takes one object and returns one,
	/// hence _JniMarshal_PPL_L.
	/// </summary>
	static Delegate? cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
	static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
	{
		if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
			cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
		return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
	}

	/// <summary>
	/// Java calls this for withCardIdentity: it resolves both the peer and the argument without
	/// taking over their references, calls the managed method (which may be an override) and
	/// returns its result as a new local reference.
	/// </summary>
	static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WithCardIdentity (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java withCardIdentity and wraps whatever UserAction it returns. The code does not show
	/// whether that is this object or a different one, so use the returned value.
	/// </summary>
	[Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction? WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0)
	{
		const string __id = "withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is passed as IntPtr.Zero, as in the CardIdentity setter.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive until Java has finished with its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate? cb_withPageDestination_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithPageDestination_Ljava_lang_String_Handler ()
	{
		if (cb_withPageDestination_Ljava_lang_String_ == null)
			cb_withPageDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageDestination_Ljava_lang_String_);
		return cb_withPageDestination_Ljava_lang_String_;
	}

	/// <summary>
	/// Java calls this for withPageDestination; the string from Java may be null even though the
	/// managed method's parameter is declared non-nullable.
	/// </summary>
	static IntPtr n_WithPageDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WithPageDestination (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Copies p0 into a temporary Java string, calls Java withPageDestination and wraps the
	/// returned UserAction with TransferLocalRef; the temporary string is deleted in finally even
	/// if the call throws.
	/// </summary>
	[Register ("withPageDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction;", "GetWithPageDestination_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction? WithPageDestination (string p0)
	{
		const string __id = "withPageDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction;";
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate? cb_withUrlDestination_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithUrlDestination_Ljava_lang_String_Handler ()
	{
		if (cb_withUrlDestination_Ljava_lang_String_ == null)
			cb_withUrlDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithUrlDestination_Ljava_lang_String_);
		return cb_withUrlDestination_Ljava_lang_String_;
	}

	/// <summary>
	/// Same flow as n_WithPageDestination, routed to WithUrlDestination.
	/// </summary>
	static IntPtr n_WithUrlDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WithUrlDestination (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Same steps as WithPageDestination, for Java withUrlDestination; the result is wrapped and
	/// the temporary string freed in finally.
	/// </summary>
	[Register ("withUrlDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction;", "GetWithUrlDestination_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction? WithUrlDestination (string p0)
	{
		const string __id = "withUrlDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction;";
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Returns UserAction's Java class handle and hides the one inherited from
	/// AnalyticsEventWithPage.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points inherited helpers at UserAction's members table so calls resolve against this Java
	/// class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Gives the base binding code this level's Java class handle; ThresholdType below gives the
	/// matching managed type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java UserAction; transfer decides who releases the reference.
	/// </summary>
	protected UserAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Same guarded creation as TabClick's constructor. A TabClick built through its own
	/// constructor reaches this body with a handle of zero, so the check matters for subclasses
	/// that set a handle first.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe UserAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Binds UserAction to its Java class name; it is shared by all instances and used by every
	/// call above.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/UserAction", typeof (UserAction));
}
}
