/*
 * Exposes the Java SignUpError class to C#, so managed code can read and change the error details
 * it carries and build one from a JSON string. Managed properties call the matching Java getters
 * and setters through the shared _members table, while A, B and C read and write the Java fields
 * "a", "b" and "c" directly through field IDs cached on first use. The n_* callbacks work the
 * other way round: when Java calls one of these methods on an object with a managed peer, the
 * callback finds that peer and forwards the call to the virtual C# property. Each callback is
 * wrapped in a delegate only when its Get…Handler method is first called, and the delegate is then
 * cached in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.Talvozo.Signupsdk.Model {

// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']"
[global::Android.Runtime.Register ("com/talvozo/signupsdk/model/SignUpError", DoNotGenerateAcw=true)]
public class SignUpError : global::Java.Lang.Object {
	/// <summary>
	/// Cached delegate for the isAccessToken callback; it stays null until GetIsAccessTokenHandler
	/// first runs, and is then reused.
	/// </summary>
	static Delegate cb_isAccessToken;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on the AccessToken getter, which ties Java's isAccessToken
	/// to this handler and through it to n_IsAccessToken.
	/// </summary>
	static Delegate GetIsAccessTokenHandler ()
	{
		if (cb_isAccessToken == null)
			cb_isAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAccessToken);
		return cb_isAccessToken;
	}

	/// <summary>
	/// Called from Java with the raw JNI environment and the Java this reference, and returns the
	/// managed property value as a JNI boolean.
	/// </summary>
	static bool n_IsAccessToken (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer, because the reference passed in belongs to the Java caller and must not
		// be released here.
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.AccessToken;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setAccessToken(boolean), filled on the first call to
	/// GetSetAccessToken_ZHandler.
	/// </summary>
	static Delegate cb_setAccessToken_Z;
#pragma warning disable 0169
	static Delegate GetSetAccessToken_ZHandler ()
	{
		if (cb_setAccessToken_Z == null)
			cb_setAccessToken_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAccessToken_Z);
		return cb_setAccessToken_Z;
	}

	/// <summary>
	/// The Java boolean arrives already converted to bool, so it is handed straight to the
	/// AccessToken setter.
	/// </summary>
	static void n_SetAccessToken_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.AccessToken = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// JNI field ID for the Java field "b", looked up once against class_ref and shared by every
	/// instance.
	/// </summary>
	static IntPtr b_jfield;
#pragma warning disable 0169
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/field[@name='b']"
	[Register ("b")]
	public bool B {
		get {
			if (b_jfield == IntPtr.Zero)
				b_jfield = JNIEnv.GetFieldID (class_ref, "b", "Z");
			// The "Z" signature above makes this a boolean read; calling it with an ID for a field
			// of another type would fail.
			return JNIEnv.GetBooleanField (Handle, b_jfield);
		}
		// Writes the field directly, so no Java setter runs and no managed override sees the
		// change.
		set {
			if (b_jfield == IntPtr.Zero)
				b_jfield = JNIEnv.GetFieldID (class_ref, "b", "Z");
			try {
				JNIEnv.SetField (Handle, b_jfield, value);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Field ID for the Java field "a" of type java.util.List, cached on first use like b_jfield.
	/// </summary>
	static IntPtr a_jfield;
#pragma warning disable 0169
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/field[@name='a']"
	[Register ("a")]
	public IList A {
		get {
			if (a_jfield == IntPtr.Zero)
				a_jfield = JNIEnv.GetFieldID (class_ref, "a", "Ljava/util/List;");
			// TransferLocalRef passes ownership of the local reference from GetObjectField to the
			// JavaList wrapper, so it is not deleted here.
			return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, a_jfield), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (a_jfield == IntPtr.Zero)
				a_jfield = JNIEnv.GetFieldID (class_ref, "a", "Ljava/util/List;");
			// Turns the managed list into a local JNI reference that this setter owns until the
			// finally block.
			IntPtr local_value = JavaList.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, a_jfield, local_value);
			} finally {
				// Deleted even when SetField throws, because the Java field now holds its own
				// reference to the list.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Field ID for the Java field "c" of type java.lang.String, cached on first use.
	/// </summary>
	static IntPtr c_jfield;
#pragma warning disable 0169
	// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/field[@name='c']"
	[Register ("c")]
	public string C {
		get {
			if (c_jfield == IntPtr.Zero)
				c_jfield = JNIEnv.GetFieldID (class_ref, "c", "Ljava/lang/String;");
			// The string's local reference is handed to GetString, which copies the text into a
			// managed string and takes ownership of the reference.
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, c_jfield), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (c_jfield == IntPtr.Zero)
				c_jfield = JNIEnv.GetFieldID (class_ref, "c", "Ljava/lang/String;");
			// A new Java string is created for each write and released in the finally block once
			// the field holds it.
			IntPtr local_value = JNIEnv.NewString (value);
			try {
				JNIEnv.SetField (Handle, c_jfield, local_value);
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// JNI class handle for the Java SignUpError class, taken from _members; every field ID lookup
	/// above depends on it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the runtime the member table for this class, so base-class code looks up methods on
	/// the right Java type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle that marks this binding's boundary in the type hierarchy.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass; both come from _members, so they always name the same
	/// class pair.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Built once per process from the JNI class name and the managed type; every instance and
	/// static call resolves method IDs through it using the "name.signature" strings below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/signupsdk/model/SignUpError", typeof (SignUpError));

	/// <summary>
	/// Used when the runtime wraps an existing Java object; transfer says whether this peer takes
	/// over the given reference.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected SignUpError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/constructor[@name='SignUpError' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe SignUpError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means a Java object is already bound to this peer, so no second Java
		// object is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// GetType() rather than typeof(SignUpError), so a managed subclass gets a Java
			// instance of its own registered type.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance so the peer is already attached when
			// the Java constructor "()V" runs.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cached delegate for the getErrorCode callback.
	/// </summary>
	static Delegate cb_getErrorCode;
#pragma warning disable 0169
	static Delegate GetGetErrorCodeHandler ()
	{
		if (cb_getErrorCode == null)
			cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
		return cb_getErrorCode;
	}

	static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The new local string reference is the method's result, so it goes back to Java and is
		// not deleted here.
		return JNIEnv.NewString (__this.ErrorCode);
	}
#pragma warning restore 0169

	static Delegate cb_getErrorDescription;
#pragma warning disable 0169
	static Delegate GetGetErrorDescriptionHandler ()
	{
		if (cb_getErrorDescription == null)
			cb_getErrorDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorDescription);
		return cb_getErrorDescription;
	}

	static IntPtr n_GetErrorDescription (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.ErrorDescription);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for getFailingUrl.
	/// </summary>
	static Delegate cb_getFailingUrl;
#pragma warning disable 0169
	static Delegate GetGetFailingUrlHandler ()
	{
		if (cb_getFailingUrl == null)
			cb_getFailingUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFailingUrl);
		return cb_getFailingUrl;
	}

	static IntPtr n_GetFailingUrl (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.FailingUrl);
	}
#pragma warning restore 0169

	static Delegate cb_setFailingUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetFailingUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setFailingUrl_Ljava_lang_String_ == null)
			cb_setFailingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFailingUrl_Ljava_lang_String_);
		return cb_setFailingUrl_Ljava_lang_String_;
	}

	/// <summary>
	/// Called from Java's setFailingUrl on an object with a managed peer, passing the new value as
	/// a raw string reference.
	/// </summary>
	static void n_SetFailingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer again: the string reference belongs to the Java caller, so it is only read
		// and copied.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.FailingUrl = p0;
	}
#pragma warning restore 0169

	static Delegate cb_getSessionActions;
#pragma warning disable 0169
	static Delegate GetGetSessionActionsHandler ()
	{
		if (cb_getSessionActions == null)
			cb_getSessionActions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionActions);
		return cb_getSessionActions;
	}

	static IntPtr n_GetSessionActions (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed list into a local Java List reference that becomes the Java return
		// value.
		return JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle (__this.SessionActions);
	}
#pragma warning restore 0169

	static Delegate cb_setSessionActions_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetSetSessionActions_Ljava_util_List_Handler ()
	{
		if (cb_setSessionActions_Ljava_util_List_ == null)
			cb_setSessionActions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSessionActions_Ljava_util_List_);
		return cb_setSessionActions_Ljava_util_List_;
	}

	static void n_SetSessionActions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the caller's Java list without taking ownership, then hands it to the virtual
		// setter.
		global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction> p0 = JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SessionActions = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='isAccessToken' and count(parameter)=0]"
	public virtual unsafe bool AccessToken {
		// The third argument names the handler method, which links a Java-side call to
		// n_IsAccessToken.
		[Register ("isAccessToken", "()Z", "GetIsAccessTokenHandler")]
		get {
			const string __id = "isAccessToken.()Z";
			try {
				// The id string is the method name plus its JNI signature; "()Z" means no
				// arguments and a boolean result, so the Boolean invoke variant is used.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// "(Z)V" means one boolean argument and no result, which is why exactly one argument slot
		// is allocated below.
		[Register ("setAccessToken", "(Z)V", "GetSetAccessToken_ZHandler")]
		set {
			const string __id = "setAccessToken.(Z)V";
			try {
				// Stack space for the single argument; it lives only for this call, so the array
				// must not be kept.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='getErrorCode' and count(parameter)=0]"
	public virtual unsafe string ErrorCode {
		// ErrorCode has no setter here, so no managed code can change it through this binding.
		[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
		get {
			const string __id = "getErrorCode.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Any returned reference, including one for a Java null, goes to GetString, which
				// owns the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='getErrorDescription' and count(parameter)=0]"
	public virtual unsafe string ErrorDescription {
		[Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler")]
		get {
			const string __id = "getErrorDescription.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='getFailingUrl' and count(parameter)=0]"
	public virtual unsafe string FailingUrl {
		[Register ("getFailingUrl", "()Ljava/lang/String;", "GetGetFailingUrlHandler")]
		get {
			const string __id = "getFailingUrl.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as ErrorCode: the local string reference passes to GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setFailingUrl", "(Ljava/lang/String;)V", "GetSetFailingUrl_Ljava_lang_String_Handler")]
		set {
			const string __id = "setFailingUrl.(Ljava/lang/String;)V";
			// Created before the try so the finally block can always release it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released after the Java setter returns; once the call is done, this code no
				// longer needs its own local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='getSessionActions' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction> SessionActions {
		[Register ("getSessionActions", "()Ljava/util/List;", "GetGetSessionActionsHandler")]
		get {
			const string __id = "getSessionActions.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as a typed list of SessionAction and takes
				// ownership of its local reference.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setSessionActions", "(Ljava/util/List;)V", "GetSetSessionActions_Ljava_util_List_Handler")]
		set {
			const string __id = "setSessionActions.(Ljava/util/List;)V";
			// Converts the managed list, element by element as JavaList decides, into a local Java
			// List reference for the call.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the managed list reachable until the Java call has finished with the
				// reference made from it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for the getStatusCode callback, filled on first use like the others.
	/// </summary>
	static Delegate cb_getStatusCode;
#pragma warning disable 0169
	static Delegate GetGetStatusCodeHandler ()
	{
		if (cb_getStatusCode == null)
			cb_getStatusCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusCode);
		return cb_getStatusCode;
	}

	/// <summary>
	/// Returns the managed StatusCode value to Java as a JNI int.
	/// </summary>
	static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Signupsdk.Model.SignUpError __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.StatusCode;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='getStatusCode' and count(parameter)=0]"
	public virtual unsafe int StatusCode {
		// Read-only like ErrorCode; the Java method takes no arguments and returns an int ("()I").
		[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
		get {
			const string __id = "getStatusCode.()I";
			try {
				// Int32 invoke variant chosen to match the "I" return type; a mismatch would break
				// the JNI call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk.model']/class[@name='SignUpError']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("fromJson", "(Ljava/lang/String;)Lcom/talvozo/signupsdk/model/SignUpError;", "")]
	public static unsafe global::Com.Talvozo.Signupsdk.Model.SignUpError FromJson (string p0)
	{
		// Static method, so it goes through StaticMethods and needs no instance; the signature
		// takes one String and returns a SignUpError.
		const string __id = "fromJson.(Ljava/lang/String;)Lcom/talvozo/signupsdk/model/SignUpError;";
		// The JSON text becomes a local Java string, owned by this method until the finally block.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned Java object as a managed SignUpError and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.Model.SignUpError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The input string's local reference is released whether fromJson returns or throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
}
