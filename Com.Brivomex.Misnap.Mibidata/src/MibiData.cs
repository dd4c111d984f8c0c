/*
 * Exposes a Java singleton class to .NET through JNI. The static Instance property fetches the
 * Java object. Each instance method turns its .NET arguments into JNI values, calls the Java
 * method chosen by its name and signature, and wraps what comes back in a managed peer. Apart from
 * the two void reset methods and the string-returning GetMibiData, every method returns a
 * MibiData, so calls can be chained. All lookups share the static _members table, keyed by
 * "name.signature" strings. Each method also has a cached delegate, a connector getter and an n_
 * method, which let Java reach a managed override in a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Mibidata
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/mibidata/MibiData", DoNotGenerateAcw=true)]
	public class MibiData : global::Java.Lang.Object {

		/// <summary>
		/// Member table shared by every wrapper in this class. It resolves the Java class named in
		/// the string on demand and caches each method ID under its "name.signature" key. That name
		/// must match the bound Java class exactly, or method resolution fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/mibidata/MibiData", typeof (MibiData));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared member table. The new
		/// modifier hides the inherited member of the same name, so code in this assembly gets this
		/// class rather than the base class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so inherited peer logic
		/// resolves against the bound Java class instead of java.lang.Object. It is hidden from the
		/// debugger and editor listings because callers never use it directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the same class handle as class_ref and offers it to the base peer machinery as
		/// this binding's own class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the managed type the member table was built for. Dispatch relies on this
		/// agreeing with the member table to tell a plain MibiData apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists: the runtime passes the raw reference, and
		/// transfer says whether the new wrapper takes over that reference or leaves it with the
		/// caller. No public constructor is declared, so managed code gets instances from Instance
		/// or from chained return values, never from new.
		/// </summary>
		protected MibiData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/field[@name='MIBI_DATA_VERSION']"
		[Register ("MIBI_DATA_VERSION")]
		public const string MibiDataVersion = "1.7";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData Instance {
			// Reads the Java-side instance through the static getInstance call with no parameters.
			// Nothing is cached in managed code, so every read of Instance crosses into Java
			// again.
			[Register ("getInstance", "()Lcom/brivomex/misnap/mibidata/MibiData;", "")]
			get {
				// Lookup key made of the Java name, a dot, then the JNI signature. _members caches
				// the resolved static method ID under exactly this text, so a single wrong
				// character makes the lookup fail when the program runs, not when it is built.
				const string __id = "getInstance.()Lcom/brivomex/misnap/mibidata/MibiData;";
				try {
					// Static call with no arguments, so null stands in for the argument block. The
					// result is a JNI local reference to whatever object Java returned.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands that local reference to GetObject, which frees it
					// after finding or creating the wrapper. A wrapper already registered for the
					// same Java object is reused, and a null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate through which Java calls a managed override of addChangedParameter.
		/// It stays null until the connector below first runs.
		/// </summary>
		static Delegate? cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as a string in the Register attribute on AddChangedParameter. The
		/// runtime finds it by that name when it registers native methods for a managed subclass,
		/// so renaming it breaks the link without any compile error.
		/// </summary>
		static Delegate GetAddChangedParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Builds the delegate once and returns the same object on later requests.
			// CreateDelegate wraps the n_ method so that a managed exception thrown inside goes
			// through the runtime's exception handling instead of unwinding across JNI. The cast
			// to _JniMarshal_PPLL_L fixes the native shape: env and this handles, two reference
			// arguments, and one reference result.
			if (cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddChangedParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addChangedParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry point Java calls when a managed subclass overrides addChangedParameter. It
		/// rebuilds managed values from the raw handles, calls the virtual method, and returns a
		/// JNI reference to the result.
		/// </summary>
		static IntPtr n_AddChangedParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the calling Java frame owns these references, so they
			// must not be freed here. The ! only silences the nullable warning and performs no
			// null check.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies each Java string into a .NET string and leaves the JNI reference with the
			// caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a subclass override runs. If that override calls base,
			// the wrapper below sees a subclass instance and calls the Java implementation
			// non-virtually, which stops the call from looping back into this method forever.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddChangedParameter (p0, p1);
			// ToLocalJniHandle gives Java a new local reference to the returned object, and Java
			// takes it over as the native method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addChangedParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addChangedParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddChangedParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddChangedParameter (string p0, string p1)
		{
			// Key for the two-string addChangedParameter. Its signature text must match the Java
			// declaration exactly.
			const string __id = "addChangedParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Each argument becomes a new Java string held by a JNI local reference. Both are
			// created before the try block and freed in its finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Makes two jvalue slots on the stack, one per Java parameter, in Java parameter
				// order. stackalloc is why the method is marked unsafe, and it avoids a heap
				// allocation on every call.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Finds the method ID in _members by __id. It calls the method virtually when this
				// is exactly a MibiData, and non-virtually on the bound Java class when this is a
				// managed subclass, so an override that calls base reaches Java's own code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the reference Java returned, so a chain such as AddChangedParameter(a,
				// b).AddChangedParameter(c, d) carries on with the object Java handed back.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freeing the references in finally releases both strings even when the Java call
				// throws. Without this, repeated calls on a thread that stays in managed code
				// could fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the JSONObject-taking addChangedParameters. The getter below fills it
		/// once.
		/// </summary>
		static Delegate? cb_addChangedParameters_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the Register attribute on AddChangedParameters names. The runtime looks
		/// it up by this exact text.
		/// </summary>
		static Delegate GetAddChangedParameters_Lorg_json_JSONObject_Handler ()
		{
			// PPL_L shape: env and this handles, one object reference argument, and one reference
			// result, matching the n_ method below.
			if (cb_addChangedParameters_Lorg_json_JSONObject_ == null)
				cb_addChangedParameters_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddChangedParameters_Lorg_json_JSONObject_);
			return cb_addChangedParameters_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-managed entry for a subclass that overrides the JSONObject variant.
		/// </summary>
		static IntPtr n_AddChangedParameters_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming reference as a JSONObject without taking ownership, because the
			// Java caller still owns it. An existing wrapper for the same Java object is reused.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so the managed override receives the wrapped JSONObject.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddChangedParameters (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addChangedParameters' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("addChangedParameters", "(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddChangedParameters_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddChangedParameters (global::Org.Json.JSONObject p0)
		{
			// Key for addChangedParameters with a single JSONObject argument.
			const string __id = "addChangedParameters.(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null JSONObject becomes IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's own handle is passed, so no local reference is created and none
				// has to be deleted.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Follows the same dispatch rule as the string variants: virtual for a plain
				// MibiData, non-virtual on the Java class for a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the JSONObject wrapper reachable until the Java call returns.
				// Otherwise a collection partway through could finalize it and release the handle
				// Java is still reading.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string addOptionalData overload. The name carries the
		/// signature because the JSONObject overload has its own separate cache.
		/// </summary>
		static Delegate? cb_addOptionalData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-string overload. Both Java methods are named addOptionalData, so
		/// the signature suffix is what keeps this connector apart from the JSONObject one.
		/// </summary>
		static Delegate GetAddOptionalData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Created on first request, then reused for every later registration.
			if (cb_addOptionalData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addOptionalData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOptionalData_Ljava_lang_String_Ljava_lang_String_);
			return cb_addOptionalData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the env handle, this and two string references from Java, and forwards them to
		/// the managed two-string overload.
		/// </summary>
		static IntPtr n_AddOptionalData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied out without freeing their references, which the Java frame
			// still owns.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// C# overload resolution picks the (string, string) method here because both values
			// are typed as strings.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddOptionalData (p0, p1);
			// Returns a new local reference to the result for Java to receive.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addOptionalData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addOptionalData", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddOptionalData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddOptionalData (string p0, string p1)
		{
			// Same Java name as the JSONObject overload but a different signature, so each
			// overload has its own key and its own cached method ID.
			const string __id = "addOptionalData.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Creates two local references here, and both must be deleted in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Stack slots for the two string references, with the first argument first.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java method. Whether the call is virtual depends on whether this is
				// exactly MibiData or a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the result's local reference and frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are dropped even if Java threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the JSONObject overload of addOptionalData.
		/// </summary>
		static Delegate? cb_addOptionalData_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the JSONObject overload. The runtime picks it by the name string in the
		/// Register attribute, not by the Java method name, which is shared with the other
		/// overload.
		/// </summary>
		static Delegate GetAddOptionalData_Lorg_json_JSONObject_Handler ()
		{
			// PPL_L shape: one object argument in, one object reference out.
			if (cb_addOptionalData_Lorg_json_JSONObject_ == null)
				cb_addOptionalData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOptionalData_Lorg_json_JSONObject_);
			return cb_addOptionalData_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Passes a Java call of the JSONObject overload on to the managed override.
		/// </summary>
		static IntPtr n_AddOptionalData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the JSONObject argument without taking ownership, because the caller's frame
			// still frees it.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks AddOptionalData(JSONObject) because p0 is typed as
			// JSONObject.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddOptionalData (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addOptionalData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("addOptionalData", "(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddOptionalData_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddOptionalData (global::Org.Json.JSONObject p0)
		{
			// Key for the JSONObject overload. It must stay different from the two-string key.
			const string __id = "addOptionalData.(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero. A non-null JSONObject lends its existing handle for
				// the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper alive for the whole Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached native delegate for addParameter.
		/// </summary>
		static Delegate? cb_addParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this up by the name in the Register attribute on AddParameter.
		/// </summary>
		static Delegate GetAddParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Lazy creation: the first request builds the delegate, and later requests get the
			// same one back.
			if (cb_addParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides addParameter. It converts the
		/// handles, calls the override, and returns a reference.
		/// </summary>
		static IntPtr n_AddParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The string conversions leave ownership with Java.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override through virtual dispatch.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddParameter (p0, p1);
			// Java receives the result as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddParameter (string p0, string p1)
		{
			// Cache key for addParameter with two strings.
			const string __id = "addParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Makes Java strings for both arguments. This method owns each local reference until
			// the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// The argument slots exist only on this call's stack, so nothing may keep them
				// after the method returns.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// For a managed subclass, the non-virtual path sends the call to Java's
				// addParameter code rather than back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object. A null return comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so a Java exception does not leave these references behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached native delegate for the JSONObject-taking addParameters.
		/// </summary>
		static Delegate? cb_addParameters_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime finds through the Register attribute on AddParameters.
		/// </summary>
		static Delegate GetAddParameters_Lorg_json_JSONObject_Handler ()
		{
			// The cast to PPL_L matches the n_ method: env, this and one reference in, one
			// reference out.
			if (cb_addParameters_Lorg_json_JSONObject_ == null)
				cb_addParameters_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddParameters_Lorg_json_JSONObject_);
			return cb_addParameters_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry from Java for an overriding subclass. It wraps the JSONObject argument and passes
		/// it on.
		/// </summary>
		static IntPtr n_AddParameters_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming reference with the caller.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddParameters (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addParameters' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("addParameters", "(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddParameters_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddParameters (global::Org.Json.JSONObject p0)
		{
			// Lookup key for addParameters with one JSONObject.
			const string __id = "addParameters.(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the JSONObject handle as it is, or IntPtr.Zero for null. No new reference
				// is made, so the finally block only has to keep the wrapper alive.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Stops the JSONObject wrapper from being finalized until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the one-string addUXPEvent overload. Three overloads share that Java
		/// name, and each has its own cache, connector and n_ method.
		/// </summary>
		static Delegate? cb_addUXPEvent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-string overload, matched through the third argument of its
		/// Register attribute.
		/// </summary>
		static Delegate GetAddUXPEvent_Ljava_lang_String_Handler ()
		{
			// Creates the PPL_L delegate once and then reuses it.
			if (cb_addUXPEvent_Ljava_lang_String_ == null)
				cb_addUXPEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddUXPEvent_Ljava_lang_String_);
			return cb_addUXPEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls of the one-string overload arrive here when a subclass overrides it.
		/// </summary>
		static IntPtr n_AddUXPEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string without taking ownership of its reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves to the single-string managed overload.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddUXPEvent (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addUXPEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addUXPEvent", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddUXPEvent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddUXPEvent (string p0)
		{
			// The signature (Ljava/lang/String;) picks the one-argument version among the three
			// Java methods of this name.
			const string __id = "addUXPEvent.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// One local reference to create here and to delete in finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One jvalue slot is enough for the single argument.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses the same virtual or non-virtual dispatch choice as the other wrappers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even when the Java call fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the (string, int) overload of addUXPEvent.
		/// </summary>
		static Delegate? cb_addUXPEvent_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddUXPEvent_Ljava_lang_String_IHandler ()
		{
			// PPLI_L: env, this, one reference and one int in, one reference out. It must match
			// the parameters of n_AddUXPEvent_Ljava_lang_String_I exactly.
			if (cb_addUXPEvent_Ljava_lang_String_I == null)
				cb_addUXPEvent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_AddUXPEvent_Ljava_lang_String_I);
			return cb_addUXPEvent_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the string needs converting.
		/// </summary>
		static IntPtr n_AddUXPEvent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string out and leaves the reference with Java.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the int straight to the managed (string, int) overload.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddUXPEvent (p0, p1);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addUXPEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("addUXPEvent", "(Ljava/lang/String;I)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddUXPEvent_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddUXPEvent (string p0, int p1)
		{
			const string __id = "addUXPEvent.(Ljava/lang/String;I)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Only the string needs a JNI reference; the int is passed by value.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two slots: the string reference first, then the int.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes straight into the jvalue with no conversion, since a C# int and a
				// Java int are both 32-bit signed.
				__args [1] = new JniArgumentValue (p1);
				// Calls addUXPEvent(String, int) on the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference needs freeing; the int needs no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the (string, string) overload of addUXPEvent.
		/// </summary>
		static Delegate? cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-string overload. It shares the Java name with the other two
		/// overloads but has its own connector name.
		/// </summary>
		static Delegate GetAddUXPEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// PPLL_L shape: two reference arguments and a reference result.
			if (cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddUXPEvent_Ljava_lang_String_Ljava_lang_String_);
			return cb_addUXPEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calls of the two-string overload on a managed subclass.
		/// </summary>
		static IntPtr n_AddUXPEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied out, and Java keeps ownership of their references.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks (string, string) because p1 is a string here, not an int.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddUXPEvent (p0, p1);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addUXPEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addUXPEvent", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddUXPEvent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddUXPEvent (string p0, string p1)
		{
			// Key for the two-string overload.
			const string __id = "addUXPEvent.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Creates two local references, both freed in finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// First string, then second, in Java parameter order.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The runtime type of this decides between a virtual and a non-virtual call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both argument references whether or not Java threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Native delegate cache for addWorkflowParameter.
		/// </summary>
		static Delegate? cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this through the name string in the Register attribute.
		/// </summary>
		static Delegate GetAddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Creates the delegate the first time it is asked for.
			if (cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addWorkflowParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes Java calls on to a managed override of AddWorkflowParameter.
		/// </summary>
		static IntPtr n_AddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The strings are converted, but their references stay with the caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into the managed method.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddWorkflowParameter (p0, p1);
			// The result is returned as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addWorkflowParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addWorkflowParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddWorkflowParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddWorkflowParameter (string p0, string p1)
		{
			// Key for the two-string addWorkflowParameter.
			const string __id = "addWorkflowParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Both strings become Java strings held by local references.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Stack slots for the two argument references.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Dispatched through the method ID cached under __id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Argument references are released in finally.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for addWorkflowParameters with a JSONObject.
		/// </summary>
		static Delegate? cb_addWorkflowParameters_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by name through the Register attribute.
		/// </summary>
		static Delegate GetAddWorkflowParameters_Lorg_json_JSONObject_Handler ()
		{
			// Created once, then reused.
			if (cb_addWorkflowParameters_Lorg_json_JSONObject_ == null)
				cb_addWorkflowParameters_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddWorkflowParameters_Lorg_json_JSONObject_);
			return cb_addWorkflowParameters_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java entry for an override of AddWorkflowParameters.
		/// </summary>
		static IntPtr n_AddWorkflowParameters_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Builds or reuses a JSONObject wrapper without owning the reference.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.AddWorkflowParameters (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='addWorkflowParameters' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("addWorkflowParameters", "(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetAddWorkflowParameters_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData AddWorkflowParameters (global::Org.Json.JSONObject p0)
		{
			// Key for addWorkflowParameters(JSONObject).
			const string __id = "addWorkflowParameters.(Lorg/json/JSONObject;)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero. Otherwise the wrapper's handle is borrowed for the
				// call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrapper reachable until the call completes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for getMibiData, the only method here that returns a string.
		/// </summary>
		static Delegate? cb_getMibiData;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getMibiData.
		/// </summary>
		static Delegate GetGetMibiDataHandler ()
		{
			// PP_L: only env and this come in, and one reference goes out.
			if (cb_getMibiData == null)
				cb_getMibiData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMibiData);
			return cb_getMibiData;
		}

		/// <summary>
		/// Java calls this for a subclass override. The managed string result is turned back into a
		/// Java string.
		/// </summary>
		static IntPtr n_GetMibiData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Virtual call to the managed override.
			string __ret = __this.GetMibiData ();
			// NewString builds a Java string and returns a local reference to it as the native
			// method's result. Java receives it as the return value, so it is not deleted here.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='getMibiData' and count(parameter)=0]"
		[Register ("getMibiData", "()Ljava/lang/String;", "GetGetMibiDataHandler")]
		public virtual unsafe string GetMibiData ()
		{
			// Key for getMibiData, which takes no arguments and returns a String.
			const string __id = "getMibiData.()Ljava/lang/String;";
			try {
				// There are no arguments, so null replaces the argument block. The call still
				// follows the virtual or non-virtual rule.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a .NET string, and TransferLocalRef makes
				// it delete the Java reference. Each call therefore yields a separate .NET string
				// and leaves no JNI reference behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for removeChangedParameter.
		/// </summary>
		static Delegate? cb_removeChangedParameter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RemoveChangedParameter.
		/// </summary>
		static Delegate GetRemoveChangedParameter_Ljava_lang_String_Handler ()
		{
			// Creates the PPL_L delegate once.
			if (cb_removeChangedParameter_Ljava_lang_String_ == null)
				cb_removeChangedParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveChangedParameter_Ljava_lang_String_);
			return cb_removeChangedParameter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of RemoveChangedParameter.
		/// </summary>
		static IntPtr n_RemoveChangedParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The key string is copied, and its reference stays with Java.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.RemoveChangedParameter (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='removeChangedParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeChangedParameter", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetRemoveChangedParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData RemoveChangedParameter (string p0)
		{
			// Key for removeChangedParameter with one string.
			const string __id = "removeChangedParameter.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// One local reference to create now and delete in finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The single slot holds the string reference.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method through the cached ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, even on a thrown Java exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for removeOptionalData. Unlike addOptionalData, this name has only one
		/// overload.
		/// </summary>
		static Delegate? cb_removeOptionalData_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime finds by the name in the Register attribute.
		/// </summary>
		static Delegate GetRemoveOptionalData_Ljava_lang_String_Handler ()
		{
			// Lazy, one-time delegate creation.
			if (cb_removeOptionalData_Ljava_lang_String_ == null)
				cb_removeOptionalData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOptionalData_Ljava_lang_String_);
			return cb_removeOptionalData_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes a Java call into an override of RemoveOptionalData.
		/// </summary>
		static IntPtr n_RemoveOptionalData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copied without taking ownership of the reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.RemoveOptionalData (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='removeOptionalData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeOptionalData", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetRemoveOptionalData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData RemoveOptionalData (string p0)
		{
			// Key for removeOptionalData(String).
			const string __id = "removeOptionalData.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the key argument, owned until finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Single argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual for a plain MibiData, non-virtual on the Java class for a subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the object Java returned.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for removeParameter.
		/// </summary>
		static Delegate? cb_removeParameter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector tied to RemoveParameter by its Register attribute.
		/// </summary>
		static Delegate GetRemoveParameter_Ljava_lang_String_Handler ()
		{
			// Builds the delegate on first request.
			if (cb_removeParameter_Ljava_lang_String_ == null)
				cb_removeParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveParameter_Ljava_lang_String_);
			return cb_removeParameter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of RemoveParameter.
		/// </summary>
		static IntPtr n_RemoveParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string and leaves ownership with the caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.RemoveParameter (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='removeParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeParameter", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetRemoveParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData RemoveParameter (string p0)
		{
			// Key for removeParameter(String).
			const string __id = "removeParameter.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// One local reference, deleted in finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot for the string reference.
				__args [0] = new JniArgumentValue (native_p0);
				// Java call through the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Argument reference released whatever the outcome.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for removeWorkflowParameter.
		/// </summary>
		static Delegate? cb_removeWorkflowParameter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in RemoveWorkflowParameter's Register attribute.
		/// </summary>
		static Delegate GetRemoveWorkflowParameter_Ljava_lang_String_Handler ()
		{
			// One-time creation, then reuse.
			if (cb_removeWorkflowParameter_Ljava_lang_String_ == null)
				cb_removeWorkflowParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveWorkflowParameter_Ljava_lang_String_);
			return cb_removeWorkflowParameter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of RemoveWorkflowParameter.
		/// </summary>
		static IntPtr n_RemoveWorkflowParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string argument out.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.RemoveWorkflowParameter (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='removeWorkflowParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeWorkflowParameter", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetRemoveWorkflowParameter_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData RemoveWorkflowParameter (string p0)
		{
			// Key for removeWorkflowParameter(String).
			const string __id = "removeWorkflowParameter.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Creates the argument's local reference.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Fills the single argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual or non-virtual call, depending on the runtime type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for resetMibi, one of the two void methods here.
		/// </summary>
		static Delegate? cb_resetMibi;
#pragma warning disable 0169
		/// <summary>
		/// Connector for resetMibi.
		/// </summary>
		static Delegate GetResetMibiHandler ()
		{
			// PP_V: env and this in, nothing returned.
			if (cb_resetMibi == null)
				cb_resetMibi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMibi);
			return cb_resetMibi;
		}

		/// <summary>
		/// Java entry for a managed override of ResetMibi. It returns nothing, so there is no
		/// handle to hand back.
		/// </summary>
		static void n_ResetMibi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so the override runs.
			__this.ResetMibi ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='resetMibi' and count(parameter)=0]"
		[Register ("resetMibi", "()V", "GetResetMibiHandler")]
		public virtual unsafe void ResetMibi ()
		{
			// Key for resetMibi. ()V means no parameters and a void return.
			const string __id = "resetMibi.()V";
			try {
				// InvokeVirtualVoidMethod makes the call with no argument block and produces no
				// reference, so nothing needs wrapping or freeing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for resetUXP, the other void method.
		/// </summary>
		static Delegate? cb_resetUXP;
#pragma warning disable 0169
		/// <summary>
		/// Connector for resetUXP.
		/// </summary>
		static Delegate GetResetUXPHandler ()
		{
			// Same PP_V shape as resetMibi.
			if (cb_resetUXP == null)
				cb_resetUXP = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetUXP);
			return cb_resetUXP;
		}

		/// <summary>
		/// Java entry for a managed override of ResetUXP.
		/// </summary>
		static void n_ResetUXP (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the override. Nothing is returned to Java.
			__this.ResetUXP ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='resetUXP' and count(parameter)=0]"
		[Register ("resetUXP", "()V", "GetResetUXPHandler")]
		public virtual unsafe void ResetUXP ()
		{
			// Key for resetUXP with no arguments and a void return.
			const string __id = "resetUXP.()V";
			try {
				// Void call with no arguments; no reference is produced.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for set1080p, which takes a boolean.
		/// </summary>
		static Delegate? cb_set1080p_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for set1080p.
		/// </summary>
		static Delegate GetSet1080p_ZHandler ()
		{
			// PPZ_L: env, this and a boolean in, one reference out.
			if (cb_set1080p_Z == null)
				cb_set1080p_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Set1080p_Z);
			return cb_set1080p_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so no conversion or ownership rules apply to it.
		/// </summary>
		static IntPtr n_Set1080p_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed override with the flag.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.Set1080p (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='set1080p' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set1080p", "(Z)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSet1080p_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData Set1080p (bool p0)
		{
			// Key for set1080p. Z is the JNI letter for boolean.
			const string __id = "set1080p.(Z)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				// One slot for the flag.
				var __args = stackalloc JniArgumentValue [1];
				// Stored as a JNI boolean value. No reference is made, so the finally block has
				// nothing to free.
				__args [0] = new JniArgumentValue (p0);
				// Java call through the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for set720p, another boolean setter.
		/// </summary>
		static Delegate? cb_set720p_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for set720p.
		/// </summary>
		static Delegate GetSet720p_ZHandler ()
		{
			// Same PPZ_L shape as set1080p.
			if (cb_set720p_Z == null)
				cb_set720p_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Set720p_Z);
			return cb_set720p_Z;
		}

		/// <summary>
		/// Java entry for an override of Set720p. The flag arrives by value.
		/// </summary>
		static IntPtr n_Set720p_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.Set720p (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='set720p' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set720p", "(Z)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSet720p_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData Set720p (bool p0)
		{
			// Key for set720p(boolean).
			const string __id = "set720p.(Z)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				// Puts the flag in the only slot.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Dispatch follows the usual virtual or non-virtual rule.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setAppVersion.
		/// </summary>
		static Delegate? cb_setAppVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on SetAppVersion.
		/// </summary>
		static Delegate GetSetAppVersion_Ljava_lang_String_Handler ()
		{
			// Creates the delegate once.
			if (cb_setAppVersion_Ljava_lang_String_ == null)
				cb_setAppVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAppVersion_Ljava_lang_String_);
			return cb_setAppVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetAppVersion.
		/// </summary>
		static IntPtr n_SetAppVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Version text copied into a .NET string.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetAppVersion (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setAppVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppVersion", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetAppVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetAppVersion (string p0)
		{
			// Key for setAppVersion(String).
			const string __id = "setAppVersion.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// The version text becomes a Java string held by a local reference.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Single argument slot.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java through the cached ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setAutocapture, which takes a string rather than a boolean.
		/// </summary>
		static Delegate? cb_setAutocapture_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAutocapture.
		/// </summary>
		static Delegate GetSetAutocapture_Ljava_lang_String_Handler ()
		{
			// Creates the delegate on first use.
			if (cb_setAutocapture_Ljava_lang_String_ == null)
				cb_setAutocapture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAutocapture_Ljava_lang_String_);
			return cb_setAutocapture_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetAutocapture.
		/// </summary>
		static IntPtr n_SetAutocapture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string without taking ownership.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetAutocapture (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setAutocapture' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAutocapture", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetAutocapture_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetAutocapture (string p0)
		{
			// Key for setAutocapture(String). The value crosses as text, and this wrapper does no
			// parsing.
			const string __id = "setAutocapture.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Call made through _members.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setAutofocus, a boolean setter.
		/// </summary>
		static Delegate? cb_setAutofocus_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAutofocus.
		/// </summary>
		static Delegate GetSetAutofocus_ZHandler ()
		{
			// PPZ_L, the same shape as the other boolean setters.
			if (cb_setAutofocus_Z == null)
				cb_setAutofocus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAutofocus_Z);
			return cb_setAutofocus_Z;
		}

		/// <summary>
		/// Java entry for an override of SetAutofocus.
		/// </summary>
		static IntPtr n_SetAutofocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetAutofocus (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setAutofocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutofocus", "(Z)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetAutofocus_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetAutofocus (bool p0)
		{
			// Key for setAutofocus(boolean).
			const string __id = "setAutofocus.(Z)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The flag needs no JNI reference.
				__args [0] = new JniArgumentValue (p0);
				// Java call, virtual or non-virtual according to the runtime type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setCaptureMode.
		/// </summary>
		static Delegate? cb_setCaptureMode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setCaptureMode.
		/// </summary>
		static Delegate GetSetCaptureMode_Ljava_lang_String_Handler ()
		{
			// Lazily built PPL_L delegate.
			if (cb_setCaptureMode_Ljava_lang_String_ == null)
				cb_setCaptureMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCaptureMode_Ljava_lang_String_);
			return cb_setCaptureMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetCaptureMode.
		/// </summary>
		static IntPtr n_SetCaptureMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the mode text out.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetCaptureMode (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setCaptureMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCaptureMode", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetCaptureMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetCaptureMode (string p0)
		{
			// Key for setCaptureMode(String).
			const string __id = "setCaptureMode.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Makes a Java string for the mode text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot for it.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the mode string reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setContPictureFocus, a boolean setter.
		/// </summary>
		static Delegate? cb_setContPictureFocus_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setContPictureFocus.
		/// </summary>
		static Delegate GetSetContPictureFocus_ZHandler ()
		{
			// Builds the PPZ_L delegate once.
			if (cb_setContPictureFocus_Z == null)
				cb_setContPictureFocus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetContPictureFocus_Z);
			return cb_setContPictureFocus_Z;
		}

		/// <summary>
		/// Java entry for an override of SetContPictureFocus.
		/// </summary>
		static IntPtr n_SetContPictureFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the flag through.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetContPictureFocus (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setContPictureFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setContPictureFocus", "(Z)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetContPictureFocus_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetContPictureFocus (bool p0)
		{
			// Key for setContPictureFocus(boolean).
			const string __id = "setContPictureFocus.(Z)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Flag slot; no reference is created.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setContVideoFocus, a boolean setter.
		/// </summary>
		static Delegate? cb_setContVideoFocus_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setContVideoFocus.
		/// </summary>
		static Delegate GetSetContVideoFocus_ZHandler ()
		{
			// Creates the delegate once.
			if (cb_setContVideoFocus_Z == null)
				cb_setContVideoFocus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetContVideoFocus_Z);
			return cb_setContVideoFocus_Z;
		}

		/// <summary>
		/// Java entry for an override of SetContVideoFocus.
		/// </summary>
		static IntPtr n_SetContVideoFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the flag to the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetContVideoFocus (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setContVideoFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setContVideoFocus", "(Z)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetContVideoFocus_ZHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetContVideoFocus (bool p0)
		{
			// Key for setContVideoFocus(boolean).
			const string __id = "setContVideoFocus.(Z)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Flag stored by value.
				__args [0] = new JniArgumentValue (p0);
				// Calls Java through the cached ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setDevice.
		/// </summary>
		static Delegate? cb_setDevice_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDevice.
		/// </summary>
		static Delegate GetSetDevice_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setDevice_Ljava_lang_String_ == null)
				cb_setDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDevice_Ljava_lang_String_);
			return cb_setDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetDevice.
		/// </summary>
		static IntPtr n_SetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the text argument out.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetDevice (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDevice", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetDevice (string p0)
		{
			// Key for setDevice(String).
			const string __id = "setDevice.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Fills the single slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setDocument.
		/// </summary>
		static Delegate? cb_setDocument_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDocument.
		/// </summary>
		static Delegate GetSetDocument_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setDocument_Ljava_lang_String_ == null)
				cb_setDocument_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDocument_Ljava_lang_String_);
			return cb_setDocument_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetDocument.
		/// </summary>
		static IntPtr n_SetDocument_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copied without ownership.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetDocument (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setDocument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDocument", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetDocument_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetDocument (string p0)
		{
			// Key for setDocument(String).
			const string __id = "setDocument.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Makes a Java string for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setImageHeight, which takes its value as a string.
		/// </summary>
		static Delegate? cb_setImageHeight_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setImageHeight.
		/// </summary>
		static Delegate GetSetImageHeight_Ljava_lang_String_Handler ()
		{
			// Lazy PPL_L delegate.
			if (cb_setImageHeight_Ljava_lang_String_ == null)
				cb_setImageHeight_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetImageHeight_Ljava_lang_String_);
			return cb_setImageHeight_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetImageHeight.
		/// </summary>
		static IntPtr n_SetImageHeight_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The height arrives as text and stays text.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetImageHeight (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setImageHeight' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setImageHeight", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetImageHeight_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetImageHeight (string p0)
		{
			// Key for setImageHeight(String). The wrapper passes the value on without checking it
			// or converting it to a number.
			const string __id = "setImageHeight.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the height text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setImageWidth, a string-valued setter like setImageHeight.
		/// </summary>
		static Delegate? cb_setImageWidth_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setImageWidth.
		/// </summary>
		static Delegate GetSetImageWidth_Ljava_lang_String_Handler ()
		{
			// Created on first request.
			if (cb_setImageWidth_Ljava_lang_String_ == null)
				cb_setImageWidth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetImageWidth_Ljava_lang_String_);
			return cb_setImageWidth_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetImageWidth.
		/// </summary>
		static IntPtr n_SetImageWidth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The width text is copied as it is.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetImageWidth (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setImageWidth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setImageWidth", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetImageWidth_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetImageWidth (string p0)
		{
			// Key for setImageWidth(String). As with the height, no numeric conversion happens
			// here.
			const string __id = "setImageWidth.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the width text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setManufacturer.
		/// </summary>
		static Delegate? cb_setManufacturer_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setManufacturer.
		/// </summary>
		static Delegate GetSetManufacturer_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setManufacturer_Ljava_lang_String_ == null)
				cb_setManufacturer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetManufacturer_Ljava_lang_String_);
			return cb_setManufacturer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetManufacturer.
		/// </summary>
		static IntPtr n_SetManufacturer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetManufacturer (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setManufacturer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setManufacturer", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetManufacturer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetManufacturer (string p0)
		{
			// Key for setManufacturer(String).
			const string __id = "setManufacturer.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Java string for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Single slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the focus-mode setter.
		/// </summary>
		static Delegate? cb_setMiSnapFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the focus-mode setter, named in its Register attribute.
		/// </summary>
		static Delegate GetSetMiSnapFocusMode_Ljava_lang_String_Handler ()
		{
			// Created lazily.
			if (cb_setMiSnapFocusMode_Ljava_lang_String_ == null)
				cb_setMiSnapFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMiSnapFocusMode_Ljava_lang_String_);
			return cb_setMiSnapFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of the focus-mode setter.
		/// </summary>
		static IntPtr n_SetMiSnapFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the mode text out.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetMiSnapFocusMode (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setMiSnapFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMiSnapFocusMode", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetMiSnapFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetMiSnapFocusMode (string p0)
		{
			// Key for the focus-mode setter taking one String.
			const string __id = "setMiSnapFocusMode.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the mode text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the forced focus-mode setter, which is a separate Java method from
		/// the focus-mode setter.
		/// </summary>
		static Delegate? cb_setMiSnapForcedFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the forced focus-mode setter.
		/// </summary>
		static Delegate GetSetMiSnapForcedFocusMode_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setMiSnapForcedFocusMode_Ljava_lang_String_ == null)
				cb_setMiSnapForcedFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMiSnapForcedFocusMode_Ljava_lang_String_);
			return cb_setMiSnapForcedFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of the forced focus-mode setter.
		/// </summary>
		static IntPtr n_SetMiSnapForcedFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the text argument.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetMiSnapForcedFocusMode (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setMiSnapForcedFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMiSnapForcedFocusMode", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetMiSnapForcedFocusMode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetMiSnapForcedFocusMode (string p0)
		{
			// Key for the forced focus-mode setter. It must not be confused with the plain
			// focus-mode key.
			const string __id = "setMiSnapForcedFocusMode.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the result-code setter, which takes the code as a string.
		/// </summary>
		static Delegate? cb_setMiSnapResultCode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the result-code setter.
		/// </summary>
		static Delegate GetSetMiSnapResultCode_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setMiSnapResultCode_Ljava_lang_String_ == null)
				cb_setMiSnapResultCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMiSnapResultCode_Ljava_lang_String_);
			return cb_setMiSnapResultCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of the result-code setter.
		/// </summary>
		static IntPtr n_SetMiSnapResultCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the code text.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetMiSnapResultCode (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setMiSnapResultCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMiSnapResultCode", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetMiSnapResultCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetMiSnapResultCode (string p0)
		{
			// Key for the result-code setter taking one String.
			const string __id = "setMiSnapResultCode.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the code text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the version setter named in the Register attribute below, which is
		/// separate from setAppVersion and setSDKVersion.
		/// </summary>
		static Delegate? cb_setMiSnapVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for this version setter.
		/// </summary>
		static Delegate GetSetMiSnapVersion_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setMiSnapVersion_Ljava_lang_String_ == null)
				cb_setMiSnapVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMiSnapVersion_Ljava_lang_String_);
			return cb_setMiSnapVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of this version setter.
		/// </summary>
		static IntPtr n_SetMiSnapVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the version text.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetMiSnapVersion (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setMiSnapVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMiSnapVersion", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetMiSnapVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetMiSnapVersion (string p0)
		{
			// Key for this version setter. The string goes to Java as given; MibiDataVersion plays
			// no part in this call.
			const string __id = "setMiSnapVersion.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setModel.
		/// </summary>
		static Delegate? cb_setModel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setModel.
		/// </summary>
		static Delegate GetSetModel_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setModel_Ljava_lang_String_ == null)
				cb_setModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetModel_Ljava_lang_String_);
			return cb_setModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetModel.
		/// </summary>
		static IntPtr n_SetModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetModel (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setModel", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetModel (string p0)
		{
			// Key for setModel(String).
			const string __id = "setModel.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOS.
		/// </summary>
		static Delegate? cb_setOS_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOS.
		/// </summary>
		static Delegate GetSetOS_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setOS_Ljava_lang_String_ == null)
				cb_setOS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOS_Ljava_lang_String_);
			return cb_setOS_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetOS.
		/// </summary>
		static IntPtr n_SetOS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the text.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetOS (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setOS' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOS", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetOS_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetOS (string p0)
		{
			// Key for setOS(String).
			const string __id = "setOS.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Single slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOrientation, which takes a string.
		/// </summary>
		static Delegate? cb_setOrientation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOrientation.
		/// </summary>
		static Delegate GetSetOrientation_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setOrientation_Ljava_lang_String_ == null)
				cb_setOrientation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOrientation_Ljava_lang_String_);
			return cb_setOrientation_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetOrientation.
		/// </summary>
		static IntPtr n_SetOrientation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the orientation text as it is.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetOrientation (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOrientation", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetOrientation_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetOrientation (string p0)
		{
			// Key for setOrientation(String).
			const string __id = "setOrientation.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setPlatform.
		/// </summary>
		static Delegate? cb_setPlatform_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPlatform.
		/// </summary>
		static Delegate GetSetPlatform_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setPlatform_Ljava_lang_String_ == null)
				cb_setPlatform_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPlatform_Ljava_lang_String_);
			return cb_setPlatform_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetPlatform.
		/// </summary>
		static IntPtr n_SetPlatform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetPlatform (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setPlatform' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPlatform", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetPlatform_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetPlatform (string p0)
		{
			// Key for setPlatform(String).
			const string __id = "setPlatform.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setSDKVersion.
		/// </summary>
		static Delegate? cb_setSDKVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setSDKVersion.
		/// </summary>
		static Delegate GetSetSDKVersion_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setSDKVersion_Ljava_lang_String_ == null)
				cb_setSDKVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSDKVersion_Ljava_lang_String_);
			return cb_setSDKVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetSDKVersion.
		/// </summary>
		static IntPtr n_SetSDKVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the version text.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetSDKVersion (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setSDKVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSDKVersion", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetSDKVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetSDKVersion (string p0)
		{
			// Key for setSDKVersion(String).
			const string __id = "setSDKVersion.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setServerType.
		/// </summary>
		static Delegate? cb_setServerType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setServerType.
		/// </summary>
		static Delegate GetSetServerType_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setServerType_Ljava_lang_String_ == null)
				cb_setServerType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetServerType_Ljava_lang_String_);
			return cb_setServerType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetServerType.
		/// </summary>
		static IntPtr n_SetServerType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetServerType (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setServerType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setServerType", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetServerType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetServerType (string p0)
		{
			// Key for setServerType(String).
			const string __id = "setServerType.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Single slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setServerVersion.
		/// </summary>
		static Delegate? cb_setServerVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setServerVersion.
		/// </summary>
		static Delegate GetSetServerVersion_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setServerVersion_Ljava_lang_String_ == null)
				cb_setServerVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetServerVersion_Ljava_lang_String_);
			return cb_setServerVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetServerVersion.
		/// </summary>
		static IntPtr n_SetServerVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the version text.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetServerVersion (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setServerVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setServerVersion", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetServerVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetServerVersion (string p0)
		{
			// Key for setServerVersion(String).
			const string __id = "setServerVersion.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setTorch, which takes a string rather than a boolean.
		/// </summary>
		static Delegate? cb_setTorch_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setTorch.
		/// </summary>
		static Delegate GetSetTorch_Ljava_lang_String_Handler ()
		{
			// Created once.
			if (cb_setTorch_Ljava_lang_String_ == null)
				cb_setTorch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTorch_Ljava_lang_String_);
			return cb_setTorch_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetTorch.
		/// </summary>
		static IntPtr n_SetTorch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the text argument as it is.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetTorch (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setTorch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTorch", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetTorch_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetTorch (string p0)
		{
			// Key for setTorch(String).
			const string __id = "setTorch.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the text.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// One slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setUserAgent.
		/// </summary>
		static Delegate? cb_setUserAgent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setUserAgent.
		/// </summary>
		static Delegate GetSetUserAgent_Ljava_lang_String_Handler ()
		{
			// Lazy creation.
			if (cb_setUserAgent_Ljava_lang_String_ == null)
				cb_setUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUserAgent_Ljava_lang_String_);
			return cb_setUserAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an override of SetUserAgent.
		/// </summary>
		static IntPtr n_SetUserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetUserAgent (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setUserAgent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserAgent", "(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetUserAgent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetUserAgent (string p0)
		{
			// Key for setUserAgent(String).
			const string __id = "setUserAgent.(Ljava/lang/String;)Lcom/brivomex/misnap/mibidata/MibiData;";
			// Local reference for the argument.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Argument slot.
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setWarnings, the only method here that takes a JSONArray.
		/// </summary>
		static Delegate? cb_setWarnings_Lorg_json_JSONArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setWarnings.
		/// </summary>
		static Delegate GetSetWarnings_Lorg_json_JSONArray_Handler ()
		{
			// PPL_L, since a JSONArray crosses JNI as a plain object reference just like a
			// JSONObject.
			if (cb_setWarnings_Lorg_json_JSONArray_ == null)
				cb_setWarnings_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetWarnings_Lorg_json_JSONArray_);
			return cb_setWarnings_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Java entry for an override of SetWarnings.
		/// </summary>
		static IntPtr n_SetWarnings_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Mibidata.MibiData __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming array reference as a JSONArray without taking ownership. An
			// existing wrapper is reused.
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the array to the override.
			global::Com.Brivomex.Misnap.Mibidata.MibiData __ret = __this.SetWarnings (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.mibidata']/class[@name='MibiData']/method[@name='setWarnings' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("setWarnings", "(Lorg/json/JSONArray;)Lcom/brivomex/misnap/mibidata/MibiData;", "GetSetWarnings_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Mibidata.MibiData SetWarnings (global::Org.Json.JSONArray p0)
		{
			// Key for setWarnings(JSONArray).
			const string __id = "setWarnings.(Lorg/json/JSONArray;)Lcom/brivomex/misnap/mibidata/MibiData;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null array becomes IntPtr.Zero. Otherwise the wrapper's handle is lent for the
				// call, so no reference needs deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls Java, virtually or non-virtually depending on the runtime type of this.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Mibidata.MibiData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSONArray wrapper reachable until Java returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (p0);
			}
		}
	}
}
