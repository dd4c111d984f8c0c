/*
 * Wraps a Java object holding three values: a nullable java.lang.Boolean as IsEnabled, and two
 * strings as SettingName and Value. Each property access and each With call is forwarded over JNI
 * to the matching Java method, found through the shared _members table by the name-and-signature
 * string in its __id. Calls from Java come in through the static n_ methods, each of which finds
 * the managed peer, runs the virtual C# member so a managed override is honored, and hands back a
 * fresh local reference. Each With method sends one value and wraps the AccessibilitySetting
 * reference that Java returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
    [global::Android.Runtime.RegisterAttribute ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting", DoNotGenerateAcw = true)]
    public class AccessibilitySetting : global::Java.Lang.Object {
        /// <summary>
        /// The getter gets a local reference from Java and passes it to GetObject with
        /// TransferLocalRef, so the new wrapper owns that reference and frees it later; a Java null
        /// comes back as null.
        /// </summary>
        public virtual unsafe global::Java.Lang.Boolean? IsEnabled {
		[global::Android.Runtime.Register ("getIsEnabled", "()Ljava/lang/Boolean;", "GetGetIsEnabledHandler")]
		get {
		    // __id must match the Java method name and JNI signature exactly, because a mismatch
		    // only shows up at run time when the method lookup fails.
		    const string __id = "getIsEnabled.()Ljava/lang/Boolean;";
		    try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
	
		// A null value is sent as IntPtr.Zero, which Java receives as null; otherwise the
		// wrapper's own handle is passed, so no reference is created here and none has to be
		// deleted.
		[global::Android.Runtime.Register ("setIsEnabled", "(Ljava/lang/Boolean;)V", "GetSetIsEnabled_Ljava_lang_Boolean_Handler")]
		set {
		    const string __id = "setIsEnabled.(Ljava/lang/Boolean;)V";
		    try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Boolean wrapper reachable until the JNI call returns; without this the
			// collector could finalize the wrapper and release its handle while Java is still
			// reading it.
			global::System.GC.KeepAlive (value);
		}
	    }
	}
	
	/// <summary>
	/// Delegate for the Java-to-managed getter path, built on the first request by
	/// GetGetIsEnabledHandler and reused after that.
	/// </summary>
	private static Delegate cb_getIsEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Named as the third argument of the Register attribute on the getter; the runtime asks it for
	/// the delegate bound to Java getIsEnabled when a managed subclass overrides IsEnabled.
	/// </summary>
	static Delegate GetGetIsEnabledHandler ()
	{
		if (cb_getIsEnabled == null)
			cb_getIsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsEnabled);
		return cb_getIsEnabled;
	}

	/// <summary>
	/// Entry point from Java. It looks up the managed peer with DoNotTransfer because the this
	/// reference belongs to the Java caller. It then reads the virtual property and returns a new
	/// local reference that Java owns; a null IsEnabled gives IntPtr.Zero.
	/// </summary>
	static IntPtr n_GetIsEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.IsEnabled);
	}
#pragma warning restore 0169

	static Delegate cb_setIsEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
	static Delegate GetSetIsEnabled_Ljava_lang_Boolean_Handler ()
	{
		if (cb_setIsEnabled_Ljava_lang_Boolean_ == null)
			cb_setIsEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsEnabled_Ljava_lang_Boolean_);
		return cb_setIsEnabled_Ljava_lang_Boolean_;
	}

	/// <summary>
	/// Wraps the incoming Boolean without taking over its reference and assigns it through the
	/// virtual setter, so an override sees the value and a Java null arrives as null.
	/// </summary>
	static void n_SetIsEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.IsEnabled = p0;
	}
#pragma warning restore 0169

		/// <summary>
		/// Strings cross as java.lang.String: the getter copies the returned local reference into a
		/// .NET string and frees the reference through TransferLocalRef.
		/// </summary>
		public virtual unsafe string? SettingName {
		[global::Android.Runtime.Register ("getSettingName", "()Ljava/lang/String;", "GetGetSettingNameHandler")]
		get {
		    const string __id = "getSettingName.()Ljava/lang/String;";
		    try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
	
		[global::Android.Runtime.Register ("setSettingName", "(Ljava/lang/String;)V", "GetSetSettingName_Ljava_lang_String_Handler")]
		set {
		    const string __id = "setSettingName.(Ljava/lang/String;)V";
		    // The Java string is created before the try, so the finally can always delete that
		    // local reference, whether the Java call returns or throws.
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
	
	private static Delegate cb_getSettingName;
#pragma warning disable 0169
	static Delegate GetGetSettingNameHandler ()
	{
		if (cb_getSettingName == null)
			cb_getSettingName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettingName);
		return cb_getSettingName;
	}

	/// <summary>
	/// Builds a new Java string from the managed value; once the call returns, Java owns that local
	/// reference.
	/// </summary>
	static IntPtr n_GetSettingName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.SettingName);
	}
#pragma warning restore 0169

	static Delegate cb_setSettingName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetSettingName_Ljava_lang_String_Handler ()
	{
		if (cb_setSettingName_Ljava_lang_String_ == null)
			cb_setSettingName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettingName_Ljava_lang_String_);
		return cb_setSettingName_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java string into a .NET string, leaving the caller's reference untouched, then
	/// assigns it through the virtual setter.
	/// </summary>
	static void n_SetSettingName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SettingName = p0;
	}
#pragma warning restore 0169

		/// <summary>
		/// Marshals the same way as SettingName, but against getValue and setValue.
		/// </summary>
		public virtual unsafe string? Value {
		[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
		get {
		    const string __id = "getValue.()Ljava/lang/String;";
		    try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
	
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Handler")]
		set {
		    const string __id = "setValue.(Ljava/lang/String;)V";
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
	
	private static Delegate cb_getValue;
#pragma warning disable 0169
	static Delegate GetGetValueHandler ()
	{
		if (cb_getValue == null)
			cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
		return cb_getValue;
	}

	static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Value);
	}
#pragma warning restore 0169

	static Delegate cb_setValue_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetValue_Ljava_lang_String_Handler ()
	{
		if (cb_setValue_Ljava_lang_String_ == null)
			cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValue_Ljava_lang_String_);
		return cb_setValue_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for setValue, with the same ownership rules as
	/// n_SetSettingName_Ljava_lang_String_.
	/// </summary>
	static void n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Value = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Sends the Boolean to Java withIsEnabled and wraps the AccessibilitySetting reference it
	/// returns, taking over that local reference; a null reply gives null.
	/// </summary>
	[global::Android.Runtime.Register ("withIsEnabled", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting;", "GetWithIsEnabled_Ljava_lang_Boolean_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting? WithIsEnabled (global::Java.Lang.Boolean? p0)
	{
		const string __id = "withIsEnabled.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Delegate for the Java-to-managed withIsEnabled path, built once on first request.
	/// </summary>
	static Delegate cb_withIsEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
	static Delegate GetWithIsEnabled_Ljava_lang_Boolean_Handler ()
	{
		if (cb_withIsEnabled_Ljava_lang_Boolean_ == null)
			cb_withIsEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIsEnabled_Ljava_lang_Boolean_);
		return cb_withIsEnabled_Ljava_lang_Boolean_;
	}

	/// <summary>
	/// Lets a Java caller reach a managed override of WithIsEnabled; the managed result is turned
	/// back into a fresh local reference for Java.
	/// </summary>
	static IntPtr n_WithIsEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithIsEnabled (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Same pattern as WithIsEnabled but for a string: a Java copy of p0 is made before the call
	/// and deleted in the finally, so no local reference is left behind even if Java throws.
	/// </summary>
	[global::Android.Runtime.Register ("withSettingName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting;", "GetWithSettingName_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting? WithSettingName (string? p0)
	{
		const string __id = "withSettingName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting;";
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate cb_withSettingName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithSettingName_Ljava_lang_String_Handler ()
	{
		if (cb_withSettingName_Ljava_lang_String_ == null)
			cb_withSettingName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSettingName_Ljava_lang_String_);
		return cb_withSettingName_Ljava_lang_String_;
	}

	static IntPtr n_WithSettingName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WithSettingName (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Works like WithSettingName but is forwarded to Java withValue.
	/// </summary>
	[global::Android.Runtime.Register ("withValue", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting;", "GetWithValue_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting? WithValue (string? p0)
	{
		const string __id = "withValue.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting;";
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate cb_withValue_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithValue_Ljava_lang_String_Handler ()
	{
		if (cb_withValue_Ljava_lang_String_ == null)
			cb_withValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithValue_Ljava_lang_String_);
		return cb_withValue_Ljava_lang_String_;
	}

	static IntPtr n_WithValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AccessibilitySetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// One table per class, binding the Java class path to this managed type. Every __id lookup in
	/// this class goes through it, and it also backs class_ref, ThresholdClass and ThresholdType.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AccessibilitySetting", typeof (AccessibilitySetting));

	/// <summary>
	/// Handle of the Java class itself, not of any instance.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	/// <summary>
	/// ThresholdClass and ThresholdType tell the runtime which class this wrapper binds. Calls made
	/// on a managed subclass can then reach this class's Java implementation instead of being
	/// dispatched back into the override.
	/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether the new wrapper takes
		/// over the reference, as GetObject does with TransferLocalRef.
		/// </summary>
		protected AccessibilitySetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AccessibilitySetting () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and its managed peer is
			// now being built, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance with its ()V constructor for the runtime type, so a
				// managed subclass gets its matching Java class. SetHandle registers the peer
				// between the start and finish steps, so the peer exists before construction
				// completes.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
