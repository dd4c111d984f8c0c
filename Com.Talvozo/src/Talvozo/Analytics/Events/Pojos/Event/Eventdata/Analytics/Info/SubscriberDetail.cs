/*
 * Lets C# code read and change a Java subscriber-detail object through JNI: each property read,
 * each write and each with-call is forwarded to the matching Java method, and no value is kept in
 * managed fields. Calls into Java go through the static _members table, keyed by
 * name-plus-signature strings. For calls from Java, each Register attribute names a Get...Handler
 * method that builds a delegate to an n_ callback once. That callback finds the managed peer and
 * runs its virtual member, so overrides in a managed subclass answer the Java call. Strings are
 * copied into new Java strings that are freed afterwards, while Date and Boolean values pass their
 * existing handles.
 */
#pragma warning disable 1591
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
	/// <summary>
	/// Ties this class to the Java class named in the attribute. DoNotGenerateAcw tells the build
	/// tooling not to emit a Java wrapper class for this type, so the named Java class is used as
	/// it stands. Each C# instance holds only a handle to a Java object, inherited from
	/// Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail", DoNotGenerateAcw=true)]
	public class SubscriberDetail : global::Java.Lang.Object
	{

		/// <summary>
		/// Read from _members on every access instead of being cached, so it always matches the
		/// static table at the end of the class. The new modifier hides the base class member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor lists. The base Java.Lang.Object uses this
		/// table, not its own, to find this type's Java class and methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. Together with ThresholdType it tells the
		/// base class which Java class and which managed type this binding was made for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Comes from the typeof(SubscriberDetail) passed to _members. For an instance of a managed
		/// subclass it therefore differs from GetType(), and the base class can use that difference
		/// to tell a plain binding instance from a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by a getter or a
		/// with-method. transfer decides whether the wrapper takes over the caller's JNI reference
		/// or takes a reference of its own. The body is empty because the base class does that
		/// work.
		/// </summary>
		protected SubscriberDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. The base call with
		/// IntPtr.Zero leaves this object unbound until the steps below attach a handle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SubscriberDetail () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of a constructor with no parameters: "()" is the empty argument
			// list and "V" is the void return.
			const string __id = "()V";

			// After the base call with IntPtr.Zero, Handle is normally still zero. A non-zero
			// value means a Java object is already bound to this instance, and returning here
			// stops a second one from being created and replacing it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(SubscriberDetail) lets a managed subclass get a
			// Java object of the class registered for that subclass. No arguments are passed,
			// which matches the "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The reference from StartCreateInstance is a local one. TransferLocalRef makes this
			// wrapper take it over, so nothing here has to release it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so this step works on the handle now bound to this instance.
			// It uses the same "()V" id as StartCreateInstance and again passes no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for the Java getter getAccountStartDate. It stays null until the
		/// runtime first asks for the handler below.
		/// </summary>
		static Delegate? cb_getAccountStartDate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the AccountStartDate getter, so it
		/// is found by that name rather than called from this class. The runtime uses the delegate
		/// it returns when Java's getAccountStartDate has to run managed code.
		/// </summary>
		static Delegate GetGetAccountStartDateHandler ()
		{
			// Builds the delegate only on the first request, and later requests return the same
			// cached object. Nothing in this class resets the field, so there is at most one
			// delegate per method once it has been built.
			if (cb_getAccountStartDate is null)
				cb_getAccountStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountStartDate);
			return cb_getAccountStartDate;
		}

		/// <summary>
		/// Entry point from Java for getAccountStartDate: jnienv is the JNI environment and
		/// native__this is the Java receiver. The managed peer is looked up with DoNotTransfer
		/// because that reference belongs to the JNI caller. The property is read through its
		/// virtual getter, so a subclass override gives the answer.
		/// </summary>
		static IntPtr n_GetAccountStartDate (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the returned Date wrapper into a new local reference, which
			// becomes the return value of the Java method.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccountStartDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setAccountStartDate, filled on demand by the handler below in the
		/// same way as the getter's cache.
		/// </summary>
		static Delegate? cb_setAccountStartDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter's Register attribute. The cast to _JniMarshal_PPL_V matches
		/// n_SetAccountStartDate_Ljava_util_Date_, which takes the environment, the receiver and
		/// one object reference and returns nothing.
		/// </summary>
		static Delegate GetSetAccountStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_setAccountStartDate_Ljava_util_Date_ is null)
				cb_setAccountStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountStartDate_Ljava_util_Date_);
			return cb_setAccountStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for setAccountStartDate. It resolves the managed peer and a Date
		/// wrapper for native_p0, then assigns the property so that the virtual C# setter, possibly
		/// overridden, runs.
		/// </summary>
		static void n_SetAccountStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses DoNotTransfer again because the argument reference belongs to the Java caller.
			// A zero native_p0 is a Java null.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountStartDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no managed backing field: every get and every set crosses into Java, so the value is
		/// whatever the Java object holds at that moment.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? AccountStartDate {
			// Links the getter to Java getAccountStartDate. "()Ljava/util/Date;" means no
			// arguments and a java.util.Date result, and GetGetAccountStartDateHandler is the
			// connector.
			[Register ("getAccountStartDate", "()Ljava/util/Date;", "GetGetAccountStartDateHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. _members
				// looks the method up by this exact string, so both parts must match the Java
				// class.
				const string __id = "getAccountStartDate.()Ljava/util/Date;";
				// The call returns a local reference. TransferLocalRef hands it to the Date
				// wrapper, which then owns its release, so the reference is neither leaked nor
				// freed twice.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Links the setter: "(Ljava/util/Date;)V" means one Date argument and a void result.
			[Register ("setAccountStartDate", "(Ljava/util/Date;)V", "GetSetAccountStartDate_Ljava_util_Date_Handler")]
			set {
				const string __id = "setAccountStartDate.(Ljava/util/Date;)V";
				try {
					// stackalloc keeps the single argument slot on the stack, which is why the
					// property is marked unsafe.
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the Date's own handle is passed directly, so no new reference is made and
					// none has to be deleted.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A virtual invoke, so a Java subclass that overrides setAccountStartDate
					// receives the call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned. Without it, the
					// wrapper could be collected after its handle was read and before Java used
					// that handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAccountStatus. It follows the lazy pattern of
		/// cb_getAccountStartDate, but the callback returns a String instead of a Date.
		/// </summary>
		static Delegate? cb_getAccountStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on the AccountStatus getter. It is reached by
		/// that name, not called directly.
		/// </summary>
		static Delegate GetGetAccountStatusHandler ()
		{
			if (cb_getAccountStatus is null)
				cb_getAccountStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountStatus);
			return cb_getAccountStatus;
		}

		/// <summary>
		/// Entry point from Java for getAccountStatus. It finds the managed peer and reads its
		/// virtual AccountStatus property.
		/// </summary>
		static IntPtr n_GetAccountStatus (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the managed string into a new Java string and returns a local
			// reference to it as Java's result. Unlike the Date callbacks, there is no existing
			// Java object that could be handed back.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccountStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAccountStatus callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_setAccountStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AccountStatus setter. It uses the same delegate shape as the Date
		/// setters, because a Java String is also passed as one object reference.
		/// </summary>
		static Delegate GetSetAccountStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setAccountStatus_Ljava_lang_String_ is null)
				cb_setAccountStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountStatus_Ljava_lang_String_);
			return cb_setAccountStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setAccountStatus: converts the argument, then runs the managed
		/// setter.
		/// </summary>
		static void n_SetAccountStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's characters into a managed string. DoNotTransfer
			// leaves the caller's reference untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountStatus = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The string-valued counterpart of AccountStartDate: each access converts between a C#
		/// string and a java.lang.String, because strings have no shared handle.
		/// </summary>
		public virtual unsafe string? AccountStatus {
			[Register ("getAccountStatus", "()Ljava/lang/String;", "GetGetAccountStatusHandler")]
			get {
				// In "getAccountStatus.()Ljava/lang/String;", getAccountStatus is the method name,
				// "()" the empty argument list and "Ljava/lang/String;" the return type.
				const string __id = "getAccountStatus.()Ljava/lang/String;";
				// GetString copies the result into a C# string. TransferLocalRef lets it release
				// the returned local reference once the copy is made, so the caller gets a plain
				// string with no handle to manage.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Links the setter: "(Ljava/lang/String;)V" means one String argument and no result.
			[Register ("setAccountStatus", "(Ljava/lang/String;)V", "GetSetAccountStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAccountStatus.(Ljava/lang/String;)V";
				// A new Java string is made on each set, because a C# string has no Java handle
				// that could be passed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the reference to the new Java string, not the C#
					// string itself.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally, so the local reference is released even if the Java call
					// throws. JNI local reference tables have a limited size, so references left
					// behind could build up on a thread that keeps setting values.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getAccountSubType callback delegate. The whole AccountSubType block
		/// repeats the AccountStatus string pattern, with only names and ids changed.
		/// </summary>
		static Delegate? cb_getAccountSubType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the AccountSubType getter's Register attribute.
		/// </summary>
		static Delegate GetGetAccountSubTypeHandler ()
		{
			if (cb_getAccountSubType is null)
				cb_getAccountSubType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountSubType);
			return cb_getAccountSubType;
		}

		/// <summary>
		/// Entry point from Java for getAccountSubType: resolves the peer without taking over its
		/// reference and reads the virtual property.
		/// </summary>
		static IntPtr n_GetAccountSubType (IntPtr jnienv, IntPtr native__this)
		{
			// The managed value is copied into a new Java string whose local reference Java
			// receives.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccountSubType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAccountSubType callback, null until first requested.
		/// </summary>
		static Delegate? cb_setAccountSubType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AccountSubType setter. The delegate takes one object reference and
		/// returns nothing.
		/// </summary>
		static Delegate GetSetAccountSubType_Ljava_lang_String_Handler ()
		{
			if (cb_setAccountSubType_Ljava_lang_String_ is null)
				cb_setAccountSubType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountSubType_Ljava_lang_String_);
			return cb_setAccountSubType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setAccountSubType.
		/// </summary>
		static void n_SetAccountSubType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string for the managed setter and leaves the caller's
			// reference alone.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountSubType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another string property. AccountStatus shows how each conversion is made and released.
		/// </summary>
		public virtual unsafe string? AccountSubType {
			[Register ("getAccountSubType", "()Ljava/lang/String;", "GetGetAccountSubTypeHandler")]
			get {
				// Method getAccountSubType, no arguments, returns java.lang.String.
				const string __id = "getAccountSubType.()Ljava/lang/String;";
				// The returned reference is copied into a C# string and then released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccountSubType", "(Ljava/lang/String;)V", "GetSetAccountSubType_Ljava_lang_String_Handler")]
			set {
				// Method setAccountSubType, one String argument, void result.
				const string __id = "setAccountSubType.(Ljava/lang/String;)V";
				// A Java copy of value, needed because only a JNI reference can be passed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released whether or not the Java call succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getAccountType callback. The AccountType block is again the string
		/// pattern.
		/// </summary>
		static Delegate? cb_getAccountType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the AccountType getter.
		/// </summary>
		static Delegate GetGetAccountTypeHandler ()
		{
			if (cb_getAccountType is null)
				cb_getAccountType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountType);
			return cb_getAccountType;
		}

		/// <summary>
		/// Entry point from Java for getAccountType. It runs the virtual getter on the managed
		/// peer.
		/// </summary>
		static IntPtr n_GetAccountType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new Java string copied from the managed AccountType.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccountType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAccountType callback.
		/// </summary>
		static Delegate? cb_setAccountType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the AccountType setter.
		/// </summary>
		static Delegate GetSetAccountType_Ljava_lang_String_Handler ()
		{
			if (cb_setAccountType_Ljava_lang_String_ is null)
				cb_setAccountType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountType_Ljava_lang_String_);
			return cb_setAccountType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setAccountType.
		/// </summary>
		static void n_SetAccountType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a managed string before the setter runs.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AccountType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed only by the Java object's getAccountType and setAccountType.
		/// </summary>
		public virtual unsafe string? AccountType {
			[Register ("getAccountType", "()Ljava/lang/String;", "GetGetAccountTypeHandler")]
			get {
				// Looked up by name and signature: getAccountType, no arguments, String result.
				const string __id = "getAccountType.()Ljava/lang/String;";
				// Copies the result and releases the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccountType", "(Ljava/lang/String;)V", "GetSetAccountType_Ljava_lang_String_Handler")]
			set {
				// setAccountType takes one String and returns nothing.
				const string __id = "setAccountType.(Ljava/lang/String;)V";
				// Creates the Java string that is passed as the single argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees that string even if the call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getBillingEndDate callback. The BillingEndDate block follows the Date
		/// pattern of AccountStartDate.
		/// </summary>
		static Delegate? cb_getBillingEndDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the BillingEndDate getter.
		/// </summary>
		static Delegate GetGetBillingEndDateHandler ()
		{
			if (cb_getBillingEndDate is null)
				cb_getBillingEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillingEndDate);
			return cb_getBillingEndDate;
		}

		/// <summary>
		/// Entry point from Java for getBillingEndDate: resolves the peer and reads the virtual
		/// property.
		/// </summary>
		static IntPtr n_GetBillingEndDate (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the existing Date's handle back as a new local reference instead of copying
			// the date value.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillingEndDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setBillingEndDate callback.
		/// </summary>
		static Delegate? cb_setBillingEndDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the BillingEndDate setter.
		/// </summary>
		static Delegate GetSetBillingEndDate_Ljava_util_Date_Handler ()
		{
			if (cb_setBillingEndDate_Ljava_util_Date_ is null)
				cb_setBillingEndDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBillingEndDate_Ljava_util_Date_);
			return cb_setBillingEndDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for setBillingEndDate.
		/// </summary>
		static void n_SetBillingEndDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Date argument without taking over the caller's reference.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BillingEndDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Date property whose value lives only in the Java object. A returned Date is a wrapper
		/// over that Java instance.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? BillingEndDate {
			[Register ("getBillingEndDate", "()Ljava/util/Date;", "GetGetBillingEndDateHandler")]
			get {
				// getBillingEndDate, no arguments, java.util.Date result.
				const string __id = "getBillingEndDate.()Ljava/util/Date;";
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBillingEndDate", "(Ljava/util/Date;)V", "GetSetBillingEndDate_Ljava_util_Date_Handler")]
			set {
				// setBillingEndDate takes one Date and returns nothing.
				const string __id = "setBillingEndDate.(Ljava/util/Date;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// null becomes IntPtr.Zero; a non-null Date passes its own handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive across the Java call so its handle stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getBillingStartDate callback. This block is the same Date pattern as
		/// BillingEndDate.
		/// </summary>
		static Delegate? cb_getBillingStartDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the BillingStartDate getter.
		/// </summary>
		static Delegate GetGetBillingStartDateHandler ()
		{
			if (cb_getBillingStartDate is null)
				cb_getBillingStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillingStartDate);
			return cb_getBillingStartDate;
		}

		/// <summary>
		/// Entry point from Java for getBillingStartDate.
		/// </summary>
		static IntPtr n_GetBillingStartDate (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the Date that the managed getter produced.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillingStartDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setBillingStartDate callback.
		/// </summary>
		static Delegate? cb_setBillingStartDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the BillingStartDate setter.
		/// </summary>
		static Delegate GetSetBillingStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_setBillingStartDate_Ljava_util_Date_ is null)
				cb_setBillingStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBillingStartDate_Ljava_util_Date_);
			return cb_setBillingStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for setBillingStartDate.
		/// </summary>
		static void n_SetBillingStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Date reference, which stays owned by the caller.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BillingStartDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Date property forwarded to getBillingStartDate and setBillingStartDate.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? BillingStartDate {
			[Register ("getBillingStartDate", "()Ljava/util/Date;", "GetGetBillingStartDateHandler")]
			get {
				// getBillingStartDate, no arguments, Date result.
				const string __id = "getBillingStartDate.()Ljava/util/Date;";
				// Wraps and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBillingStartDate", "(Ljava/util/Date;)V", "GetSetBillingStartDate_Ljava_util_Date_Handler")]
			set {
				// setBillingStartDate, one Date argument, void.
				const string __id = "setBillingStartDate.(Ljava/util/Date;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Passes a null Date as IntPtr.Zero and any other Date by its own handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the argument wrapper alive until Java has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getCustomerType callback. The CustomerType block is the string pattern.
		/// </summary>
		static Delegate? cb_getCustomerType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the CustomerType getter.
		/// </summary>
		static Delegate GetGetCustomerTypeHandler ()
		{
			if (cb_getCustomerType is null)
				cb_getCustomerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomerType);
			return cb_getCustomerType;
		}

		/// <summary>
		/// Entry point from Java for getCustomerType.
		/// </summary>
		static IntPtr n_GetCustomerType (IntPtr jnienv, IntPtr native__this)
		{
			// Copies CustomerType into a new Java string for the Java caller.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CustomerType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setCustomerType callback.
		/// </summary>
		static Delegate? cb_setCustomerType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the CustomerType setter.
		/// </summary>
		static Delegate GetSetCustomerType_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerType_Ljava_lang_String_ is null)
				cb_setCustomerType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomerType_Ljava_lang_String_);
			return cb_setCustomerType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setCustomerType.
		/// </summary>
		static void n_SetCustomerType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed one.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomerType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property forwarded to getCustomerType and setCustomerType.
		/// </summary>
		public virtual unsafe string? CustomerType {
			[Register ("getCustomerType", "()Ljava/lang/String;", "GetGetCustomerTypeHandler")]
			get {
				// getCustomerType, no arguments, String result.
				const string __id = "getCustomerType.()Ljava/lang/String;";
				// Copies the result, then releases the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerType", "(Ljava/lang/String;)V", "GetSetCustomerType_Ljava_lang_String_Handler")]
			set {
				// setCustomerType, one String argument, void.
				const string __id = "setCustomerType.(Ljava/lang/String;)V";
				// A new Java string for this one call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally after the call, even when the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getIsThrottled callback. This block passes a java.lang.Boolean object
		/// rather than a primitive, so it follows the object-handle pattern of the Date blocks.
		/// </summary>
		static Delegate? cb_getIsThrottled;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the IsThrottled getter.
		/// </summary>
		static Delegate GetGetIsThrottledHandler ()
		{
			if (cb_getIsThrottled is null)
				cb_getIsThrottled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsThrottled);
			return cb_getIsThrottled;
		}

		/// <summary>
		/// Entry point from Java for getIsThrottled: reads the virtual property on the managed
		/// peer.
		/// </summary>
		static IntPtr n_GetIsThrottled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the Boolean object that the managed getter
			// produced.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsThrottled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setIsThrottled callback.
		/// </summary>
		static Delegate? cb_setIsThrottled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the IsThrottled setter.
		/// </summary>
		static Delegate GetSetIsThrottled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsThrottled_Ljava_lang_Boolean_ is null)
				cb_setIsThrottled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsThrottled_Ljava_lang_Boolean_);
			return cb_setIsThrottled_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point from Java for setIsThrottled.
		/// </summary>
		static void n_SetIsThrottled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Boolean argument. A zero reference is a Java null, which a primitive bool
			// could not carry.
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsThrottled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as a nullable Java Boolean rather than bool, so the property can hold true, false
		/// or null, as the Java object does.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? IsThrottled {
			[Register ("getIsThrottled", "()Ljava/lang/Boolean;", "GetGetIsThrottledHandler")]
			get {
				// getIsThrottled, no arguments, returns java.lang.Boolean, an object rather than a
				// primitive.
				const string __id = "getIsThrottled.()Ljava/lang/Boolean;";
				// Wraps the returned Boolean and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIsThrottled", "(Ljava/lang/Boolean;)V", "GetSetIsThrottled_Ljava_lang_Boolean_Handler")]
			set {
				// setIsThrottled, one Boolean object argument, void.
				const string __id = "setIsThrottled.(Ljava/lang/Boolean;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as null; otherwise the Boolean's own handle is
					// passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Boolean wrapper alive until the call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getMessageEligibility callback. The MessageEligibility block is the string
		/// pattern.
		/// </summary>
		static Delegate? cb_getMessageEligibility;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the MessageEligibility getter.
		/// </summary>
		static Delegate GetGetMessageEligibilityHandler ()
		{
			if (cb_getMessageEligibility is null)
				cb_getMessageEligibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageEligibility);
			return cb_getMessageEligibility;
		}

		/// <summary>
		/// Entry point from Java for getMessageEligibility.
		/// </summary>
		static IntPtr n_GetMessageEligibility (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the managed value into a new Java string for the Java caller.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MessageEligibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setMessageEligibility callback.
		/// </summary>
		static Delegate? cb_setMessageEligibility_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the MessageEligibility setter.
		/// </summary>
		static Delegate GetSetMessageEligibility_Ljava_lang_String_Handler ()
		{
			if (cb_setMessageEligibility_Ljava_lang_String_ is null)
				cb_setMessageEligibility_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageEligibility_Ljava_lang_String_);
			return cb_setMessageEligibility_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setMessageEligibility.
		/// </summary>
		static void n_SetMessageEligibility_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageEligibility = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property forwarded to getMessageEligibility and setMessageEligibility.
		/// </summary>
		public virtual unsafe string? MessageEligibility {
			[Register ("getMessageEligibility", "()Ljava/lang/String;", "GetGetMessageEligibilityHandler")]
			get {
				// getMessageEligibility, no arguments, String result.
				const string __id = "getMessageEligibility.()Ljava/lang/String;";
				// Copies the string out and releases the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMessageEligibility", "(Ljava/lang/String;)V", "GetSetMessageEligibility_Ljava_lang_String_Handler")]
			set {
				// setMessageEligibility, one String argument, void.
				const string __id = "setMessageEligibility.(Ljava/lang/String;)V";
				// The Java copy of value that is passed as the argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getMessageEnabled callback. MessageEnabled is the second nullable Boolean
		/// property and uses the same handling as IsThrottled.
		/// </summary>
		static Delegate? cb_getMessageEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the MessageEnabled getter.
		/// </summary>
		static Delegate GetGetMessageEnabledHandler ()
		{
			if (cb_getMessageEnabled is null)
				cb_getMessageEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageEnabled);
			return cb_getMessageEnabled;
		}

		/// <summary>
		/// Entry point from Java for getMessageEnabled.
		/// </summary>
		static IntPtr n_GetMessageEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the managed getter's Boolean.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MessageEnabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setMessageEnabled callback.
		/// </summary>
		static Delegate? cb_setMessageEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the MessageEnabled setter.
		/// </summary>
		static Delegate GetSetMessageEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setMessageEnabled_Ljava_lang_Boolean_ is null)
				cb_setMessageEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageEnabled_Ljava_lang_Boolean_);
			return cb_setMessageEnabled_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point from Java for setMessageEnabled.
		/// </summary>
		static void n_SetMessageEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Boolean argument, which may be null, without taking over the reference.
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable Boolean property forwarded to getMessageEnabled and setMessageEnabled.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? MessageEnabled {
			[Register ("getMessageEnabled", "()Ljava/lang/Boolean;", "GetGetMessageEnabledHandler")]
			get {
				// getMessageEnabled, no arguments, Boolean object result.
				const string __id = "getMessageEnabled.()Ljava/lang/Boolean;";
				// Wraps the result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMessageEnabled", "(Ljava/lang/Boolean;)V", "GetSetMessageEnabled_Ljava_lang_Boolean_Handler")]
			set {
				// setMessageEnabled, one Boolean argument, void.
				const string __id = "setMessageEnabled.(Ljava/lang/Boolean;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// null is sent as IntPtr.Zero, anything else by its own handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive for the duration of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getMessageTeam callback. The MessageTeam block is the string pattern.
		/// </summary>
		static Delegate? cb_getMessageTeam;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the MessageTeam getter.
		/// </summary>
		static Delegate GetGetMessageTeamHandler ()
		{
			if (cb_getMessageTeam is null)
				cb_getMessageTeam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageTeam);
			return cb_getMessageTeam;
		}

		/// <summary>
		/// Entry point from Java for getMessageTeam.
		/// </summary>
		static IntPtr n_GetMessageTeam (IntPtr jnienv, IntPtr native__this)
		{
			// Copies MessageTeam into a new Java string for the Java caller.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MessageTeam);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setMessageTeam callback.
		/// </summary>
		static Delegate? cb_setMessageTeam_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the MessageTeam setter.
		/// </summary>
		static Delegate GetSetMessageTeam_Ljava_lang_String_Handler ()
		{
			if (cb_setMessageTeam_Ljava_lang_String_ is null)
				cb_setMessageTeam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageTeam_Ljava_lang_String_);
			return cb_setMessageTeam_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setMessageTeam.
		/// </summary>
		static void n_SetMessageTeam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageTeam = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property forwarded to getMessageTeam and setMessageTeam.
		/// </summary>
		public virtual unsafe string? MessageTeam {
			[Register ("getMessageTeam", "()Ljava/lang/String;", "GetGetMessageTeamHandler")]
			get {
				// getMessageTeam, no arguments, String result.
				const string __id = "getMessageTeam.()Ljava/lang/String;";
				// Copies the returned string and releases its reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMessageTeam", "(Ljava/lang/String;)V", "GetSetMessageTeam_Ljava_lang_String_Handler")]
			set {
				// setMessageTeam, one String argument, void.
				const string __id = "setMessageTeam.(Ljava/lang/String;)V";
				// A new Java string for the argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getRatePlanSoc callback. The RatePlanSoc block is the string pattern.
		/// </summary>
		static Delegate? cb_getRatePlanSoc;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the RatePlanSoc getter.
		/// </summary>
		static Delegate GetGetRatePlanSocHandler ()
		{
			if (cb_getRatePlanSoc is null)
				cb_getRatePlanSoc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRatePlanSoc);
			return cb_getRatePlanSoc;
		}

		/// <summary>
		/// Entry point from Java for getRatePlanSoc.
		/// </summary>
		static IntPtr n_GetRatePlanSoc (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new Java string copied from RatePlanSoc.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RatePlanSoc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setRatePlanSoc callback.
		/// </summary>
		static Delegate? cb_setRatePlanSoc_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the RatePlanSoc setter.
		/// </summary>
		static Delegate GetSetRatePlanSoc_Ljava_lang_String_Handler ()
		{
			if (cb_setRatePlanSoc_Ljava_lang_String_ is null)
				cb_setRatePlanSoc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRatePlanSoc_Ljava_lang_String_);
			return cb_setRatePlanSoc_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setRatePlanSoc.
		/// </summary>
		static void n_SetRatePlanSoc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string for the managed setter.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RatePlanSoc = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property forwarded to getRatePlanSoc and setRatePlanSoc.
		/// </summary>
		public virtual unsafe string? RatePlanSoc {
			[Register ("getRatePlanSoc", "()Ljava/lang/String;", "GetGetRatePlanSocHandler")]
			get {
				// getRatePlanSoc, no arguments, String result.
				const string __id = "getRatePlanSoc.()Ljava/lang/String;";
				// Copies the result and releases the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRatePlanSoc", "(Ljava/lang/String;)V", "GetSetRatePlanSoc_Ljava_lang_String_Handler")]
			set {
				// setRatePlanSoc, one String argument, void.
				const string __id = "setRatePlanSoc.(Ljava/lang/String;)V";
				// The Java copy of value passed as the argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSubscriberType callback. The SubscriberType block is the last string
		/// property and uses the same pattern.
		/// </summary>
		static Delegate? cb_getSubscriberType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the SubscriberType getter.
		/// </summary>
		static Delegate GetGetSubscriberTypeHandler ()
		{
			if (cb_getSubscriberType is null)
				cb_getSubscriberType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubscriberType);
			return cb_getSubscriberType;
		}

		/// <summary>
		/// Entry point from Java for getSubscriberType.
		/// </summary>
		static IntPtr n_GetSubscriberType (IntPtr jnienv, IntPtr native__this)
		{
			// Copies SubscriberType into a new Java string.
			return JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SubscriberType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSubscriberType callback.
		/// </summary>
		static Delegate? cb_setSubscriberType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the SubscriberType setter.
		/// </summary>
		static Delegate GetSetSubscriberType_Ljava_lang_String_Handler ()
		{
			if (cb_setSubscriberType_Ljava_lang_String_ is null)
				cb_setSubscriberType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubscriberType_Ljava_lang_String_);
			return cb_setSubscriberType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for setSubscriberType.
		/// </summary>
		static void n_SetSubscriberType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubscriberType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property forwarded to getSubscriberType and setSubscriberType.
		/// </summary>
		public virtual unsafe string? SubscriberType {
			[Register ("getSubscriberType", "()Ljava/lang/String;", "GetGetSubscriberTypeHandler")]
			get {
				// getSubscriberType, no arguments, String result.
				const string __id = "getSubscriberType.()Ljava/lang/String;";
				// Copies out the string and releases the reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSubscriberType", "(Ljava/lang/String;)V", "GetSetSubscriberType_Ljava_lang_String_Handler")]
			set {
				// setSubscriberType, one String argument, void.
				const string __id = "setSubscriberType.(Ljava/lang/String;)V";
				// A new Java string made for this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getRenteRaStartDate callback. This is the last Date property, with the
		/// same handling as AccountStartDate.
		/// </summary>
		static Delegate? cb_getRenteRaStartDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the RenteRaStartDate getter.
		/// </summary>
		static Delegate GetGetRenteRaStartDateHandler ()
		{
			if (cb_getRenteRaStartDate is null)
				cb_getRenteRaStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenteRaStartDate);
			return cb_getRenteRaStartDate;
		}

		/// <summary>
		/// Entry point from Java for getRenteRaStartDate.
		/// </summary>
		static IntPtr n_GetRenteRaStartDate (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the Date from the managed getter.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RenteRaStartDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setRenteRaStartDate callback.
		/// </summary>
		static Delegate? cb_setRenteRaStartDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the RenteRaStartDate setter.
		/// </summary>
		static Delegate GetSetRenteRaStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_setRenteRaStartDate_Ljava_util_Date_ is null)
				cb_setRenteRaStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRenteRaStartDate_Ljava_util_Date_);
			return cb_setRenteRaStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for setRenteRaStartDate.
		/// </summary>
		static void n_SetRenteRaStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Date argument, leaving the reference with the caller.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RenteRaStartDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Date property forwarded to getRenteRaStartDate and setRenteRaStartDate.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? RenteRaStartDate {
			[Register ("getRenteRaStartDate", "()Ljava/util/Date;", "GetGetRenteRaStartDateHandler")]
			get {
				// getRenteRaStartDate, no arguments, Date result.
				const string __id = "getRenteRaStartDate.()Ljava/util/Date;";
				// Wraps the returned Date and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRenteRaStartDate", "(Ljava/util/Date;)V", "GetSetRenteRaStartDate_Ljava_util_Date_Handler")]
			set {
				// setRenteRaStartDate, one Date argument, void.
				const string __id = "setRenteRaStartDate.(Ljava/util/Date;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Passes null as IntPtr.Zero and any other Date by its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until Java has used its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the withAccountStartDate callback. Unlike the setter caches, its delegate type
		/// _JniMarshal_PPL_L returns a reference, matching the IntPtr result of the n_ method
		/// below.
		/// </summary>
		static Delegate? cb_withAccountStartDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on WithAccountStartDate.
		/// </summary>
		static Delegate GetWithAccountStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_withAccountStartDate_Ljava_util_Date_ is null)
				cb_withAccountStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAccountStartDate_Ljava_util_Date_);
			return cb_withAccountStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for withAccountStartDate: wraps the receiver and the Date argument
		/// without taking over either reference, then calls the virtual C# method.
		/// </summary>
		static IntPtr n_WithAccountStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The SubscriberDetail that the managed method returns is converted into a new local
			// reference, which Java receives as its result.
			return JNIEnv.ToLocalJniHandle(__this.WithAccountStartDate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withAccountStartDate. The signature says it takes a Date and returns a
		/// SubscriberDetail, and the C# result wraps whatever object the Java method returned.
		/// </summary>
		[Register ("withAccountStartDate", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithAccountStartDate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithAccountStartDate (global::Java.Util.Date? p0)
		{
			// The return part of the signature names the Java class in slash form, the same name
			// used for _members.
			const string __id = "withAccountStartDate.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as null; otherwise the Date's own handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// __rm holds the local reference to the object that the Java method returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that reference to the wrapper, so the caller gets a
				// managed SubscriberDetail and nothing is left to release.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java has returned and the result has been wrapped.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the withAccountStatus callback, returning a reference like the other
		/// with-callbacks.
		/// </summary>
		static Delegate? cb_withAccountStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithAccountStatus.
		/// </summary>
		static Delegate GetWithAccountStatus_Ljava_lang_String_Handler ()
		{
			if (cb_withAccountStatus_Ljava_lang_String_ is null)
				cb_withAccountStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAccountStatus_Ljava_lang_String_);
			return cb_withAccountStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withAccountStatus: copies the String argument and runs the
		/// virtual C# method.
		/// </summary>
		static IntPtr n_WithAccountStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the returned SubscriberDetail into a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle(__this.WithAccountStatus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withAccountStatus, passing a string copy and wrapping the
		/// SubscriberDetail it returns.
		/// </summary>
		[Register ("withAccountStatus", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithAccountStatus_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithAccountStatus (string? p0)
		{
			const string __id = "withAccountStatus.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// Creates the Java string argument before the try, so the finally block always has a
			// reference to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method with the string reference as its only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The return expression is evaluated before finally runs, so the string is deleted
				// only after Java has returned and the result has been wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string; the wrapped result is unaffected.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withAccountSubType callback.
		/// </summary>
		static Delegate? cb_withAccountSubType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithAccountSubType.
		/// </summary>
		static Delegate GetWithAccountSubType_Ljava_lang_String_Handler ()
		{
			if (cb_withAccountSubType_Ljava_lang_String_ is null)
				cb_withAccountSubType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAccountSubType_Ljava_lang_String_);
			return cb_withAccountSubType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withAccountSubType.
		/// </summary>
		static IntPtr n_WithAccountSubType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the managed method's result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithAccountSubType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withAccountSubType with the same string handling as WithAccountStatus.
		/// </summary>
		[Register ("withAccountSubType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithAccountSubType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithAccountSubType (string? p0)
		{
			const string __id = "withAccountSubType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// The Java copy of p0 passed as the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withAccountType callback.
		/// </summary>
		static Delegate? cb_withAccountType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithAccountType.
		/// </summary>
		static Delegate GetWithAccountType_Ljava_lang_String_Handler ()
		{
			if (cb_withAccountType_Ljava_lang_String_ is null)
				cb_withAccountType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAccountType_Ljava_lang_String_);
			return cb_withAccountType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withAccountType.
		/// </summary>
		static IntPtr n_WithAccountType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithAccountType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withAccountType, a String argument and a SubscriberDetail result.
		/// </summary>
		[Register ("withAccountType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithAccountType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithAccountType (string? p0)
		{
			const string __id = "withAccountType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// A new Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withBillingEndDate callback.
		/// </summary>
		static Delegate? cb_withBillingEndDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithBillingEndDate.
		/// </summary>
		static Delegate GetWithBillingEndDate_Ljava_util_Date_Handler ()
		{
			if (cb_withBillingEndDate_Ljava_util_Date_ is null)
				cb_withBillingEndDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBillingEndDate_Ljava_util_Date_);
			return cb_withBillingEndDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for withBillingEndDate.
		/// </summary>
		static IntPtr n_WithBillingEndDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithBillingEndDate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withBillingEndDate, using the Date handling of WithAccountStartDate.
		/// </summary>
		[Register ("withBillingEndDate", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithBillingEndDate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithBillingEndDate (global::Java.Util.Date? p0)
		{
			const string __id = "withBillingEndDate.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes a null Date as IntPtr.Zero and any other Date by its own handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Date argument alive across the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the withBillingStartDate callback.
		/// </summary>
		static Delegate? cb_withBillingStartDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithBillingStartDate.
		/// </summary>
		static Delegate GetWithBillingStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_withBillingStartDate_Ljava_util_Date_ is null)
				cb_withBillingStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBillingStartDate_Ljava_util_Date_);
			return cb_withBillingStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for withBillingStartDate.
		/// </summary>
		static IntPtr n_WithBillingStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithBillingStartDate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withBillingStartDate, a Date argument and a SubscriberDetail result.
		/// </summary>
		[Register ("withBillingStartDate", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithBillingStartDate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithBillingStartDate (global::Java.Util.Date? p0)
		{
			const string __id = "withBillingStartDate.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the argument as null or as its own handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the call ends.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the withCustomerType callback.
		/// </summary>
		static Delegate? cb_withCustomerType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithCustomerType.
		/// </summary>
		static Delegate GetWithCustomerType_Ljava_lang_String_Handler ()
		{
			if (cb_withCustomerType_Ljava_lang_String_ is null)
				cb_withCustomerType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCustomerType_Ljava_lang_String_);
			return cb_withCustomerType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withCustomerType.
		/// </summary>
		static IntPtr n_WithCustomerType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java.
			return JNIEnv.ToLocalJniHandle(__this.WithCustomerType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withCustomerType with a string copy of p0.
		/// </summary>
		[Register ("withCustomerType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithCustomerType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithCustomerType (string? p0)
		{
			const string __id = "withCustomerType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// The Java string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withIsThrottled callback.
		/// </summary>
		static Delegate? cb_withIsThrottled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithIsThrottled.
		/// </summary>
		static Delegate GetWithIsThrottled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withIsThrottled_Ljava_lang_Boolean_ is null)
				cb_withIsThrottled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIsThrottled_Ljava_lang_Boolean_);
			return cb_withIsThrottled_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point from Java for withIsThrottled: wraps the Boolean argument, which may be
		/// null.
		/// </summary>
		static IntPtr n_WithIsThrottled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithIsThrottled (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withIsThrottled, which takes a Boolean object, so null, true and false
		/// can all be passed.
		/// </summary>
		[Register ("withIsThrottled", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithIsThrottled_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithIsThrottled (global::Java.Lang.Boolean? p0)
		{
			const string __id = "withIsThrottled.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes null as IntPtr.Zero and any other Boolean by its own handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive across the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the withMessageEligibility callback.
		/// </summary>
		static Delegate? cb_withMessageEligibility_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithMessageEligibility.
		/// </summary>
		static Delegate GetWithMessageEligibility_Ljava_lang_String_Handler ()
		{
			if (cb_withMessageEligibility_Ljava_lang_String_ is null)
				cb_withMessageEligibility_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMessageEligibility_Ljava_lang_String_);
			return cb_withMessageEligibility_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withMessageEligibility.
		/// </summary>
		static IntPtr n_WithMessageEligibility_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java.
			return JNIEnv.ToLocalJniHandle(__this.WithMessageEligibility (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withMessageEligibility with a string copy of p0.
		/// </summary>
		[Register ("withMessageEligibility", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithMessageEligibility_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithMessageEligibility (string? p0)
		{
			const string __id = "withMessageEligibility.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// The Java string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withMessageEnabled callback.
		/// </summary>
		static Delegate? cb_withMessageEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithMessageEnabled.
		/// </summary>
		static Delegate GetWithMessageEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withMessageEnabled_Ljava_lang_Boolean_ is null)
				cb_withMessageEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMessageEnabled_Ljava_lang_Boolean_);
			return cb_withMessageEnabled_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point from Java for withMessageEnabled.
		/// </summary>
		static IntPtr n_WithMessageEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithMessageEnabled (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withMessageEnabled, which takes a nullable Boolean object.
		/// </summary>
		[Register ("withMessageEnabled", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithMessageEnabled_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithMessageEnabled (global::Java.Lang.Boolean? p0)
		{
			const string __id = "withMessageEnabled.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the Boolean argument as null or by its own handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the withMessageTeam callback.
		/// </summary>
		static Delegate? cb_withMessageTeam_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithMessageTeam.
		/// </summary>
		static Delegate GetWithMessageTeam_Ljava_lang_String_Handler ()
		{
			if (cb_withMessageTeam_Ljava_lang_String_ is null)
				cb_withMessageTeam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMessageTeam_Ljava_lang_String_);
			return cb_withMessageTeam_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withMessageTeam.
		/// </summary>
		static IntPtr n_WithMessageTeam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java.
			return JNIEnv.ToLocalJniHandle(__this.WithMessageTeam (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withMessageTeam with a string copy of p0.
		/// </summary>
		[Register ("withMessageTeam", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithMessageTeam_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithMessageTeam (string? p0)
		{
			const string __id = "withMessageTeam.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// The Java string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withRatePlanSoc callback.
		/// </summary>
		static Delegate? cb_withRatePlanSoc_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithRatePlanSoc.
		/// </summary>
		static Delegate GetWithRatePlanSoc_Ljava_lang_String_Handler ()
		{
			if (cb_withRatePlanSoc_Ljava_lang_String_ is null)
				cb_withRatePlanSoc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRatePlanSoc_Ljava_lang_String_);
			return cb_withRatePlanSoc_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withRatePlanSoc.
		/// </summary>
		static IntPtr n_WithRatePlanSoc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithRatePlanSoc (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withRatePlanSoc with a string copy of p0.
		/// </summary>
		[Register ("withRatePlanSoc", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithRatePlanSoc_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithRatePlanSoc (string? p0)
		{
			const string __id = "withRatePlanSoc.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// The Java string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withSubscriberType callback.
		/// </summary>
		static Delegate? cb_withSubscriberType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithSubscriberType.
		/// </summary>
		static Delegate GetWithSubscriberType_Ljava_lang_String_Handler ()
		{
			if (cb_withSubscriberType_Ljava_lang_String_ is null)
				cb_withSubscriberType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSubscriberType_Ljava_lang_String_);
			return cb_withSubscriberType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for withSubscriberType.
		/// </summary>
		static IntPtr n_WithSubscriberType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java.
			return JNIEnv.ToLocalJniHandle(__this.WithSubscriberType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withSubscriberType with a string copy of p0.
		/// </summary>
		[Register ("withSubscriberType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithSubscriberType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithSubscriberType (string? p0)
		{
			const string __id = "withSubscriberType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			// The Java string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withRenteRaStartDate callback.
		/// </summary>
		static Delegate? cb_withRenteRaStartDate_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on WithRenteRaStartDate.
		/// </summary>
		static Delegate GetWithRenteRaStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_withRenteRaStartDate_Ljava_util_Date_ is null)
				cb_withRenteRaStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRenteRaStartDate_Ljava_util_Date_);
			return cb_withRenteRaStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for withRenteRaStartDate.
		/// </summary>
		static IntPtr n_WithRenteRaStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a local reference.
			return JNIEnv.ToLocalJniHandle(__this.WithRenteRaStartDate (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java withRenteRaStartDate, a Date argument and a SubscriberDetail result.
		/// </summary>
		[Register ("withRenteRaStartDate", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;", "GetWithRenteRaStartDate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail? WithRenteRaStartDate (global::Java.Util.Date? p0)
		{
			const string __id = "withRenteRaStartDate.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes null as IntPtr.Zero and any other Date by its own handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SubscriberDetail and takes over its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.SubscriberDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Date argument alive across the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The table that the constructor, every property and every with-method use to reach Java.
		/// It pairs the JNI class name, written with slashes rather than dots, with
		/// typeof(SubscriberDetail); class_ref, ThresholdClass and ThresholdType all read from it.
		/// As a static readonly field with an initializer, it is set when the type initializes,
		/// before any member can use it, even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/SubscriberDetail", typeof (SubscriberDetail));
	}
}
#pragma warning restore 0169
