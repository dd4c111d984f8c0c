/*
 * Gives managed code read access to a Java model object through JNI: each property calls the
 * matching no-argument Java getter and converts the result to a managed string, int, bool or list.
 * Every call goes through the single static _members table, which finds and caches Java methods by
 * the name-plus-signature key held in each getter. Calls can also run the other way. When a
 * managed subclass overrides a property, Java invokes the handler named in that property's
 * Register attribute. The handler lazily builds a delegate to the n_ method, which finds the
 * managed peer and reads the overriding property. Nothing is cached on the managed side, so every
 * property read is a fresh JNI call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/ContractsItem", DoNotGenerateAcw=true)]
	public class ContractsItem : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance and every member of this type. It ties the Java class name to
		/// ContractsItem and holds the method-ID caches that each getter looks up by its __id key.
		/// Being static readonly, it is set up once, when the type is first used and before any
		/// constructor or getter runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/models/ContractsItem", typeof (ContractsItem));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer-type record the getters use.
		/// The new modifier hides the inherited member of the same name, so code in this assembly
		/// gets this class instead of the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited operations such
		/// as instance creation and the Invoke helpers resolve against this Java class. The
		/// attributes keep this plumbing out of the debugger view and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle paired with ThresholdType below. Both are read from _members, so they
		/// always describe the same class the getters are resolved against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same table. For a plain
		/// ContractsItem it equals GetType(); for a subclass instance it does not.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference. The runtime needs this path when it meets a
		/// Java ContractsItem that has no managed peer yet, for example when GetObject runs in the
		/// callbacks below or when an element is read from a Java list.
		/// </summary>
		protected ContractsItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/constructor[@name='ContractsItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContractsItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero handle here means one was attached
			// during base construction, as when Java itself is constructing an instance of a
			// managed subclass. In that case the constructor stops and does not create a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates a Java object for the runtime type returned by GetType(), so a managed
			// subclass gets its own Java class instead of plain ContractsItem. "()V" selects the
			// no-argument Java constructor, and null means no arguments are passed.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from StartCreateInstance is handed over with TransferLocalRef,
			// so from here on this wrapper owns it. The handle has to be in place before the next
			// step, because FinishCreateInstance works on this instance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation started above, using the same "()V" signature. Only
			// after this returns is the wrapper ready for the getters.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the delegate that lets Java call n_GetAccountTypeSubType. It stays null until
		/// the runtime first asks for the handler. Every getter below has its own cb_ field used
		/// the same way.
		/// </summary>
		static Delegate? cb_getAccountTypeSubType;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on AccountTypeSubType when native
		/// methods are registered for a managed subclass, so renaming it without updating that
		/// attribute breaks the callback. The delegate type in the cast must match
		/// n_GetAccountTypeSubType's shape: two IntPtr parameters, IntPtr result.
		/// </summary>
		static Delegate GetGetAccountTypeSubTypeHandler ()
		{
			// The first call builds the delegate and later calls reuse it. If two threads pass
			// this check together, each builds one and the last write wins; both point at the same
			// method.
			if (cb_getAccountTypeSubType == null)
				cb_getAccountTypeSubType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountTypeSubType);
			return cb_getAccountTypeSubType;
		}

		/// <summary>
		/// Java reaches this when it calls getAccountTypeSubType on an object whose managed class
		/// overrides the property. GetObject uses DoNotTransfer because native__this belongs to the
		/// JNI caller. Reading the virtual property then runs the override, and NewString hands the
		/// result back as a new Java string reference.
		/// </summary>
		static IntPtr n_GetAccountTypeSubType (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only silences the nullable warning. If no managed peer is found, the property
			// access throws NullReferenceException inside the callback.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccountTypeSubType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java getter again and stores nothing, so two reads can differ if the
		/// Java object changed in between. There is no setter on this side.
		/// </summary>
		public virtual unsafe string? AccountTypeSubType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getAccountTypeSubType' and count(parameter)=0]"
			[Register ("getAccountTypeSubType", "()Ljava/lang/String;", "GetGetAccountTypeSubTypeHandler")]
			get {
				// Lookup key for _members. The part before the dot is the Java method name and the
				// part after it is the JNI signature; here "()Ljava/lang/String;" means no
				// parameters and a java.lang.String result. Both parts must match the Java class
				// exactly, or the method lookup fails at call time.
				const string __id = "getAccountTypeSubType.()Ljava/lang/String;";
				// The call yields a local reference to the Java string. GetString reads its
				// characters into a managed string and, because of TransferLocalRef, releases that
				// reference, so repeated reads do not pile up local references. A null Java result
				// comes back as null, which is why the property is string?.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the int-returning callback n_GetAuthFailureCount, built on first
		/// request like cb_getAccountTypeSubType.
		/// </summary>
		static Delegate? cb_getAuthFailureCount;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in AuthFailureCount's Register attribute. The delegate type differs from
		/// the string getters because the Java return is a primitive int, passed by value rather
		/// than as a reference.
		/// </summary>
		static Delegate GetGetAuthFailureCountHandler ()
		{
			if (cb_getAuthFailureCount == null)
				cb_getAuthFailureCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAuthFailureCount);
			return cb_getAuthFailureCount;
		}

		/// <summary>
		/// Hands the overriding property's int straight back to Java. Unlike the string callbacks,
		/// no Java object is created on the way back.
		/// </summary>
		static int n_GetAuthFailureCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AuthFailureCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int and C# int are both 32-bit signed, so every value from -2147483648 to
		/// 2147483647 passes through unchanged.
		/// </summary>
		public virtual unsafe int AuthFailureCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getAuthFailureCount' and count(parameter)=0]"
			[Register ("getAuthFailureCount", "()I", "GetGetAuthFailureCountHandler")]
			get {
				// "()I" means no parameters and a Java int result, which is why the Int32 invoke
				// variant is used instead of the object one.
				const string __id = "getAuthFailureCount.()I";
				// The value arrives by value, so unlike the string getters there is no local
				// reference to release afterwards.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getBillCyclePeriod;
#pragma warning disable 0169
		static Delegate GetGetBillCyclePeriodHandler ()
		{
			if (cb_getBillCyclePeriod == null)
				cb_getBillCyclePeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillCyclePeriod);
			return cb_getBillCyclePeriod;
		}

		/// <summary>
		/// Callback for a subclass override of BillCyclePeriod. It uses the same peer lookup and
		/// NewString return as n_GetAccountTypeSubType.
		/// </summary>
		static IntPtr n_GetBillCyclePeriod (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillCyclePeriod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a string because the Java getter returns java.lang.String. Any interpretation
		/// of the period is left to the caller.
		/// </summary>
		public virtual unsafe string? BillCyclePeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getBillCyclePeriod' and count(parameter)=0]"
			[Register ("getBillCyclePeriod", "()Ljava/lang/String;", "GetGetBillCyclePeriodHandler")]
			get {
				const string __id = "getBillCyclePeriod.()Ljava/lang/String;";
				// Same read-and-release path as AccountTypeSubType, so a Java null becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBillCyclePeriodLastUpdated;
#pragma warning disable 0169
		static Delegate GetGetBillCyclePeriodLastUpdatedHandler ()
		{
			if (cb_getBillCyclePeriodLastUpdated == null)
				cb_getBillCyclePeriodLastUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillCyclePeriodLastUpdated);
			return cb_getBillCyclePeriodLastUpdated;
		}

		static IntPtr n_GetBillCyclePeriodLastUpdated (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the overriding property's text into a Java string reference for the
			// caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillCyclePeriodLastUpdated);
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite the LastUpdated in its name, the Java getter returns a String, so the value
		/// arrives as text and no date conversion happens here.
		/// </summary>
		public virtual unsafe string? BillCyclePeriodLastUpdated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getBillCyclePeriodLastUpdated' and count(parameter)=0]"
			[Register ("getBillCyclePeriodLastUpdated", "()Ljava/lang/String;", "GetGetBillCyclePeriodLastUpdatedHandler")]
			get {
				const string __id = "getBillCyclePeriodLastUpdated.()Ljava/lang/String;";
				// Reads the returned reference as text and releases it in the same call, because
				// of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBillingBirthDate;
#pragma warning disable 0169
		static Delegate GetGetBillingBirthDateHandler ()
		{
			if (cb_getBillingBirthDate == null)
				cb_getBillingBirthDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillingBirthDate);
			return cb_getBillingBirthDate;
		}

		/// <summary>
		/// Entry for Java calls to getBillingBirthDate on a managed subclass. Whatever the override
		/// returns, including null, is passed to NewString.
		/// </summary>
		static IntPtr n_GetBillingBirthDate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillingBirthDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// A string, not a date type: the value is whatever text the Java getter produces, and null
		/// is possible.
		/// </summary>
		public virtual unsafe string? BillingBirthDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getBillingBirthDate' and count(parameter)=0]"
			[Register ("getBillingBirthDate", "()Ljava/lang/String;", "GetGetBillingBirthDateHandler")]
			get {
				const string __id = "getBillingBirthDate.()Ljava/lang/String;";
				// Each access is a separate JNI round trip, so callers that need the value several
				// times can read it once and keep the result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBillingFirstname;
#pragma warning disable 0169
		static Delegate GetGetBillingFirstnameHandler ()
		{
			if (cb_getBillingFirstname == null)
				cb_getBillingFirstname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillingFirstname);
			return cb_getBillingFirstname;
		}

		static IntPtr n_GetBillingFirstname (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed bridge for BillingFirstname. Its structure is the same as the other
			// string callbacks: find the peer, read the virtual property, return a new Java
			// string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillingFirstname);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned text is not trimmed or validated on this side.
		/// </summary>
		public virtual unsafe string? BillingFirstname {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getBillingFirstname' and count(parameter)=0]"
			[Register ("getBillingFirstname", "()Ljava/lang/String;", "GetGetBillingFirstnameHandler")]
			get {
				const string __id = "getBillingFirstname.()Ljava/lang/String;";
				// "()Ljava/lang/String;" must stay in step with the Java getter's declared return
				// type. If the Java side changed to another type, the lookup would no longer find
				// this method.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBillingLastname;
#pragma warning disable 0169
		static Delegate GetGetBillingLastnameHandler ()
		{
			if (cb_getBillingLastname == null)
				cb_getBillingLastname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillingLastname);
			return cb_getBillingLastname;
		}

		static IntPtr n_GetBillingLastname (IntPtr jnienv, IntPtr native__this)
		{
			// Reads BillingLastname from the managed peer so that an override in a subclass, not
			// this base getter, supplies the value Java sees.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillingLastname);
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain pass-through of the Java getter's string, null included.
		/// </summary>
		public virtual unsafe string? BillingLastname {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getBillingLastname' and count(parameter)=0]"
			[Register ("getBillingLastname", "()Ljava/lang/String;", "GetGetBillingLastnameHandler")]
			get {
				const string __id = "getBillingLastname.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBillingZip;
#pragma warning disable 0169
		static Delegate GetGetBillingZipHandler ()
		{
			if (cb_getBillingZip == null)
				cb_getBillingZip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBillingZip);
			return cb_getBillingZip;
		}

		static IntPtr n_GetBillingZip (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for BillingZip. The result goes to Java as a string reference, so any
			// numeric-looking value keeps its exact characters, leading zeros included.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BillingZip);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept as text, so a value such as "01234" keeps its leading zero.
		/// </summary>
		public virtual unsafe string? BillingZip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getBillingZip' and count(parameter)=0]"
			[Register ("getBillingZip", "()Ljava/lang/String;", "GetGetBillingZipHandler")]
			get {
				const string __id = "getBillingZip.()Ljava/lang/String;";
				// Same JNI string read as the getters above; the local reference is freed as part
				// of the conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getContractCode;
#pragma warning disable 0169
		static Delegate GetGetContractCodeHandler ()
		{
			if (cb_getContractCode == null)
				cb_getContractCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContractCode);
			return cb_getContractCode;
		}

		static IntPtr n_GetContractCode (IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java read ContractCode from a managed subclass override through the cached
			// cb_getContractCode delegate.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContractCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Text returned by the Java getter, fetched again on every access.
		/// </summary>
		public virtual unsafe string? ContractCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getContractCode' and count(parameter)=0]"
			[Register ("getContractCode", "()Ljava/lang/String;", "GetGetContractCodeHandler")]
			get {
				const string __id = "getContractCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the only getter here that returns a list of model objects.
		/// </summary>
		static Delegate? cb_getCustomers;
#pragma warning disable 0169
		static Delegate GetGetCustomersHandler ()
		{
			if (cb_getCustomers == null)
				cb_getCustomers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomers);
			return cb_getCustomers;
		}

		/// <summary>
		/// Runs when a subclass override supplies Customers. ToLocalJniHandle turns the managed
		/// IList into a local reference to a java.util.List, which is what the Java caller
		/// receives.
		/// </summary>
		static IntPtr n_GetCustomers (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<Com.Talvozo.Commonssdk.Models.CustomersItem>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Customers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each element is typed as CustomersItem; null is returned when the Java getter returns
		/// null.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Models.CustomersItem>? Customers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getCustomers' and count(parameter)=0]"
			[Register ("getCustomers", "()Ljava/util/List;", "GetGetCustomersHandler")]
			get {
				// The signature names only java.util.List and carries no element type, so
				// CustomersItem as the element type comes from the managed declaration, not from
				// JNI.
				const string __id = "getCustomers.()Ljava/util/List;";
				// FromJniHandle wraps the returned java.util.List and takes over its local
				// reference because of TransferLocalRef. Reads through the resulting IList go to
				// that Java list.
				return JavaList<global::Com.Talvozo.Commonssdk.Models.CustomersItem>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEmail;
#pragma warning disable 0169
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's Email to Java through NewString, like the other string
			// callbacks.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Email);
		}
#pragma warning restore 0169

		/// <summary>
		/// The text the Java getter holds at the moment of the read.
		/// </summary>
		public virtual unsafe string? Email {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getEmail' and count(parameter)=0]"
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFeatures;
#pragma warning disable 0169
		static Delegate GetGetFeaturesHandler ()
		{
			if (cb_getFeatures == null)
				cb_getFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeatures);
			return cb_getFeatures;
		}

		static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Features. Although the name is plural, the Java getter returns one
			// String, so the override's single string value is what Java receives.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Features);
		}
#pragma warning restore 0169

		/// <summary>
		/// One string, not a list. Unlike Customers and LinkTypes, any separation into parts is
		/// left to the caller.
		/// </summary>
		public virtual unsafe string? Features {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getFeatures' and count(parameter)=0]"
			[Register ("getFeatures", "()Ljava/lang/String;", "GetGetFeaturesHandler")]
			get {
				const string __id = "getFeatures.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIccid;
#pragma warning disable 0169
		static Delegate GetGetIccidHandler ()
		{
			if (cb_getIccid == null)
				cb_getIccid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIccid);
			return cb_getIccid;
		}

		static IntPtr n_GetIccid (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Iccid; the override's value is converted to a Java string before
			// returning.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Iccid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Name kept as the Java getter spells it; the value is passed through as a string.
		/// </summary>
		public virtual unsafe string? Iccid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getIccid' and count(parameter)=0]"
			[Register ("getIccid", "()Ljava/lang/String;", "GetGetIccidHandler")]
			get {
				const string __id = "getIccid.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getImsi;
#pragma warning disable 0169
		static Delegate GetGetImsiHandler ()
		{
			if (cb_getImsi == null)
				cb_getImsi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImsi);
			return cb_getImsi;
		}

		static IntPtr n_GetImsi (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Imsi, same shape as n_GetIccid.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Imsi);
		}
#pragma warning restore 0169

		/// <summary>
		/// String result of the Java getImsi call; null is possible.
		/// </summary>
		public virtual unsafe string? Imsi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getImsi' and count(parameter)=0]"
			[Register ("getImsi", "()Ljava/lang/String;", "GetGetImsiHandler")]
			get {
				const string __id = "getImsi.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the first of the bool getters; its callback returns a bool, not a
		/// reference.
		/// </summary>
		static Delegate? cb_isDangerFlag;
#pragma warning disable 0169
		static Delegate GetIsDangerFlagHandler ()
		{
			if (cb_isDangerFlag == null)
				cb_isDangerFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDangerFlag);
			return cb_isDangerFlag;
		}

		/// <summary>
		/// Returns the override's bool to Java. Like the int callbacks, nothing is allocated on the
		/// way back.
		/// </summary>
		static bool n_IsDangerFlag (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsDangerFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by a Java boolean; the property has no setter, so the flag cannot be changed
		/// through this wrapper.
		/// </summary>
		public virtual unsafe bool IsDangerFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isDangerFlag' and count(parameter)=0]"
			[Register ("isDangerFlag", "()Z", "GetIsDangerFlagHandler")]
			get {
				// "()Z" means no parameters and a Java boolean result. The Java method uses the is
				// prefix rather than get, and the property name keeps it.
				const string __id = "isDangerFlag.()Z";
				// The boolean invoke variant returns a C# bool directly, with no reference to
				// release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isIsPrimary;
#pragma warning disable 0169
		static Delegate GetIsIsPrimaryHandler ()
		{
			if (cb_isIsPrimary == null)
				cb_isIsPrimary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIsPrimary);
			return cb_isIsPrimary;
		}

		static bool n_IsIsPrimary (IntPtr jnienv, IntPtr native__this)
		{
			// Reads IsIsPrimary from the managed peer so a subclass override decides what Java
			// sees.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsIsPrimary;
		}
#pragma warning restore 0169

		/// <summary>
		/// The doubled Is comes from the Java method name isIsPrimary. Renaming the property would
		/// not change which Java method is called, because __id below carries the Java name.
		/// </summary>
		public virtual unsafe bool IsIsPrimary {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isIsPrimary' and count(parameter)=0]"
			[Register ("isIsPrimary", "()Z", "GetIsIsPrimaryHandler")]
			get {
				// The Java name inside this key is what the lookup uses; the C# property name
				// plays no part in it.
				const string __id = "isIsPrimary.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isIsReceivingOffer;
#pragma warning disable 0169
		static Delegate GetIsIsReceivingOfferHandler ()
		{
			if (cb_isIsReceivingOffer == null)
				cb_isIsReceivingOffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIsReceivingOffer);
			return cb_isIsReceivingOffer;
		}

		static bool n_IsIsReceivingOffer (IntPtr jnienv, IntPtr native__this)
		{
			// Bool callback for IsIsReceivingOffer; same pattern as n_IsIsPrimary.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsIsReceivingOffer;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java boolean read on every access, with no managed caching.
		/// </summary>
		public virtual unsafe bool IsIsReceivingOffer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isIsReceivingOffer' and count(parameter)=0]"
			[Register ("isIsReceivingOffer", "()Z", "GetIsIsReceivingOfferHandler")]
			get {
				const string __id = "isIsReceivingOffer.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isMcaEnabled;
#pragma warning disable 0169
		static Delegate GetIsMcaEnabledHandler ()
		{
			if (cb_isMcaEnabled == null)
				cb_isMcaEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMcaEnabled);
			return cb_isMcaEnabled;
		}

		static bool n_IsMcaEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Bool callback for IsMcaEnabled.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsMcaEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps isMcaEnabled; true or false exactly as the Java getter returns it.
		/// </summary>
		public virtual unsafe bool IsMcaEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isMcaEnabled' and count(parameter)=0]"
			[Register ("isMcaEnabled", "()Z", "GetIsMcaEnabledHandler")]
			get {
				const string __id = "isMcaEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getIsMultiLinePAH;
#pragma warning disable 0169
		static Delegate GetGetIsMultiLinePAHHandler ()
		{
			if (cb_getIsMultiLinePAH == null)
				cb_getIsMultiLinePAH = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsMultiLinePAH);
			return cb_getIsMultiLinePAH;
		}

		/// <summary>
		/// Unlike the neighbouring Is properties, this callback returns a Java string through
		/// NewString, because the override returns string.
		/// </summary>
		static IntPtr n_GetIsMultiLinePAH (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsMultiLinePAH);
		}
#pragma warning restore 0169

		/// <summary>
		/// Not a bool despite the Is prefix. The Java getter is getIsMultiLinePAH returning
		/// java.lang.String, so callers get text or null and must interpret it themselves.
		/// </summary>
		public virtual unsafe string? IsMultiLinePAH {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getIsMultiLinePAH' and count(parameter)=0]"
			[Register ("getIsMultiLinePAH", "()Ljava/lang/String;", "GetGetIsMultiLinePAHHandler")]
			get {
				// "()Ljava/lang/String;" confirms the string return; switching this property to
				// bool would need the "()Z" signature and a Java getter that returns boolean.
				const string __id = "getIsMultiLinePAH.()Ljava/lang/String;";
				// Converted like every other string getter; the local reference is released after
				// reading.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isMwiEnabled;
#pragma warning disable 0169
		static Delegate GetIsMwiEnabledHandler ()
		{
			if (cb_isMwiEnabled == null)
				cb_isMwiEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMwiEnabled);
			return cb_isMwiEnabled;
		}

		static bool n_IsMwiEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Bool callback for IsMwiEnabled.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsMwiEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java isMwiEnabled boolean.
		/// </summary>
		public virtual unsafe bool IsMwiEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isMwiEnabled' and count(parameter)=0]"
			[Register ("isMwiEnabled", "()Z", "GetIsMwiEnabledHandler")]
			get {
				const string __id = "isMwiEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isOptOutIBA;
#pragma warning disable 0169
		static Delegate GetIsOptOutIBAHandler ()
		{
			if (cb_isOptOutIBA == null)
				cb_isOptOutIBA = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOptOutIBA);
			return cb_isOptOutIBA;
		}

		static bool n_IsOptOutIBA (IntPtr jnienv, IntPtr native__this)
		{
			// Bool callback for IsOptOutIBA.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsOptOutIBA;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java isOptOutIBA boolean; the name is kept exactly as the Java method spells
		/// it.
		/// </summary>
		public virtual unsafe bool IsOptOutIBA {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isOptOutIBA' and count(parameter)=0]"
			[Register ("isOptOutIBA", "()Z", "GetIsOptOutIBAHandler")]
			get {
				const string __id = "isOptOutIBA.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isVoWifiEnabled;
#pragma warning disable 0169
		static Delegate GetIsVoWifiEnabledHandler ()
		{
			if (cb_isVoWifiEnabled == null)
				cb_isVoWifiEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVoWifiEnabled);
			return cb_isVoWifiEnabled;
		}

		static bool n_IsVoWifiEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Bool callback for IsVoWifiEnabled.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsVoWifiEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java isVoWifiEnabled boolean; this is the last bool getter in the class.
		/// </summary>
		public virtual unsafe bool IsVoWifiEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='isVoWifiEnabled' and count(parameter)=0]"
			[Register ("isVoWifiEnabled", "()Z", "GetIsVoWifiEnabledHandler")]
			get {
				const string __id = "isVoWifiEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getLastEmailUpdatedTimestamp;
#pragma warning disable 0169
		static Delegate GetGetLastEmailUpdatedTimestampHandler ()
		{
			if (cb_getLastEmailUpdatedTimestamp == null)
				cb_getLastEmailUpdatedTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastEmailUpdatedTimestamp);
			return cb_getLastEmailUpdatedTimestamp;
		}

		static IntPtr n_GetLastEmailUpdatedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's timestamp text to Java as a new string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastEmailUpdatedTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// A timestamp held as a string: no parsing or time-zone handling happens here, so callers
		/// must parse it themselves.
		/// </summary>
		public virtual unsafe string? LastEmailUpdatedTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLastEmailUpdatedTimestamp' and count(parameter)=0]"
			[Register ("getLastEmailUpdatedTimestamp", "()Ljava/lang/String;", "GetGetLastEmailUpdatedTimestampHandler")]
			get {
				const string __id = "getLastEmailUpdatedTimestamp.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastLoginTimestamp;
#pragma warning disable 0169
		static Delegate GetGetLastLoginTimestampHandler ()
		{
			if (cb_getLastLoginTimestamp == null)
				cb_getLastLoginTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastLoginTimestamp);
			return cb_getLastLoginTimestamp;
		}

		static IntPtr n_GetLastLoginTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for LastLoginTimestamp; the text goes through NewString unchanged.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastLoginTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Another string timestamp, fetched on each access.
		/// </summary>
		public virtual unsafe string? LastLoginTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLastLoginTimestamp' and count(parameter)=0]"
			[Register ("getLastLoginTimestamp", "()Ljava/lang/String;", "GetGetLastLoginTimestampHandler")]
			get {
				const string __id = "getLastLoginTimestamp.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastPrepaidPinFailureTimestamp;
#pragma warning disable 0169
		static Delegate GetGetLastPrepaidPinFailureTimestampHandler ()
		{
			if (cb_getLastPrepaidPinFailureTimestamp == null)
				cb_getLastPrepaidPinFailureTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastPrepaidPinFailureTimestamp);
			return cb_getLastPrepaidPinFailureTimestamp;
		}

		static IntPtr n_GetLastPrepaidPinFailureTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for LastPrepaidPinFailureTimestamp, same string path as the other timestamp
			// callbacks.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastPrepaidPinFailureTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// String timestamp; read it together with PrepaidPinFailureCount, which is a separate JNI
		/// call and can change between the two reads.
		/// </summary>
		public virtual unsafe string? LastPrepaidPinFailureTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLastPrepaidPinFailureTimestamp' and count(parameter)=0]"
			[Register ("getLastPrepaidPinFailureTimestamp", "()Ljava/lang/String;", "GetGetLastPrepaidPinFailureTimestampHandler")]
			get {
				const string __id = "getLastPrepaidPinFailureTimestamp.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLineType;
#pragma warning disable 0169
		static Delegate GetGetLineTypeHandler ()
		{
			if (cb_getLineType == null)
				cb_getLineType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineType);
			return cb_getLineType;
		}

		static IntPtr n_GetLineType (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for LineType, returned to Java as a string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LineType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain string from getLineType; no enumeration mapping is done here.
		/// </summary>
		public virtual unsafe string? LineType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLineType' and count(parameter)=0]"
			[Register ("getLineType", "()Ljava/lang/String;", "GetGetLineTypeHandler")]
			get {
				const string __id = "getLineType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLineUseLastUpdatedTimestamp;
#pragma warning disable 0169
		static Delegate GetGetLineUseLastUpdatedTimestampHandler ()
		{
			if (cb_getLineUseLastUpdatedTimestamp == null)
				cb_getLineUseLastUpdatedTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineUseLastUpdatedTimestamp);
			return cb_getLineUseLastUpdatedTimestamp;
		}

		static IntPtr n_GetLineUseLastUpdatedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for LineUseLastUpdatedTimestamp.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LineUseLastUpdatedTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp kept as text, like the other LastUpdated properties.
		/// </summary>
		public virtual unsafe string? LineUseLastUpdatedTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLineUseLastUpdatedTimestamp' and count(parameter)=0]"
			[Register ("getLineUseLastUpdatedTimestamp", "()Ljava/lang/String;", "GetGetLineUseLastUpdatedTimestampHandler")]
			get {
				const string __id = "getLineUseLastUpdatedTimestamp.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLineUseSource;
#pragma warning disable 0169
		static Delegate GetGetLineUseSourceHandler ()
		{
			if (cb_getLineUseSource == null)
				cb_getLineUseSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineUseSource);
			return cb_getLineUseSource;
		}

		static IntPtr n_GetLineUseSource (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for LineUseSource.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LineUseSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// String pass-through of getLineUseSource.
		/// </summary>
		public virtual unsafe string? LineUseSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLineUseSource' and count(parameter)=0]"
			[Register ("getLineUseSource", "()Ljava/lang/String;", "GetGetLineUseSourceHandler")]
			get {
				const string __id = "getLineUseSource.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the second list getter, whose elements are strings.
		/// </summary>
		static Delegate? cb_getLinkTypes;
#pragma warning disable 0169
		static Delegate GetGetLinkTypesHandler ()
		{
			if (cb_getLinkTypes == null)
				cb_getLinkTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkTypes);
			return cb_getLinkTypes;
		}

		static IntPtr n_GetLinkTypes (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's IList<string> into a Java list local reference for the
			// caller, as n_GetCustomers does for CustomersItem.
			return JavaList<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LinkTypes);
		}
#pragma warning restore 0169

		/// <summary>
		/// A list of strings, null when the Java getter returns null.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? LinkTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLinkTypes' and count(parameter)=0]"
			[Register ("getLinkTypes", "()Ljava/util/List;", "GetGetLinkTypesHandler")]
			get {
				const string __id = "getLinkTypes.()Ljava/util/List;";
				// Wraps the returned java.util.List and owns its local reference; elements are
				// read as managed strings.
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLoginCount;
#pragma warning disable 0169
		static Delegate GetGetLoginCountHandler ()
		{
			if (cb_getLoginCount == null)
				cb_getLoginCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoginCount);
			return cb_getLoginCount;
		}

		static int n_GetLoginCount (IntPtr jnienv, IntPtr native__this)
		{
			// Int callback for LoginCount; the value goes back to Java by value.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoginCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 32-bit count read fresh on each access.
		/// </summary>
		public virtual unsafe int LoginCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getLoginCount' and count(parameter)=0]"
			[Register ("getLoginCount", "()I", "GetGetLoginCountHandler")]
			get {
				const string __id = "getLoginCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getMigrationStatus;
#pragma warning disable 0169
		static Delegate GetGetMigrationStatusHandler ()
		{
			if (cb_getMigrationStatus == null)
				cb_getMigrationStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMigrationStatus);
			return cb_getMigrationStatus;
		}

		static IntPtr n_GetMigrationStatus (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for MigrationStatus, returned as a Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MigrationStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Status text as the Java getter gives it; there is no enum mapping.
		/// </summary>
		public virtual unsafe string? MigrationStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getMigrationStatus' and count(parameter)=0]"
			[Register ("getMigrationStatus", "()Ljava/lang/String;", "GetGetMigrationStatusHandler")]
			get {
				const string __id = "getMigrationStatus.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMsisdn;
#pragma warning disable 0169
		static Delegate GetGetMsisdnHandler ()
		{
			if (cb_getMsisdn == null)
				cb_getMsisdn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsisdn);
			return cb_getMsisdn;
		}

		static IntPtr n_GetMsisdn (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Msisdn.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Msisdn);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept as a string, so any leading characters such as a plus sign or zeros survive
		/// unchanged.
		/// </summary>
		public virtual unsafe string? Msisdn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getMsisdn' and count(parameter)=0]"
			[Register ("getMsisdn", "()Ljava/lang/String;", "GetGetMsisdnHandler")]
			get {
				const string __id = "getMsisdn.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMultiLineCustomerType;
#pragma warning disable 0169
		static Delegate GetGetMultiLineCustomerTypeHandler ()
		{
			if (cb_getMultiLineCustomerType == null)
				cb_getMultiLineCustomerType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMultiLineCustomerType);
			return cb_getMultiLineCustomerType;
		}

		static IntPtr n_GetMultiLineCustomerType (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for MultiLineCustomerType.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MultiLineCustomerType);
		}
#pragma warning restore 0169

		/// <summary>
		/// String pass-through of getMultiLineCustomerType.
		/// </summary>
		public virtual unsafe string? MultiLineCustomerType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getMultiLineCustomerType' and count(parameter)=0]"
			[Register ("getMultiLineCustomerType", "()Ljava/lang/String;", "GetGetMultiLineCustomerTypeHandler")]
			get {
				const string __id = "getMultiLineCustomerType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNickname;
#pragma warning disable 0169
		static Delegate GetGetNicknameHandler ()
		{
			if (cb_getNickname == null)
				cb_getNickname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickname);
			return cb_getNickname;
		}

		static IntPtr n_GetNickname (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Nickname.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Nickname);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from getNickname; may be null.
		/// </summary>
		public virtual unsafe string? Nickname {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getNickname' and count(parameter)=0]"
			[Register ("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler")]
			get {
				const string __id = "getNickname.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOperatorId;
#pragma warning disable 0169
		static Delegate GetGetOperatorIdHandler ()
		{
			// Builds the delegate for the int callback n_GetOperatorId the first time it is
			// requested.
			if (cb_getOperatorId == null)
				cb_getOperatorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOperatorId);
			return cb_getOperatorId;
		}

		static int n_GetOperatorId (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's int directly to Java.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OperatorId;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int read through "()I", so the full signed 32-bit range passes through.
		/// </summary>
		public virtual unsafe int OperatorId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getOperatorId' and count(parameter)=0]"
			[Register ("getOperatorId", "()I", "GetGetOperatorIdHandler")]
			get {
				const string __id = "getOperatorId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getOperatorLastUpdated;
#pragma warning disable 0169
		static Delegate GetGetOperatorLastUpdatedHandler ()
		{
			if (cb_getOperatorLastUpdated == null)
				cb_getOperatorLastUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOperatorLastUpdated);
			return cb_getOperatorLastUpdated;
		}

		static IntPtr n_GetOperatorLastUpdated (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for OperatorLastUpdated.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OperatorLastUpdated);
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp-like value kept as a string.
		/// </summary>
		public virtual unsafe string? OperatorLastUpdated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getOperatorLastUpdated' and count(parameter)=0]"
			[Register ("getOperatorLastUpdated", "()Ljava/lang/String;", "GetGetOperatorLastUpdatedHandler")]
			get {
				const string __id = "getOperatorLastUpdated.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPassword;
#pragma warning disable 0169
		static Delegate GetGetPasswordHandler ()
		{
			if (cb_getPassword == null)
				cb_getPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassword);
			return cb_getPassword;
		}

		static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Password. The override's value is handed to Java as a new string
			// reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Password);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read fetches the value from the Java object and leaves it in an ordinary managed
		/// string, held for as long as the caller keeps it.
		/// </summary>
		public virtual unsafe string? Password {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getPassword' and count(parameter)=0]"
			[Register ("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
			get {
				const string __id = "getPassword.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPrepaidPinFailureCount;
#pragma warning disable 0169
		static Delegate GetGetPrepaidPinFailureCountHandler ()
		{
			if (cb_getPrepaidPinFailureCount == null)
				cb_getPrepaidPinFailureCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPrepaidPinFailureCount);
			return cb_getPrepaidPinFailureCount;
		}

		static int n_GetPrepaidPinFailureCount (IntPtr jnienv, IntPtr native__this)
		{
			// Int callback for PrepaidPinFailureCount.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PrepaidPinFailureCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 32-bit count from getPrepaidPinFailureCount.
		/// </summary>
		public virtual unsafe int PrepaidPinFailureCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getPrepaidPinFailureCount' and count(parameter)=0]"
			[Register ("getPrepaidPinFailureCount", "()I", "GetGetPrepaidPinFailureCountHandler")]
			get {
				const string __id = "getPrepaidPinFailureCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getPrimaryBillingAccountCode;
#pragma warning disable 0169
		static Delegate GetGetPrimaryBillingAccountCodeHandler ()
		{
			if (cb_getPrimaryBillingAccountCode == null)
				cb_getPrimaryBillingAccountCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrimaryBillingAccountCode);
			return cb_getPrimaryBillingAccountCode;
		}

		static IntPtr n_GetPrimaryBillingAccountCode (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for PrimaryBillingAccountCode.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PrimaryBillingAccountCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// String pass-through of getPrimaryBillingAccountCode.
		/// </summary>
		public virtual unsafe string? PrimaryBillingAccountCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getPrimaryBillingAccountCode' and count(parameter)=0]"
			[Register ("getPrimaryBillingAccountCode", "()Ljava/lang/String;", "GetGetPrimaryBillingAccountCodeHandler")]
			get {
				const string __id = "getPrimaryBillingAccountCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRegistrationStatus;
#pragma warning disable 0169
		static Delegate GetGetRegistrationStatusHandler ()
		{
			if (cb_getRegistrationStatus == null)
				cb_getRegistrationStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegistrationStatus);
			return cb_getRegistrationStatus;
		}

		static IntPtr n_GetRegistrationStatus (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for RegistrationStatus.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegistrationStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Status text from Java; it is not mapped to any managed type.
		/// </summary>
		public virtual unsafe string? RegistrationStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getRegistrationStatus' and count(parameter)=0]"
			[Register ("getRegistrationStatus", "()Ljava/lang/String;", "GetGetRegistrationStatusHandler")]
			get {
				const string __id = "getRegistrationStatus.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSecurityAnswer1;
#pragma warning disable 0169
		static Delegate GetGetSecurityAnswer1Handler ()
		{
			if (cb_getSecurityAnswer1 == null)
				cb_getSecurityAnswer1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityAnswer1);
			return cb_getSecurityAnswer1;
		}

		static IntPtr n_GetSecurityAnswer1 (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SecurityAnswer1; the three SecurityAnswer callbacks are identical apart
			// from the property they read.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SecurityAnswer1);
		}
#pragma warning restore 0169

		/// <summary>
		/// First of three string properties that differ only by the digit in the Java getter's
		/// name.
		/// </summary>
		public virtual unsafe string? SecurityAnswer1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSecurityAnswer1' and count(parameter)=0]"
			[Register ("getSecurityAnswer1", "()Ljava/lang/String;", "GetGetSecurityAnswer1Handler")]
			get {
				const string __id = "getSecurityAnswer1.()Ljava/lang/String;";
				// The digit in __id selects getSecurityAnswer1; copying this block for another
				// index means changing both the key and the Register attribute.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSecurityAnswer2;
#pragma warning disable 0169
		static Delegate GetGetSecurityAnswer2Handler ()
		{
			if (cb_getSecurityAnswer2 == null)
				cb_getSecurityAnswer2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityAnswer2);
			return cb_getSecurityAnswer2;
		}

		static IntPtr n_GetSecurityAnswer2 (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SecurityAnswer2.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SecurityAnswer2);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from getSecurityAnswer2.
		/// </summary>
		public virtual unsafe string? SecurityAnswer2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSecurityAnswer2' and count(parameter)=0]"
			[Register ("getSecurityAnswer2", "()Ljava/lang/String;", "GetGetSecurityAnswer2Handler")]
			get {
				const string __id = "getSecurityAnswer2.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSecurityAnswer3;
#pragma warning disable 0169
		static Delegate GetGetSecurityAnswer3Handler ()
		{
			if (cb_getSecurityAnswer3 == null)
				cb_getSecurityAnswer3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityAnswer3);
			return cb_getSecurityAnswer3;
		}

		static IntPtr n_GetSecurityAnswer3 (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SecurityAnswer3.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SecurityAnswer3);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from getSecurityAnswer3.
		/// </summary>
		public virtual unsafe string? SecurityAnswer3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSecurityAnswer3' and count(parameter)=0]"
			[Register ("getSecurityAnswer3", "()Ljava/lang/String;", "GetGetSecurityAnswer3Handler")]
			get {
				const string __id = "getSecurityAnswer3.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSmsPinFailureCount;
#pragma warning disable 0169
		static Delegate GetGetSmsPinFailureCountHandler ()
		{
			if (cb_getSmsPinFailureCount == null)
				cb_getSmsPinFailureCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmsPinFailureCount);
			return cb_getSmsPinFailureCount;
		}

		static int n_GetSmsPinFailureCount (IntPtr jnienv, IntPtr native__this)
		{
			// Int callback for SmsPinFailureCount.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SmsPinFailureCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 32-bit count from getSmsPinFailureCount.
		/// </summary>
		public virtual unsafe int SmsPinFailureCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSmsPinFailureCount' and count(parameter)=0]"
			[Register ("getSmsPinFailureCount", "()I", "GetGetSmsPinFailureCountHandler")]
			get {
				const string __id = "getSmsPinFailureCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getSmsPinFailureLastUpdated;
#pragma warning disable 0169
		static Delegate GetGetSmsPinFailureLastUpdatedHandler ()
		{
			if (cb_getSmsPinFailureLastUpdated == null)
				cb_getSmsPinFailureLastUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSmsPinFailureLastUpdated);
			return cb_getSmsPinFailureLastUpdated;
		}

		static IntPtr n_GetSmsPinFailureLastUpdated (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SmsPinFailureLastUpdated.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SmsPinFailureLastUpdated);
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp-like value kept as a string. It is fetched by a separate call from
		/// SmsPinFailureCount, so the two may not match if the Java object changes in between.
		/// </summary>
		public virtual unsafe string? SmsPinFailureLastUpdated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSmsPinFailureLastUpdated' and count(parameter)=0]"
			[Register ("getSmsPinFailureLastUpdated", "()Ljava/lang/String;", "GetGetSmsPinFailureLastUpdatedHandler")]
			get {
				const string __id = "getSmsPinFailureLastUpdated.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSn;
#pragma warning disable 0169
		static Delegate GetGetSnHandler ()
		{
			if (cb_getSn == null)
				cb_getSn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSn);
			return cb_getSn;
		}

		static IntPtr n_GetSn (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Sn, returned to Java as a string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Sn);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from the Java getSn getter, used as named.
		/// </summary>
		public virtual unsafe string? Sn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSn' and count(parameter)=0]"
			[Register ("getSn", "()Ljava/lang/String;", "GetGetSnHandler")]
			get {
				const string __id = "getSn.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSocLastUpdatedTimestamp;
#pragma warning disable 0169
		static Delegate GetGetSocLastUpdatedTimestampHandler ()
		{
			if (cb_getSocLastUpdatedTimestamp == null)
				cb_getSocLastUpdatedTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSocLastUpdatedTimestamp);
			return cb_getSocLastUpdatedTimestamp;
		}

		static IntPtr n_GetSocLastUpdatedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SocLastUpdatedTimestamp.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SocLastUpdatedTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp kept as text.
		/// </summary>
		public virtual unsafe string? SocLastUpdatedTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSocLastUpdatedTimestamp' and count(parameter)=0]"
			[Register ("getSocLastUpdatedTimestamp", "()Ljava/lang/String;", "GetGetSocLastUpdatedTimestampHandler")]
			get {
				const string __id = "getSocLastUpdatedTimestamp.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSsnFailureCount;
#pragma warning disable 0169
		static Delegate GetGetSsnFailureCountHandler ()
		{
			if (cb_getSsnFailureCount == null)
				cb_getSsnFailureCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSsnFailureCount);
			return cb_getSsnFailureCount;
		}

		static int n_GetSsnFailureCount (IntPtr jnienv, IntPtr native__this)
		{
			// Int callback for SsnFailureCount.
			return Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SsnFailureCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 32-bit count from getSsnFailureCount.
		/// </summary>
		public virtual unsafe int SsnFailureCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSsnFailureCount' and count(parameter)=0]"
			[Register ("getSsnFailureCount", "()I", "GetGetSsnFailureCountHandler")]
			get {
				const string __id = "getSsnFailureCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getSsnFailureLastUpdated;
#pragma warning disable 0169
		static Delegate GetGetSsnFailureLastUpdatedHandler ()
		{
			if (cb_getSsnFailureLastUpdated == null)
				cb_getSsnFailureLastUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSsnFailureLastUpdated);
			return cb_getSsnFailureLastUpdated;
		}

		static IntPtr n_GetSsnFailureLastUpdated (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SsnFailureLastUpdated.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SsnFailureLastUpdated);
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp-like string, read separately from SsnFailureCount.
		/// </summary>
		public virtual unsafe string? SsnFailureLastUpdated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSsnFailureLastUpdated' and count(parameter)=0]"
			[Register ("getSsnFailureLastUpdated", "()Ljava/lang/String;", "GetGetSsnFailureLastUpdatedHandler")]
			get {
				const string __id = "getSsnFailureLastUpdated.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for Status.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Status text from getStatus; compare it as a string.
		/// </summary>
		public virtual unsafe string? Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatusDate;
#pragma warning disable 0169
		static Delegate GetGetStatusDateHandler ()
		{
			if (cb_getStatusDate == null)
				cb_getStatusDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusDate);
			return cb_getStatusDate;
		}

		static IntPtr n_GetStatusDate (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for StatusDate.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatusDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// A date carried as a string; nothing here parses it.
		/// </summary>
		public virtual unsafe string? StatusDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getStatusDate' and count(parameter)=0]"
			[Register ("getStatusDate", "()Ljava/lang/String;", "GetGetStatusDateHandler")]
			get {
				const string __id = "getStatusDate.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSubscriberType;
#pragma warning disable 0169
		static Delegate GetGetSubscriberTypeHandler ()
		{
			if (cb_getSubscriberType == null)
				cb_getSubscriberType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubscriberType);
			return cb_getSubscriberType;
		}

		static IntPtr n_GetSubscriberType (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for SubscriberType.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SubscriberType);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from getSubscriberType.
		/// </summary>
		public virtual unsafe string? SubscriberType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getSubscriberType' and count(parameter)=0]"
			[Register ("getSubscriberType", "()Ljava/lang/String;", "GetGetSubscriberTypeHandler")]
			get {
				const string __id = "getSubscriberType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUniqueContractCode;
#pragma warning disable 0169
		static Delegate GetGetUniqueContractCodeHandler ()
		{
			if (cb_getUniqueContractCode == null)
				cb_getUniqueContractCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUniqueContractCode);
			return cb_getUniqueContractCode;
		}

		static IntPtr n_GetUniqueContractCode (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for UniqueContractCode; the same path as n_GetContractCode, but for a
			// separate Java getter.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UniqueContractCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate Java getter from ContractCode, so the two values are read independently.
		/// </summary>
		public virtual unsafe string? UniqueContractCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getUniqueContractCode' and count(parameter)=0]"
			[Register ("getUniqueContractCode", "()Ljava/lang/String;", "GetGetUniqueContractCodeHandler")]
			get {
				const string __id = "getUniqueContractCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for UserId, the last of the string callbacks; same peer lookup and
			// NewString return as all the others.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Commonssdk.Models.ContractsItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from getUserId, fetched on every access like every other property here.
		/// </summary>
		public virtual unsafe string? UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/class[@name='ContractsItem']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()Ljava/lang/String;";
				// As in every string getter, the returned local reference is released once its
				// text has been read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
