/*
 * Exposes a Java object with six nullable fields (a Long duration, a Boolean success flag and four
 * strings) to managed code, with a get/set property and a chainable With method for each field.
 * Every managed member forwards to the Java method with the same JNI name and signature through
 * the shared _members table, converting .NET strings and peers to JNI handles on the way in and
 * wrapping returned handles on the way out. Each member also has a static n_ callback and a
 * Get...Handler method that lazily builds and caches a delegate in a cb_ field. The runtime
 * reaches these through the connector name in each Register attribute, so a managed subclass that
 * overrides a member is called when Java code invokes that method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
  /// <summary>
  /// Maps this managed type to the Java class with this JNI name. DoNotGenerateAcw=true means no
  /// Java wrapper class is emitted for this type itself, because the Java class already exists and
  /// this type only mirrors it.
  /// </summary>
  [global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome", DoNotGenerateAcw=true)]
  public class StoreAppointmentOutcome : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentEvent {
	/// <summary>
	/// The cb_ fields cache one marshalling delegate per Java method. Each is null until its
	/// Get...Handler method first runs and is reused on every later request. Getters use a (env,
	/// this) to object shape, setters use (env, this, arg) to void, and With methods use (env,
	/// this, arg) to object.
	/// </summary>
	static Delegate cb_getDuration;
	static Delegate cb_setDuration_Ljava_lang_Long_;
	static Delegate cb_getLeadId;
	static Delegate cb_setLeadId_Ljava_lang_String_;
	static Delegate cb_getStoreApptDatetime;
	static Delegate cb_setStoreApptDatetime_Ljava_lang_String_;
	static Delegate cb_getStoreApptFailReason;
	static Delegate cb_setStoreApptFailReason_Ljava_lang_String_;
	static Delegate cb_getStoreApptSuccess;
	static Delegate cb_setStoreApptSuccess_Ljava_lang_Boolean_;
	static Delegate cb_getStoreApptTransId;
	static Delegate cb_setStoreApptTransId_Ljava_lang_String_;
	static Delegate cb_withDuration_Ljava_lang_Long_;
	static Delegate cb_withLeadId_Ljava_lang_String_;
	static Delegate cb_withStoreApptDatetime_Ljava_lang_String_;
	static Delegate cb_withStoreApptFailReason_Ljava_lang_String_;
	static Delegate cb_withStoreApptSuccess_Ljava_lang_Boolean_;
	static Delegate cb_withStoreApptTransId_Ljava_lang_String_;

	/// <summary>
	/// Holds the JNI class reference and the method lookup table for this class. Every call below
	/// finds its Java method by a "name.signature" key, so a key that does not match the Java
	/// method exactly fails when the call is made.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome", typeof (StoreAppointmentOutcome));

	/// <summary>
	/// Raw JNI handle of the Java class, resolved through _members.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one. transfer states whether the wrapper
	/// takes ownership of javaReference, for example TransferLocalRef when adopting a reference
	/// returned from a JNI call.
	/// </summary>
	protected StoreAppointmentOutcome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/constructor[@name='StoreAppointmentOutcome' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe StoreAppointmentOutcome () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already bound to this peer, for example when
		// the Java side created the object and activated this managed instance. Creating a second
		// Java object would then orphan the first, so construction stops here.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Starts creating the Java object through the no-argument "()V" constructor. The runtime
		// type is passed so that a managed subclass gets the Java class registered for that
		// subclass rather than this one.
		JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// Binds the new local reference to this peer before construction finishes, so any callback
		// that the Java constructor makes into an overridden member can find this managed object.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction of the Java object with the same "()V" signature. This must
		// follow SetHandle and use the same signature as StartCreateInstance.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Nothing in this class calls this method directly. The runtime finds it by the name given in
	/// the Register attribute of the Duration getter, and uses the delegate only when a managed
	/// subclass overrides that getter.
	/// </summary>
	static Delegate GetGetDurationHandler ()
	{
		// The delegate is created once and then reused. JNINativeWrapper.CreateDelegate wraps
		// n_GetDuration so that managed exceptions are handled before control returns to Java.
		if (cb_getDuration == null)
			cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
		return cb_getDuration;
	}

	/// <summary>
	/// Runs when Java calls getDuration on a managed subclass. It finds the managed peer of
	/// native__this with DoNotTransfer, because that reference belongs to the JNI call frame, and
	/// reads the possibly overridden Duration.
	/// </summary>
	static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Hands the Long back as a new local reference for Java to receive. A null Duration gives
		// IntPtr.Zero, which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.Duration);
	}

	static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
	{
		// Same lazy caching as the getter handler, but the delegate takes the argument and returns
		// nothing.
		if (cb_setDuration_Ljava_lang_Long_ == null)
			cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_Long_);
		return cb_setDuration_Ljava_lang_Long_;
	}

	/// <summary>
	/// Runs when Java calls setDuration on a managed subclass.
	/// </summary>
	static void n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The argument is wrapped with DoNotTransfer, because the caller's frame still owns that
		// reference. A null native_p0 yields a null Long.
		global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigning through the property dispatches to any override of the setter.
		__this.Duration = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// The type is java.lang.Long rather than long, so null is a valid value that means no duration
	/// is set.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long Duration {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='getDuration' and count(parameter)=0]"
		[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
		get {
			// Calls Java getDuration virtually. TransferLocalRef lets the wrapper take over the
			// returned local reference, so the caller does not have to release it. A Java null
			// gives a null Long.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDuration.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("setDuration", "(Ljava/lang/Long;)V", "GetSetDuration_Ljava_lang_Long_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference (IntPtr.Zero); otherwise the
				// Long's own handle is passed without copying.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDuration.(Ljava/lang/Long;)V", this, __args);
			} finally {
				// Keeps value reachable until the Java call returns. Without it the wrapper could
				// be collected mid-call and its handle released while Java still uses it.
				GC.KeepAlive (value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the LeadId getter, found through its Register attribute. It builds the
	/// delegate on first use.
	/// </summary>
	static Delegate GetGetLeadIdHandler ()
	{
		if (cb_getLeadId == null)
			cb_getLeadId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeadId);
		return cb_getLeadId;
	}

	/// <summary>
	/// Java-to-managed bridge for getLeadId. It reads the possibly overridden LeadId of the peer.
	/// </summary>
	static IntPtr n_GetLeadId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the .NET string into a new Java string local reference that becomes the JNI
		// return value. A null string is returned as a Java null.
		return JNIEnv.NewString (__this.LeadId);
	}

	/// <summary>
	/// Connector for the LeadId setter. It caches a void-returning delegate.
	/// </summary>
	static Delegate GetSetLeadId_Ljava_lang_String_Handler ()
	{
		if (cb_setLeadId_Ljava_lang_String_ == null)
			cb_setLeadId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLeadId_Ljava_lang_String_);
		return cb_setLeadId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for setLeadId.
	/// </summary>
	static void n_SetLeadId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a .NET string without taking ownership of the caller's
		// reference. A Java null becomes a null string.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LeadId = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Strings cross the boundary by copy in both directions. Changing the returned .NET string
	/// never changes the Java field; only the setter does.
	/// </summary>
	public virtual unsafe string LeadId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='getLeadId' and count(parameter)=0]"
		[Register ("getLeadId", "()Ljava/lang/String;", "GetGetLeadIdHandler")]
		get {
			// GetString with TransferLocalRef copies the characters and then deletes the local
			// reference returned by getLeadId, so repeated reads do not build up references.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLeadId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='setLeadId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLeadId", "(Ljava/lang/String;)V", "GetSetLeadId_Ljava_lang_String_Handler")]
		set {
			// Creates a temporary Java string for the call. A null value produces IntPtr.Zero, so
			// Java receives null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLeadId.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the temporary local reference in finally releases it even when the Java
				// setter throws. The JNI local reference table of a thread has a limited size, so
				// leaked references can exhaust it in long-running native frames.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the StoreApptDatetime getter, cached after the first request.
	/// </summary>
	static Delegate GetGetStoreApptDatetimeHandler ()
	{
		if (cb_getStoreApptDatetime == null)
			cb_getStoreApptDatetime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreApptDatetime);
		return cb_getStoreApptDatetime;
	}

	/// <summary>
	/// Java-to-managed bridge for getStoreApptDatetime on a managed subclass.
	/// </summary>
	static IntPtr n_GetStoreApptDatetime (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the property as a fresh Java string local reference. The text is passed through
		// as is, with no date parsing or formatting on either side.
		return JNIEnv.NewString (__this.StoreApptDatetime);
	}

	/// <summary>
	/// Connector for the StoreApptDatetime setter.
	/// </summary>
	static Delegate GetSetStoreApptDatetime_Ljava_lang_String_Handler ()
	{
		if (cb_setStoreApptDatetime_Ljava_lang_String_ == null)
			cb_setStoreApptDatetime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreApptDatetime_Ljava_lang_String_);
		return cb_setStoreApptDatetime_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for setStoreApptDatetime. It copies the argument string and then
	/// assigns it through the property.
	/// </summary>
	static void n_SetStoreApptDatetime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.StoreApptDatetime = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Stored and returned as a plain string. This binding performs no validation of the date-time
	/// text, so any format that the Java class accepts passes through unchanged.
	/// </summary>
	public virtual unsafe string StoreApptDatetime {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='getStoreApptDatetime' and count(parameter)=0]"
		[Register ("getStoreApptDatetime", "()Ljava/lang/String;", "GetGetStoreApptDatetimeHandler")]
		get {
			// Calls the Java getter virtually and copies the result into a .NET string, releasing
			// the returned local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreApptDatetime.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='setStoreApptDatetime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStoreApptDatetime", "(Ljava/lang/String;)V", "GetSetStoreApptDatetime_Ljava_lang_String_Handler")]
		set {
			// Temporary Java copy of value. It is null when value is null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreApptDatetime.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the StoreApptFailReason getter.
	/// </summary>
	static Delegate GetGetStoreApptFailReasonHandler ()
	{
		if (cb_getStoreApptFailReason == null)
			cb_getStoreApptFailReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreApptFailReason);
		return cb_getStoreApptFailReason;
	}

	/// <summary>
	/// Java-to-managed bridge for getStoreApptFailReason.
	/// </summary>
	static IntPtr n_GetStoreApptFailReason (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A null reason is returned to Java as null, not as an empty string.
		return JNIEnv.NewString (__this.StoreApptFailReason);
	}

	/// <summary>
	/// Connector for the StoreApptFailReason setter.
	/// </summary>
	static Delegate GetSetStoreApptFailReason_Ljava_lang_String_Handler ()
	{
		if (cb_setStoreApptFailReason_Ljava_lang_String_ == null)
			cb_setStoreApptFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreApptFailReason_Ljava_lang_String_);
		return cb_setStoreApptFailReason_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for setStoreApptFailReason. It uses DoNotTransfer because the
	/// argument reference stays owned by the caller.
	/// </summary>
	static void n_SetStoreApptFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.StoreApptFailReason = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Free-text reason string. This binding does not tie it to StoreApptSuccess: both can be set
	/// or left null independently.
	/// </summary>
	public virtual unsafe string StoreApptFailReason {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='getStoreApptFailReason' and count(parameter)=0]"
		[Register ("getStoreApptFailReason", "()Ljava/lang/String;", "GetGetStoreApptFailReasonHandler")]
		get {
			// Virtual Java call, with the result copied and the local reference freed.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreApptFailReason.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='setStoreApptFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStoreApptFailReason", "(Ljava/lang/String;)V", "GetSetStoreApptFailReason_Ljava_lang_String_Handler")]
		set {
			// Same pattern as the other string setters: create, pass, then delete in finally.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreApptFailReason.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Cleanup runs even if InvokeVirtualVoidMethod throws a Java exception as a
				// managed one.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the StoreApptSuccess getter. Like Duration it marshals an object, not a
	/// primitive.
	/// </summary>
	static Delegate GetGetStoreApptSuccessHandler ()
	{
		if (cb_getStoreApptSuccess == null)
			cb_getStoreApptSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreApptSuccess);
		return cb_getStoreApptSuccess;
	}

	/// <summary>
	/// Java-to-managed bridge for getStoreApptSuccess.
	/// </summary>
	static IntPtr n_GetStoreApptSuccess (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the boxed Boolean as a local reference. A null flag returns IntPtr.Zero, so Java
		// sees null rather than false.
		return JNIEnv.ToLocalJniHandle (__this.StoreApptSuccess);
	}

	/// <summary>
	/// Connector for the StoreApptSuccess setter.
	/// </summary>
	static Delegate GetSetStoreApptSuccess_Ljava_lang_Boolean_Handler ()
	{
		if (cb_setStoreApptSuccess_Ljava_lang_Boolean_ == null)
			cb_setStoreApptSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreApptSuccess_Ljava_lang_Boolean_);
		return cb_setStoreApptSuccess_Ljava_lang_Boolean_;
	}

	/// <summary>
	/// Java-to-managed bridge for setStoreApptSuccess. The Boolean argument is wrapped without
	/// taking ownership.
	/// </summary>
	static void n_SetStoreApptSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.StoreApptSuccess = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// java.lang.Boolean rather than bool gives three states (true, false and null), so unset can
	/// be told apart from false.
	/// </summary>
	public virtual unsafe global::Java.Lang.Boolean StoreApptSuccess {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='getStoreApptSuccess' and count(parameter)=0]"
		[Register ("getStoreApptSuccess", "()Ljava/lang/Boolean;", "GetGetStoreApptSuccessHandler")]
		get {
			// Wraps the returned Boolean and takes over its local reference. A Java null gives a
			// null Boolean.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreApptSuccess.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='setStoreApptSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setStoreApptSuccess", "(Ljava/lang/Boolean;)V", "GetSetStoreApptSuccess_Ljava_lang_Boolean_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Boolean's existing handle, or a null reference for a null value. No
				// new Java object is created here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreApptSuccess.(Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// Keeps the Boolean wrapper alive across the JNI call so its handle stays valid.
				GC.KeepAlive (value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the StoreApptTransId getter.
	/// </summary>
	static Delegate GetGetStoreApptTransIdHandler ()
	{
		if (cb_getStoreApptTransId == null)
			cb_getStoreApptTransId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreApptTransId);
		return cb_getStoreApptTransId;
	}

	/// <summary>
	/// Java-to-managed bridge for getStoreApptTransId.
	/// </summary>
	static IntPtr n_GetStoreApptTransId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the string to a Java local reference for the return value.
		return JNIEnv.NewString (__this.StoreApptTransId);
	}

	/// <summary>
	/// Connector for the StoreApptTransId setter.
	/// </summary>
	static Delegate GetSetStoreApptTransId_Ljava_lang_String_Handler ()
	{
		if (cb_setStoreApptTransId_Ljava_lang_String_ == null)
			cb_setStoreApptTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreApptTransId_Ljava_lang_String_);
		return cb_setStoreApptTransId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for setStoreApptTransId.
	/// </summary>
	static void n_SetStoreApptTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.StoreApptTransId = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Another copied string. Reading it twice makes two Java calls and gives two separate .NET
	/// string instances.
	/// </summary>
	public virtual unsafe string StoreApptTransId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='getStoreApptTransId' and count(parameter)=0]"
		[Register ("getStoreApptTransId", "()Ljava/lang/String;", "GetGetStoreApptTransIdHandler")]
		get {
			// Virtual Java call to the getter. The result is copied and its reference released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreApptTransId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='setStoreApptTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStoreApptTransId", "(Ljava/lang/String;)V", "GetSetStoreApptTransId_Ljava_lang_String_Handler")]
		set {
			// A temporary Java string for the call, which is null for a null value.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreApptTransId.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary string reference on every path.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for WithDuration. Its delegate shape takes one object argument and returns an
	/// object, unlike the void setter handler.
	/// </summary>
	static Delegate GetWithDuration_Ljava_lang_Long_Handler ()
	{
		if (cb_withDuration_Ljava_lang_Long_ == null)
			cb_withDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDuration_Ljava_lang_Long_);
		return cb_withDuration_Ljava_lang_Long_;
	}

	/// <summary>
	/// Java-to-managed bridge for withDuration. It calls the possibly overridden WithDuration on
	/// the managed peer.
	/// </summary>
	static IntPtr n_WithDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Wraps the returned StoreAppointmentOutcome as a local reference for Java. A null result
		// returns IntPtr.Zero.
		return JNIEnv.ToLocalJniHandle (__this.WithDuration (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='withDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[Register ("withDuration", "(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", "GetWithDuration_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome WithDuration (global::Java.Lang.Long p0)
	{
		// Calls Java withDuration and wraps the object it returns. Whether that object is this
		// instance or a new one is decided by the Java method, not here, so callers should use the
		// returned value when chaining calls.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is passed as a Java null, mirroring the Duration setter.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper. The result is
			// typed as StoreAppointmentOutcome because the Java signature declares that return
			// type.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withDuration.(Ljava/lang/Long;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive until Java has finished with its handle.
			GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for WithLeadId, cached on first use.
	/// </summary>
	static Delegate GetWithLeadId_Ljava_lang_String_Handler ()
	{
		if (cb_withLeadId_Ljava_lang_String_ == null)
			cb_withLeadId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLeadId_Ljava_lang_String_);
		return cb_withLeadId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for withLeadId. It copies the argument string and returns the peer's
	/// result to Java.
	/// </summary>
	static IntPtr n_WithLeadId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The returned wrapper is converted to a new local reference owned by the Java caller.
		return JNIEnv.ToLocalJniHandle (__this.WithLeadId (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='withLeadId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withLeadId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", "GetWithLeadId_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome WithLeadId (string p0)
	{
		// Temporary Java string for the argument. A null p0 passes Java null.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The Java method's return value is wrapped with ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withLeadId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The argument's local reference is freed after the call, while the returned object's
			// reference is owned by the wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for WithStoreApptDatetime.
	/// </summary>
	static Delegate GetWithStoreApptDatetime_Ljava_lang_String_Handler ()
	{
		if (cb_withStoreApptDatetime_Ljava_lang_String_ == null)
			cb_withStoreApptDatetime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStoreApptDatetime_Ljava_lang_String_);
		return cb_withStoreApptDatetime_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for withStoreApptDatetime.
	/// </summary>
	static IntPtr n_WithStoreApptDatetime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the result of the possibly overridden managed method to Java.
		return JNIEnv.ToLocalJniHandle (__this.WithStoreApptDatetime (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='withStoreApptDatetime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withStoreApptDatetime", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", "GetWithStoreApptDatetime_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome WithStoreApptDatetime (string p0)
	{
		// The argument string is converted exactly as in the StoreApptDatetime setter.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Invokes Java withStoreApptDatetime and wraps its result.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreApptDatetime.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the temporary argument string.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for WithStoreApptFailReason.
	/// </summary>
	static Delegate GetWithStoreApptFailReason_Ljava_lang_String_Handler ()
	{
		if (cb_withStoreApptFailReason_Ljava_lang_String_ == null)
			cb_withStoreApptFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStoreApptFailReason_Ljava_lang_String_);
		return cb_withStoreApptFailReason_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for withStoreApptFailReason.
	/// </summary>
	static IntPtr n_WithStoreApptFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The result handle goes back to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.WithStoreApptFailReason (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='withStoreApptFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withStoreApptFailReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", "GetWithStoreApptFailReason_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome WithStoreApptFailReason (string p0)
	{
		// Temporary Java copy of the reason string.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Calls Java withStoreApptFailReason and takes over the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreApptFailReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary argument in finally, so the call never leaks it even if the Java
			// method throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for WithStoreApptSuccess.
	/// </summary>
	static Delegate GetWithStoreApptSuccess_Ljava_lang_Boolean_Handler ()
	{
		if (cb_withStoreApptSuccess_Ljava_lang_Boolean_ == null)
			cb_withStoreApptSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStoreApptSuccess_Ljava_lang_Boolean_);
		return cb_withStoreApptSuccess_Ljava_lang_Boolean_;
	}

	/// <summary>
	/// Java-to-managed bridge for withStoreApptSuccess. The Boolean argument is wrapped with
	/// DoNotTransfer.
	/// </summary>
	static IntPtr n_WithStoreApptSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the managed result to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.WithStoreApptSuccess (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='withStoreApptSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
	[Register ("withStoreApptSuccess", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", "GetWithStoreApptSuccess_Ljava_lang_Boolean_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome WithStoreApptSuccess (global::Java.Lang.Boolean p0)
	{
		// Same argument handling as the StoreApptSuccess setter, but it returns the object
		// produced by Java withStoreApptSuccess.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null flag is passed as a null reference, so Java receives null, not false.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Wraps the object returned by the Java method.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreApptSuccess.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 reachable for the length of the JNI call.
			GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for WithStoreApptTransId.
	/// </summary>
	static Delegate GetWithStoreApptTransId_Ljava_lang_String_Handler ()
	{
		if (cb_withStoreApptTransId_Ljava_lang_String_ == null)
			cb_withStoreApptTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStoreApptTransId_Ljava_lang_String_);
		return cb_withStoreApptTransId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed bridge for withStoreApptTransId.
	/// </summary>
	static IntPtr n_WithStoreApptTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Sends the managed result back to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.WithStoreApptTransId (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentOutcome']/method[@name='withStoreApptTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withStoreApptTransId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", "GetWithStoreApptTransId_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome WithStoreApptTransId (string p0)
	{
		// Temporary Java string for the transaction id. A null p0 passes Java null.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Calls Java withStoreApptTransId and takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentOutcome> (_members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreApptTransId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentOutcome;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the temporary argument string on every path.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	}
}
