/*
 * Lets managed code call a Java object that implements the com.talvozo.popsigning.PopAgent
 * interface over JNI, and lets Java call back into a managed implementation of that same
 * interface. The constructor first checks the handle against the interface. It then keeps a global
 * reference to the object's runtime class, and each outgoing method looks up its Java method ID
 * against that class on first use and caches the ID per instance. Each outgoing method turns its
 * managed arguments into JNI values, calls the Java method by name and signature, and reads the
 * returned Java string back. Each incoming n_ callback works the other way: it wraps the raw
 * handles as managed objects, calls the managed IPopAgent member and returns a new Java string.
 * Dispose releases the class reference and zeroes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Popsigning
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']"
	[global::Android.Runtime.Register ("com/talvozo/popsigning/PopAgent", DoNotGenerateAcw=true)]
	internal class IPopAgentInvoker : global::Java.Lang.Object, global::Com.Talvozo.Popsigning.IPopAgent {
		/// <summary>
		/// Peer-member table keyed by the Java interface name and this managed type, shared by
		/// every instance. JniPeerMembers returns it, and java_class_ref reads the interface's own
		/// class handle from it. That is the interface class, not the concrete class of any wrapped
		/// object; the concrete class lives in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/popsigning/PopAgent", typeof (IPopAgentInvoker));

		/// <summary>
		/// Returns the one static _members table for every instance. The two attributes only hide
		/// the property from debugger views and code completion; they do not change what it
		/// returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.DebuggerHidden]
			get { return _members; }
		}

		/// <summary>
		/// Class handle of the PopAgent interface, read from _members on every access. Validate
		/// needs it because Validate is static and runs before the instance, and so class_ref,
		/// exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the runtime class of the wrapped object, not the interface. Because it returns
		/// class_ref, it reads IntPtr.Zero before the constructor body has run and again after
		/// Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerHidden]
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which was registered with typeof
		/// (IPopAgentInvoker) in the field initializer above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerHidden]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the concrete class of the wrapped Java object, and every
		/// GetMethodID call below resolves against it. This instance owns it: the constructor
		/// creates it, Dispose deletes it once, and it is zero outside that span.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw JNI handle as IPopAgent; transfer states whether the caller's reference is
		/// handed over or left with the caller. The new modifier hides the inherited static member
		/// of the same name, so calls through this type get the interface-typed result.
		/// </summary>
		public static new global::Com.Talvozo.Popsigning.IPopAgent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, before any instance state exists. A handle
		/// whose Java object does not implement PopAgent therefore raises InvalidCastException
		/// naming the object's actual Java class, and the base constructor never receives that
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.popsigning.PopAgent"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base releases the object handle. Zeroing the
		/// field right after the delete means a second Dispose call sees IntPtr.Zero and skips the
		/// delete, so the same global reference is never freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle. Only after that does the
		/// body use Handle, which the base has set by then, to ask JNI for the object's class.
		/// </summary>
		public IPopAgentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which JNI keeps valid only for the current
			// native frame. It is promoted to a global reference that lasts as long as this
			// wrapper, and the local one is released at once so it does not stay in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the marshalling delegate for Java calls to the (String, Map, boolean)
		/// overload of signDeleteWithPopWithBase64. One delegate serves every instance, and the
		/// field stays null until the getter below first runs.
		/// </summary>
		static Delegate? cb_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that.
		/// JNINativeWrapper.CreateDelegate wraps the static n_ method so that it can be handed to
		/// the Java side as a native entry point.
		/// </summary>
		static Delegate GetSignDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ZHandler ()
		{
			// The cast to _JniMarshal_PPLLZ_L fixes the native shape. It takes the environment and
			// this pointers, two object handles and a boolean, and returns an IntPtr, which is
			// exactly the parameter list of
			// n_SignDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z.
			if (cb_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z == null)
				cb_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SignDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z);
			return cb_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z;
		}

		/// <summary>
		/// Entry point when Java calls signDeleteWithPopWithBase64 (String, Map, boolean) on a
		/// managed implementation. Every incoming handle is borrowed (DoNotTransfer), so none is
		/// deleted here, and the returned string is a new local reference that Java receives as the
		/// method result.
		/// </summary>
		static IntPtr n_SignDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, bool shouldAddHttpMethod)
		{
			// Finds or creates the managed object behind the Java this. The null-forgiving
			// operator asserts that such an object exists, because its overload is invoked on the
			// next lines.
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			// Forwards the arguments in Java order (url, headers, flag). That order selects the
			// (string, IDictionary, bool) overload rather than the (IDictionary, string, bool) one
			// with the same name.
			return JNIEnv.NewString (__this.SignDeleteWithPopWithBase64 (url, headers, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, zero until the first call. It is kept per
		/// instance because it is looked up on this object's own class_ref rather than on a class
		/// shared by all instances.
		/// </summary>
		IntPtr id_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z;
		/// <summary>
		/// Calls Java signDeleteWithPopWithBase64 with url first and headers second. The signature
		/// (Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String; reads as String, Map, boolean
		/// returning String, and only this string tells JNI which of the two same-named overloads
		/// is meant.
		/// </summary>
		public unsafe string? SignDeleteWithPopWithBase64 (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers, bool shouldAddHttpMethod)
		{
			if (id_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z == IntPtr.Zero)
				id_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z = JNIEnv.GetMethodID (class_ref, "signDeleteWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String;");
			// url and headers become new local references owned by this call, which is why both
			// are deleted after the Java method returns.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			// Three JValue slots on the stack, one per Java parameter, filled in signature order.
			// If a slot's contents did not match its position in the signature, Java would receive
			// a Map where it expects a String.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_headers);
			__args [2] = new JValue (shouldAddHttpMethod);
			// GetString with TransferLocalRef takes over the local reference that Java returned
			// and releases it after reading the text. That leaves only the two argument references
			// for this method to delete.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_headers);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for Java calls to the (Map, String, boolean) overload of
		/// signDeleteWithPopWithBase64. It uses the same _JniMarshal_PPLLZ_L shape as the (String,
		/// Map, boolean) overload, because both carry two object handles followed by a boolean.
		/// </summary>
		static Delegate? cb_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily around the matching n_ method and returns the cached
		/// instance on every later request.
		/// </summary>
		static Delegate GetSignDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler ()
		{
			if (cb_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z == null)
				cb_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SignDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z);
			return cb_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Receives headers first and body second, mirroring the Java parameter order. The managed
		/// call keeps that order, so overload resolution picks the (IDictionary, string, bool)
		/// member.
		/// </summary>
		static IntPtr n_SignDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_body, bool shouldAddHttpMethod)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			string? body = Android.Runtime.JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignDeleteWithPopWithBase64 (headers, body, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this overload alone. It is separate from the other
		/// signDeleteWithPopWithBase64 cache because JNI gives a different ID to each signature.
		/// </summary>
		IntPtr id_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
		/// <summary>
		/// The signature (Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String; puts headers in
		/// slot 0 and body in slot 1, the reverse of the other signDeleteWithPopWithBase64
		/// overload. The flag sits in slot 2 in both.
		/// </summary>
		public unsafe string? SignDeleteWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? body, bool shouldAddHttpMethod)
		{
			if (id_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z == IntPtr.Zero)
				id_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "signDeleteWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;");
			// Both local references are created before the call and deleted after it, in the order
			// they were made.
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_body = JNIEnv.NewString (body);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_headers);
			__args [1] = new JValue (native_body);
			__args [2] = new JValue (shouldAddHttpMethod);
			// The returned Java string is read and freed in one step; the argument references are
			// released on the following lines.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_headers);
			JNIEnv.DeleteLocalRef (native_body);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for Java calls to signGetWithPop (String, Map). The _JniMarshal_PPLL_L
		/// shape carries two object handles and no boolean.
		/// </summary>
		static Delegate? cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate for every call after the first, so the wrapper around the n_
		/// method is built only once per process.
		/// </summary>
		static Delegate GetSignGetWithPop_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignGetWithPop_Ljava_lang_String_Ljava_util_Map_);
			return cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps url and headers as borrowed values and turns whatever the managed implementation
		/// returns into a new Java string with JNIEnv.NewString.
		/// </summary>
		static IntPtr n_SignGetWithPop_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignGetWithPop (url, headers));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for signGetWithPop (String, Map). It is looked up against
		/// class_ref, so a wrapper around a different concrete class resolves its own ID.
		/// </summary>
		IntPtr id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Two-argument Java call with no flag, so the argument block holds exactly two JValues.
		/// The method ID is resolved on the first call and reused for this instance after that.
		/// </summary>
		public unsafe string? SignGetWithPop (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			if (id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "signGetWithPop", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
			// Each conversion here creates one local reference. Both are freed once the result
			// string has been read.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_headers);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_headers);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the four-object overload of signGetWithPop. _JniMarshal_PPLLLL_L
		/// carries four object handles after the environment and this pointers.
		/// </summary>
		static Delegate? cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		static Delegate GetSignGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_ == null)
				cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_SignGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_);
			return cb_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Context and key arrive as Java objects and are wrapped through
		/// Java.Lang.Object.GetObject with DoNotTransfer, so Java keeps ownership of each incoming
		/// reference.
		/// </summary>
		static IntPtr n_SignGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, IntPtr native_context, IntPtr native_key)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_key, JniHandleOwnership.DoNotTransfer);
			// Arguments go to the managed overload in Java order (url, headers, context, key),
			// which selects the four-parameter SignGetWithPop.
			return JNIEnv.NewString (__this.SignGetWithPop (url, headers, context, key));
		}
#pragma warning restore 0169

		IntPtr id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_;
		/// <summary>
		/// Only url and headers are converted into new local references. Context and key already
		/// have JNI handles of their own and are passed through directly.
		/// </summary>
		public unsafe string? SignGetWithPop (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers, global::Android.Content.Context? context, global::Java.Security.IPrivateKey? key)
		{
			if (id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_ == IntPtr.Zero)
				id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_ = JNIEnv.GetMethodID (class_ref, "signGetWithPop", "(Ljava/lang/String;Ljava/util/Map;Landroid/content/Context;Ljava/security/PrivateKey;)Ljava/lang/String;");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_headers);
			// A null context or key is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// cast to Java.Lang.Object exposes the existing handle, and for key the cast throws
			// InvalidCastException if the object is not a Java.Lang.Object.
			__args [2] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [3] = new JValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the two references created above are deleted. The context and key handles
			// belong to their managed wrappers, and deleting them here would invalidate objects
			// the caller still holds.
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_headers);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for signGetWithPop (HttpURLConnection, Context). It shares the
		/// _JniMarshal_PPLL_L shape with the (String, Map) overload because both pass two object
		/// handles.
		/// </summary>
		static Delegate? cb_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSignGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_Handler ()
		{
			if (cb_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_ == null)
				cb_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_);
			return cb_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_;
		}

		/// <summary>
		/// Looks up managed wrappers for the borrowed connection and context before calling the
		/// managed overload that takes them.
		/// </summary>
		static IntPtr n_SignGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_context)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? client = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignGetWithPop (client, context));
		}
#pragma warning restore 0169

		IntPtr id_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_;
		/// <summary>
		/// No argument here needs a new reference: each is an existing peer handle, or IntPtr.Zero
		/// for null. There is nothing to free, so the converted result is returned directly.
		/// </summary>
		public unsafe string? SignGetWithPop (global::Java.Net.HttpURLConnection? client, global::Android.Content.Context? context)
		{
			if (id_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_ == IntPtr.Zero)
				id_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "signGetWithPop", "(Ljava/net/HttpURLConnection;Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			__args [1] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The signature
			// (Ljava/net/HttpURLConnection;Landroid/content/Context;)Ljava/lang/String; has the
			// same name and argument count as the (String, Map) overload; only the parameter types
			// tell them apart.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to signGetWithPopWithBase64 (String, Map).
		/// </summary>
		static Delegate? cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily on the first request and returns the stored one after that.
		/// </summary>
		static Delegate GetSignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_);
			return cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts arguments the same way as the signGetWithPop callback with the same parameters,
		/// but dispatches to SignGetWithPopWithBase64.
		/// </summary>
		static IntPtr n_SignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignGetWithPopWithBase64 (url, headers));
		}
#pragma warning restore 0169

		IntPtr id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Looks up signGetWithPopWithBase64 with the signature
		/// (Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;. The parameter list is identical
		/// to one signGetWithPop overload, so the method name alone selects the Java method.
		/// </summary>
		public unsafe string? SignGetWithPopWithBase64 (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			if (id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "signGetWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_headers);
			// GetString consumes the result handle. The url and headers references are then
			// deleted in the order they were created.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_headers);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the signGetWithPopWithBase64 overload that adds a boolean after url
		/// and headers.
		/// </summary>
		static Delegate? cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z;
#pragma warning disable 0169
		static Delegate GetSignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ZHandler ()
		{
			if (cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z == null)
				cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z);
			return cb_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value and is forwarded unchanged; only the two object
		/// handles need wrapping.
		/// </summary>
		static IntPtr n_SignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_headers, bool shouldAddHttpMethod)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignGetWithPopWithBase64 (url, headers, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache distinct from the two-argument overload's cache, because the trailing Z
		/// makes a different JNI signature.
		/// </summary>
		IntPtr id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z;
		/// <summary>
		/// The signature ends in Z before the return type, so the third JValue carries
		/// shouldAddHttpMethod as a Java boolean while url and headers keep slots 0 and 1.
		/// </summary>
		public unsafe string? SignGetWithPopWithBase64 (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers, bool shouldAddHttpMethod)
		{
			if (id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z == IntPtr.Zero)
				id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z = JNIEnv.GetMethodID (class_ref, "signGetWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String;");
			// Two local references are created here and released after the call; the boolean needs
			// no reference.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (native_headers);
			__args [2] = new JValue (shouldAddHttpMethod);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_headers);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the single-argument signGetWithPopWithBase64 overload.
		/// _JniMarshal_PPL_L has one object handle after the environment and this pointers.
		/// </summary>
		static Delegate? cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_;
#pragma warning disable 0169
		static Delegate GetSignGetWithPopWithBase64_Ljava_net_HttpURLConnection_Handler ()
		{
			if (cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_ == null)
				cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SignGetWithPopWithBase64_Ljava_net_HttpURLConnection_);
			return cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_;
		}

		/// <summary>
		/// Wraps the borrowed connection and returns the managed result as a new Java string.
		/// </summary>
		static IntPtr n_SignGetWithPopWithBase64_Ljava_net_HttpURLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? client = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_client, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignGetWithPopWithBase64 (client));
		}
#pragma warning restore 0169

		IntPtr id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_;
		/// <summary>
		/// One JValue slot holds client's own handle, or IntPtr.Zero for null, so this call neither
		/// creates nor deletes any reference.
		/// </summary>
		public unsafe string? SignGetWithPopWithBase64 (global::Java.Net.HttpURLConnection? client)
		{
			if (id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_ == IntPtr.Zero)
				id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_ = JNIEnv.GetMethodID (class_ref, "signGetWithPopWithBase64", "(Ljava/net/HttpURLConnection;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the (HttpURLConnection, boolean) overload. _JniMarshal_PPLZ_L carries
		/// one handle followed by a boolean.
		/// </summary>
		static Delegate? cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z;
#pragma warning disable 0169
		static Delegate GetSignGetWithPopWithBase64_Ljava_net_HttpURLConnection_ZHandler ()
		{
			if (cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z == null)
				cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_SignGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z);
			return cb_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z;
		}

		/// <summary>
		/// client is wrapped as a borrowed object, and shouldAddHttpMethod is passed through as it
		/// came in.
		/// </summary>
		static IntPtr n_SignGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_client, bool shouldAddHttpMethod)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? client = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_client, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignGetWithPopWithBase64 (client, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		IntPtr id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z;
		/// <summary>
		/// The signature (Ljava/net/HttpURLConnection;Z)Ljava/lang/String; puts the connection in
		/// slot 0 and the flag in slot 1.
		/// </summary>
		public unsafe string? SignGetWithPopWithBase64 (global::Java.Net.HttpURLConnection? client, bool shouldAddHttpMethod)
		{
			if (id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z == IntPtr.Zero)
				id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z = JNIEnv.GetMethodID (class_ref, "signGetWithPopWithBase64", "(Ljava/net/HttpURLConnection;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			__args [1] = new JValue (shouldAddHttpMethod);
			// With no references created, the result is converted and returned in one expression,
			// and GetString frees the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signGetWithPopWithBase64_Ljava_net_HttpURLConnection_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for signPostWithPop (HttpURLConnection, String, Context).
		/// _JniMarshal_PPLLL_L carries three object handles.
		/// </summary>
		static Delegate? cb_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSignPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SignPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_);
			return cb_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the three borrowed arguments in Java order (client, postBody, context) and
		/// calls the managed overload in that same order.
		/// </summary>
		static IntPtr n_SignPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_postBody, IntPtr native_context)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? client = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_client, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPop (client, postBody, context));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_;
		/// <summary>
		/// Of the three arguments only postBody needs a new local reference; client and context
		/// reuse their peer handles, or IntPtr.Zero for null.
		/// </summary>
		public unsafe string? SignPostWithPop (global::Java.Net.HttpURLConnection? client, string? postBody, global::Android.Content.Context? context)
		{
			if (id_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "signPostWithPop", "(Ljava/net/HttpURLConnection;Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;");
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			__args [1] = new JValue (native_postBody);
			__args [2] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleting only native_postBody matches what this method created: one reference
			// created, one released.
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for Java calls to signPostWithPop (Map, String).
		/// </summary>
		static Delegate? cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSignPostWithPop_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignPostWithPop_Ljava_util_Map_Ljava_lang_String_);
			return cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// headers come first and postBody second, as in the Java declaration, and both are
		/// borrowed.
		/// </summary>
		static IntPtr n_SignPostWithPop_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_postBody)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPop (headers, postBody));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Both arguments become new local references here, so both are deleted after the result
		/// string has been read.
		/// </summary>
		public unsafe string? SignPostWithPop (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody)
		{
			if (id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "signPostWithPop", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_headers);
			__args [1] = new JValue (native_postBody);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_headers);
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the four-handle signPostWithPop overload that also takes a Context
		/// and a PrivateKey.
		/// </summary>
		static Delegate? cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		static Delegate GetSignPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_ == null)
				cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_SignPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_);
			return cb_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Wraps headers, postBody, context and key, all borrowed from Java, and returns the
		/// managed result as a new Java string.
		/// </summary>
		static IntPtr n_SignPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_postBody, IntPtr native_context, IntPtr native_key)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPop (headers, postBody, context, key));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_;
		/// <summary>
		/// Slots 0 and 1 hold new references for headers and postBody. Slots 2 and 3 reuse the
		/// context and key handles, or IntPtr.Zero for null, and a non-null key that is not a
		/// Java.Lang.Object throws at the cast.
		/// </summary>
		public unsafe string? SignPostWithPop (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody, global::Android.Content.Context? context, global::Java.Security.IPrivateKey? key)
		{
			if (id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_ == IntPtr.Zero)
				id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_ = JNIEnv.GetMethodID (class_ref, "signPostWithPop", "(Ljava/util/Map;Ljava/lang/String;Landroid/content/Context;Ljava/security/PrivateKey;)Ljava/lang/String;");
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_headers);
			__args [1] = new JValue (native_postBody);
			__args [2] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [3] = new JValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the two created references are released; the context and key handles stay with
			// their wrappers.
			JNIEnv.DeleteLocalRef (native_headers);
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for signPostWithPopWithBase64 (HttpURLConnection, String), using the
		/// two-handle _JniMarshal_PPLL_L shape.
		/// </summary>
		static Delegate? cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Handler ()
		{
			if (cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ == null)
				cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_);
			return cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the borrowed connection and body, then calls the matching two-parameter managed
		/// overload.
		/// </summary>
		static IntPtr n_SignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_postBody)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? client = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_client, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPopWithBase64 (client, postBody));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_;
		/// <summary>
		/// Only postBody is turned into a new local reference. The connection is passed by its
		/// existing handle, so a single DeleteLocalRef balances the call.
		/// </summary>
		public unsafe string? SignPostWithPopWithBase64 (global::Java.Net.HttpURLConnection? client, string? postBody)
		{
			if (id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ == IntPtr.Zero)
				id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "signPostWithPopWithBase64", "(Ljava/net/HttpURLConnection;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			__args [1] = new JValue (native_postBody);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the (HttpURLConnection, String, boolean) overload of
		/// signPostWithPopWithBase64.
		/// </summary>
		static Delegate? cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ZHandler ()
		{
			if (cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z == null)
				cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z);
			return cb_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The two object handles are wrapped as borrowed values, and the boolean is forwarded as
		/// it came in.
		/// </summary>
		static IntPtr n_SignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_postBody, bool shouldAddHttpMethod)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.HttpURLConnection? client = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_client, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPopWithBase64 (client, postBody, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z;
		/// <summary>
		/// The signature (Ljava/net/HttpURLConnection;Ljava/lang/String;Z)Ljava/lang/String; gives
		/// three slots: connection handle, new body reference, flag.
		/// </summary>
		public unsafe string? SignPostWithPopWithBase64 (global::Java.Net.HttpURLConnection? client, string? postBody, bool shouldAddHttpMethod)
		{
			if (id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z == IntPtr.Zero)
				id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "signPostWithPopWithBase64", "(Ljava/net/HttpURLConnection;Ljava/lang/String;Z)Ljava/lang/String;");
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			__args [1] = new JValue (native_postBody);
			__args [2] = new JValue (shouldAddHttpMethod);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			// Only native_postBody is freed, because the connection handle in slot 0 was never
			// created by this method.
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for signPostWithPopWithBase64 (Map, String).
		/// </summary>
		static Delegate? cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_);
			return cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// headers and postBody are wrapped as borrowed values in Java order before the managed
		/// overload is called.
		/// </summary>
		static IntPtr n_SignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_postBody)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPopWithBase64 (headers, postBody));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Both headers and postBody become new local references, so both are released after the
		/// returned string has been read.
		/// </summary>
		public unsafe string? SignPostWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody)
		{
			if (id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "signPostWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_headers);
			__args [1] = new JValue (native_postBody);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_headers);
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the (Map, String, boolean) overload of signPostWithPopWithBase64.
		/// </summary>
		static Delegate? cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler ()
		{
			if (cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z == null)
				cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z);
			return cb_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Wraps headers and postBody and forwards shouldAddHttpMethod unchanged to the
		/// three-parameter managed overload.
		/// </summary>
		static IntPtr n_SignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_postBody, bool shouldAddHttpMethod)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			string? postBody = Android.Runtime.JNIEnv.GetString (native_postBody, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPostWithPopWithBase64 (headers, postBody, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		IntPtr id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
		/// <summary>
		/// The signature (Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String; puts headers in
		/// slot 0, postBody in slot 1 and the flag in slot 2. The same shape is used by the
		/// Map-first signDeleteWithPopWithBase64 overload, which differs only in name.
		/// </summary>
		public unsafe string? SignPostWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody, bool shouldAddHttpMethod)
		{
			if (id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z == IntPtr.Zero)
				id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "signPostWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;");
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_postBody = JNIEnv.NewString (postBody);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_headers);
			__args [1] = new JValue (native_postBody);
			__args [2] = new JValue (shouldAddHttpMethod);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			// The two created references are deleted in creation order once GetString has consumed
			// the result.
			JNIEnv.DeleteLocalRef (native_headers);
			JNIEnv.DeleteLocalRef (native_postBody);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for Java calls to signPutWithPopWithBase64 (Map, String, boolean), the
		/// only put-style member in this wrapper.
		/// </summary>
		static Delegate? cb_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSignPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler ()
		{
			if (cb_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z == null)
				cb_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_SignPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z);
			return cb_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Receives headers, body and the flag in Java order and calls the managed
		/// SignPutWithPopWithBase64 with them unchanged.
		/// </summary>
		static IntPtr n_SignPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_headers, IntPtr native_body, bool shouldAddHttpMethod)
		{
			global::Com.Talvozo.Popsigning.IPopAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.IPopAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			string? body = Android.Runtime.JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SignPutWithPopWithBase64 (headers, body, shouldAddHttpMethod));
		}
#pragma warning restore 0169

		IntPtr id_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z;
		/// <summary>
		/// Looks up signPutWithPopWithBase64 with the signature
		/// (Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;. The Java method is chosen by
		/// name, since several other members here share this parameter list.
		/// </summary>
		public unsafe string? SignPutWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? body, bool shouldAddHttpMethod)
		{
			if (id_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z == IntPtr.Zero)
				id_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "signPutWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;");
			// headers and body become new local references, each released after the call.
			IntPtr native_headers = JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_body = JNIEnv.NewString (body);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_headers);
			__args [1] = new JValue (native_body);
			__args [2] = new JValue (shouldAddHttpMethod);
			// The returned Java string is read and freed by GetString before the argument
			// references are deleted.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_signPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_headers);
			JNIEnv.DeleteLocalRef (native_body);
			return __rm;
		}
	}
}
