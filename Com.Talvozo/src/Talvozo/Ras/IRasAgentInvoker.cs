/*
 * Lets managed code call a Java object that implements the RasAgent interface through JNI, and
 * lets Java call back into a managed IRasAgent implementation. Each interface member comes in two
 * halves. One is an instance method that looks up and caches a JNI method ID on the wrapped
 * object's own class, converts its arguments to JNI values, calls Java, and wraps the returned
 * reference. The other is a static n_ callback, reached through a lazily built delegate, that
 * turns JNI handles back into managed values, calls the managed implementation, and hands back a
 * new handle. The constructor must obtain the class reference before any member runs, and Dispose
 * releases it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Talvozo.Ras {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']"
	[global::Android.Runtime.Register ("com/talvozo/ras/RasAgent", DoNotGenerateAcw=true)]
	internal class IRasAgentInvoker : global::Java.Lang.Object, global::Com.Talvozo.Ras.IRasAgent {

		/// <summary>
		/// Peer-member table keyed by the Java interface name and this managed type; it is static,
		/// so every invoker instance shares it for both the interface class handle and
		/// JniPeerMembers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/ras/RasAgent", typeof (IRasAgentInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class itself, used only by Validate for the instance-of
			// check. It differs from class_ref, which is the concrete runtime class of one wrapped
			// object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands back the shared static table, so peer-member lookups are the same for every
			// instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class rather than the interface class; after
			// Dispose this is IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in the shared peer-member table, that is,
			// IRasAgentInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. The constructor sets
		/// it and Dispose deletes it, and every GetMethodID call in this class resolves against it,
		/// so no member works before construction finishes or after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Defers to Java.Lang.Object.GetObject, which yields a managed IRasAgent for the handle;
		/// transfer tells it whether ownership of the handle passes in. The new modifier hides the
		/// base non-generic GetObject.
		/// </summary>
		public static new IRasAgent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRasAgent> (handle, transfer);
		}

		/// <summary>
		/// Static so it can run inside the constructor's base-call argument, which checks the
		/// handle before the base class adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the object is not an instance of the interface, the exception message names its
			// real class, e.g. "Unable to convert instance of type 'java.lang.String' to type
			// 'com.talvozo.ras.RasAgent'.".
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.ras.RasAgent"));
			// Returned unchanged so the call can sit inline as the base constructor argument.
			return handle;
		}

		/// <summary>
		/// The class reference is released first, and the base then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Guarded so that a second Dispose, or a constructor that never got as far as creating
			// the reference, does not delete a zero handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing makes repeated Dispose calls harmless and marks the instance as unusable for
			// further method lookups.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a wrong-typed handle throws before any
		/// wrapper state exists.
		/// </summary>
		public IRasAgentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame.
			var lref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets it outlive this frame and be used from later
			// calls on any thread.
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			// The local copy is no longer needed once the global exists; deleting it keeps the
			// local reference table from growing.
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Shared callback delegate for Java-to-managed calls of getSprintUserCallBackData; it
		/// stays null until the runtime first asks for the handler, then is reused.
		/// </summary>
		static Delegate? cb_getSprintUserCallBackData;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third argument of the Register attribute on SprintUserCallBackData,
		/// which is how the runtime finds it. The delegate shape (JNI environment and this pointer
		/// in, a handle out) matches n_GetSprintUserCallBackData.
		/// </summary>
		static Delegate GetGetSprintUserCallBackDataHandler ()
		{
			if (cb_getSprintUserCallBackData == null)
				cb_getSprintUserCallBackData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSprintUserCallBackData);
			return cb_getSprintUserCallBackData;
		}

		/// <summary>
		/// Runs when Java calls the method on an object backed by a managed implementation.
		/// </summary>
		static IntPtr n_GetSprintUserCallBackData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; the managed peer only borrows it
			// for this call.
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A fresh local reference is produced for the result, which Java receives as the
			// method's return value.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SprintUserCallBackData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getSprintUserCallBackData;
		public unsafe global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData SprintUserCallBackData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getSprintUserCallBackData' and count(parameter)=0]"
			[Register ("getSprintUserCallBackData", "()Lcom/talvozo/commonssdk/models/SprintUserCallBackData;", "GetGetSprintUserCallBackDataHandler")]
			get {
				// The lookup happens once, on first access; later reads reuse the cached ID.
				if (id_getSprintUserCallBackData == IntPtr.Zero)
					id_getSprintUserCallBackData = JNIEnv.GetMethodID (class_ref, "getSprintUserCallBackData", "()Lcom/talvozo/commonssdk/models/SprintUserCallBackData;");
				// TransferLocalRef lets the wrapper take over the local reference returned by
				// CallObjectMethod, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData> (JNIEnv.CallObjectMethod (Handle, id_getSprintUserCallBackData), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate for Java calls of cancelPendingAccessAuthCall, built on first request
		/// and then reused.
		/// </summary>
		static Delegate? cb_cancelPendingAccessAuthCall;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate shape has no return value, matching the void Java method "()V".
		/// </summary>
		static Delegate GetCancelPendingAccessAuthCallHandler ()
		{
			if (cb_cancelPendingAccessAuthCall == null)
				cb_cancelPendingAccessAuthCall = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelPendingAccessAuthCall);
			return cb_cancelPendingAccessAuthCall;
		}

		/// <summary>
		/// Since the method returns nothing, no handle is produced; the managed implementation is
		/// simply invoked.
		/// </summary>
		static void n_CancelPendingAccessAuthCall (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer again: the Java caller keeps ownership of its own this reference.
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelPendingAccessAuthCall ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID for cancelPendingAccessAuthCall, resolved lazily just below.
		/// </summary>
		IntPtr id_cancelPendingAccessAuthCall;
		public unsafe void CancelPendingAccessAuthCall ()
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='cancelPendingAccessAuthCall' and count(parameter)=0]"
			if (id_cancelPendingAccessAuthCall == IntPtr.Zero)
				id_cancelPendingAccessAuthCall = JNIEnv.GetMethodID (class_ref, "cancelPendingAccessAuthCall", "()V");
			// The call takes no argument array, so nothing needs allocating or releasing around
			// it.
			JNIEnv.CallVoidMethod (Handle, id_cancelPendingAccessAuthCall);
		}

		/// <summary>
		/// Callback delegate for the one-argument getAccessToken overload; the Context parameter
		/// makes this distinct from the five-argument overload's delegate.
		/// </summary>
		static Delegate? cb_getAccessToken_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the Context-only overload, matched through the full signature suffix in its
		/// name.
		/// </summary>
		static Delegate GetGetAccessToken_Landroid_content_Context_Handler ()
		{
			if (cb_getAccessToken_Landroid_content_Context_ == null)
				cb_getAccessToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAccessToken_Landroid_content_Context_);
			return cb_getAccessToken_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 is the Java Context handle passed by the caller.
		/// </summary>
		static IntPtr n_GetAccessToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context is borrowed with DoNotTransfer, and it may be null because the Java
			// parameter is nullable.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The AccessToken result is returned to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.GetAccessToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getAccessToken(Context), kept separate from the five-argument overload
		/// because the two JNI signatures differ.
		/// </summary>
		IntPtr id_getAccessToken_Landroid_content_Context_;
		public unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken GetAccessToken (global::Android.Content.Context? p0)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getAccessToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			if (id_getAccessToken_Landroid_content_Context_ == IntPtr.Zero)
				id_getAccessToken_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;");
			// A single stack slot holds the argument and lives only for this call, so nothing
			// needs freeing afterwards.
			JValue* __args = stackalloc JValue [1];
			// The Context is already a Java peer, so its existing handle goes in directly, without
			// creating or deleting a reference.
			__args [0] = new JValue (p0);
			// The returned AccessToken's local reference is handed over to the new wrapper via
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken> (JNIEnv.CallObjectMethod (Handle, id_getAccessToken_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback delegate for the five-argument getAccessToken, which returns an Observable
		/// instead of an AccessToken.
		/// </summary>
		static Delegate? cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler name carries the full parameter list so it does not collide with the
		/// one-argument overload's handler.
		/// </summary>
		static Delegate GetGetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_GetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 to native_p4 follow the Java parameter order: Context, Map, then three
		/// Strings.
		/// </summary>
		static IntPtr n_GetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as an IDictionary over the same Java object rather than
			// copied, and Java keeps ownership.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each Java string is read into a managed string; Java keeps its own references.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed implementation's Observable goes back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.GetAccessToken (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the five-argument getAccessToken; the signature passed below must match
		/// the argument order built in __args.
		/// </summary>
		IntPtr id_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe global::ReactiveX.Observable GetAccessToken (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2, string? p3, string? p4)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getAccessToken' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			if (id_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAccessToken", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;");
			// A local Java Map handle is created from the dictionary; this method owns it and
			// deletes it after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// New local Java strings are made for each string argument and released after the
			// call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Five slots in the exact order of the JNI signature: Context, Map, String, String,
			// String. Reordering them would pass values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// The result is wrapped before the argument references are deleted; the wrapper owns
			// the returned reference from here on.
			global::ReactiveX.Observable __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (Handle, id_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Only the references this method created are deleted; p0's handle belongs to its
			// managed peer and is left alone.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			// The Observable wrapper is returned; its Java reference was taken over from the call
			// result.
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getAuthCode, which uses the same five-argument shape as the
		/// Observable-returning getAccessToken.
		/// </summary>
		static Delegate? cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_GetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion steps as the five-argument getAccessToken callback, but it ends by
		/// calling GetAuthCode.
		/// </summary>
		static IntPtr n_GetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAuthCode (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getAuthCode; its JNI signature matches the five-argument getAccessToken
		/// except for the method name.
		/// </summary>
		IntPtr id_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe global::ReactiveX.Observable GetAuthCode (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2, string? p3, string? p4)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getAuthCode' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			if (id_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAuthCode", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;");
			// Four local references are created here (the Map and three strings) and all four are
			// released after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Argument order follows the JNI signature passed to GetMethodID above.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// Wrapping happens before cleanup, so the returned Observable's reference is already
			// owned by __ret.
			global::ReactiveX.Observable __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (Handle, id_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Releases the argument references this method created, once Java has returned and no
			// longer needs them.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getCurrentAccessToken, which takes a Context alone and returns an
		/// AccessToken.
		/// </summary>
		static Delegate? cb_getCurrentAccessToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentAccessToken_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentAccessToken_Landroid_content_Context_ == null)
				cb_getCurrentAccessToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentAccessToken_Landroid_content_Context_);
			return cb_getCurrentAccessToken_Landroid_content_Context_;
		}

		/// <summary>
		/// Borrows both handles from the Java caller and returns the result as a new local handle.
		/// </summary>
		static IntPtr n_GetCurrentAccessToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentAccessToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCurrentAccessToken, resolved on the object's concrete class.
		/// </summary>
		IntPtr id_getCurrentAccessToken_Landroid_content_Context_;
		public unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken GetCurrentAccessToken (global::Android.Content.Context? p0)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentAccessToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			if (id_getCurrentAccessToken_Landroid_content_Context_ == IntPtr.Zero)
				id_getCurrentAccessToken_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getCurrentAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;");
			// One stack slot for the Context; no references are created, so no cleanup follows the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The AccessToken's local reference is handed to the wrapper via TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken> (JNIEnv.CallObjectMethod (Handle, id_getCurrentAccessToken_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback delegate for getCurrentAuthCode, which returns an AuthCode rather than an
		/// Observable.
		/// </summary>
		static Delegate? cb_getCurrentAuthCode_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentAuthCode_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentAuthCode_Landroid_content_Context_ == null)
				cb_getCurrentAuthCode_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentAuthCode_Landroid_content_Context_);
			return cb_getCurrentAuthCode_Landroid_content_Context_;
		}

		/// <summary>
		/// Same borrow-call-return steps as the other Context-only callbacks.
		/// </summary>
		static IntPtr n_GetCurrentAuthCode_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentAuthCode (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCurrentAuthCode; the return type in the signature is AuthCode.
		/// </summary>
		IntPtr id_getCurrentAuthCode_Landroid_content_Context_;
		public unsafe global::Com.Talvozo.Commonssdk.Models.AuthCode GetCurrentAuthCode (global::Android.Content.Context? p0)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentAuthCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			if (id_getCurrentAuthCode_Landroid_content_Context_ == IntPtr.Zero)
				id_getCurrentAuthCode_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getCurrentAuthCode", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AuthCode;");
			// The Context handle is passed directly; nothing is created that would need deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned AuthCode reference is transferred to the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AuthCode> (JNIEnv.CallObjectMethod (Handle, id_getCurrentAuthCode_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback delegate for getCurrentSessionId, whose result is a Java String rather than a
		/// wrapped object.
		/// </summary>
		static Delegate? cb_getCurrentSessionId_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentSessionId_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentSessionId_Landroid_content_Context_ == null)
				cb_getCurrentSessionId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentSessionId_Landroid_content_Context_);
			return cb_getCurrentSessionId_Landroid_content_Context_;
		}

		/// <summary>
		/// The return value comes from the managed string, not from a Java peer.
		/// </summary>
		static IntPtr n_GetCurrentSessionId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string from the managed result, which is then handed to
			// the Java caller.
			return JNIEnv.NewString (__this.GetCurrentSessionId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCurrentSessionId, whose JNI return type is java.lang.String.
		/// </summary>
		IntPtr id_getCurrentSessionId_Landroid_content_Context_;
		public unsafe string? GetCurrentSessionId (global::Android.Content.Context? p0)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentSessionId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			if (id_getCurrentSessionId_Landroid_content_Context_ == IntPtr.Zero)
				id_getCurrentSessionId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getCurrentSessionId", "(Landroid/content/Context;)Ljava/lang/String;");
			// One stack slot for the Context argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString copies the Java string into a managed string, and TransferLocalRef lets it
			// release the local reference it was given.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentSessionId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for getCurrentUUID, which has the same string-returning shape as
		/// getCurrentSessionId.
		/// </summary>
		static Delegate? cb_getCurrentUUID_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentUUID_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentUUID_Landroid_content_Context_ == null)
				cb_getCurrentUUID_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentUUID_Landroid_content_Context_);
			return cb_getCurrentUUID_Landroid_content_Context_;
		}

		/// <summary>
		/// Same pattern as the session-id callback, but it calls GetCurrentUUID.
		/// </summary>
		static IntPtr n_GetCurrentUUID_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string handle for the caller.
			return JNIEnv.NewString (__this.GetCurrentUUID (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCurrentUUID, also returning a Java String.
		/// </summary>
		IntPtr id_getCurrentUUID_Landroid_content_Context_;
		public unsafe string? GetCurrentUUID (global::Android.Content.Context? p0)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentUUID' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			if (id_getCurrentUUID_Landroid_content_Context_ == IntPtr.Zero)
				id_getCurrentUUID_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getCurrentUUID", "(Landroid/content/Context;)Ljava/lang/String;");
			// Single argument slot; the Context's existing handle is used as is.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The string is copied to managed memory, and the returned local reference is released
			// as part of the conversion.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentUUID_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for logout, which takes a Context, a Map and one String and returns an
		/// Observable.
		/// </summary>
		static Delegate? cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_);
			return cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 to native_p2 follow the Java order: Context, Map, String.
		/// </summary>
		static IntPtr n_Logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Talvozo.Ras.IRasAgent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.IRasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as an IDictionary view and borrowed with DoNotTransfer.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed Observable is returned to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.Logout (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for logout; its signature must stay in step with the three-slot argument array
		/// below.
		/// </summary>
		IntPtr id_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
		public unsafe global::ReactiveX.Observable Logout (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2)
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='logout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
			if (id_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logout", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;");
			// Only two references are created here, the Map and the string, since the Context is
			// passed by its existing handle.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three slots in signature order: Context, Map, String.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The Observable is wrapped first, then the argument references are freed.
			global::ReactiveX.Observable __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (Handle, id_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Frees the two local references this method made, balancing the creations above.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

	}
}
