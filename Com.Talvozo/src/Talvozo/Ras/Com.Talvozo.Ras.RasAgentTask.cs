/*
 * Binds a Java class to .NET through JNI, so managed code can call its methods and Java code can
 * reach managed overrides. Each Java method has two paths. The public virtual member packs its
 * arguments into JNI values, calls the Java method through the shared static _members table, and
 * wraps the returned local reference. The static n_ callback is reached through a cached delegate
 * whose getter is named in the Register attribute; it unwraps JNI handles into managed objects and
 * calls the virtual member, so an override in a managed subclass answers Java callers. Local
 * references made for arguments are deleted in finally blocks, and managed Java-object arguments
 * are kept alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using Android.Content;
using Com.Talvozo.Commonssdk.Models;
using Com.Talvozo.Ras.Model;

namespace Com.Talvozo.Ras
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class with this exact JNI name
	/// instead of producing a new Java wrapper class. The name must match the string given to
	/// _members, or method lookups fail.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/ras/RasAgentTask", DoNotGenerateAcw=true)]
	public class RasAgentTask : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw jclass handle taken from _members, for code in this assembly that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the class's own table makes the base Java.Lang.Object resolve members against
		/// this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, this gives the base class the Java class and the managed type
		/// that this binding declares, so it can tell a plain instance from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Holds the managed type recorded in _members. A runtime type other than this one marks
		/// the object as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor used when an existing Java object must be wrapped. The transfer
		/// argument says whether the new wrapper takes ownership of javaReference or only borrows
		/// it.
		/// </summary>
		protected RasAgentTask (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table per Java class, keyed by the JNI class name. Every constructor and
		/// method call in this type resolves its method ID through it, and it caches the IDs after
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/ras/RasAgentTask", typeof (RasAgentTask));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/constructor[@name='RasAgentTask' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RasAgentTask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a subclass or the activation path has created the Java
			// peer. Returning early stops a second Java object from being made for the same
			// wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: no parameters, void result.
			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get its Java object from its own
			// peer class rather than from this one. The returned reference is local.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// longer-lived reference and releases the local one. The handle must be set before
			// FinishCreateInstance runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the object whose handle was just set. It uses the same
			// signature string as the start call, so the two must stay in step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate. It is created once on first request and then reused. The
		/// static field keeps it reachable for as long as native code may hold a pointer to it.
		/// </summary>
		static Delegate cb_getEnvironment;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Environment. It is looked up by that name when a
		/// managed override is registered as the Java method's native implementation, which is why
		/// the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetGetEnvironmentHandler ()
		{
			if (cb_getEnvironment == null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnvironment);
			return cb_getEnvironment;
		}

		/// <summary>
		/// Entry point when Java calls getEnvironment on an object with a managed peer.
		/// native__this is borrowed from the caller (DoNotTransfer), so it is not released here.
		/// The value comes from the virtual property, so an override answers, and it is returned as
		/// a new local Java string that the Java caller owns.
		/// </summary>
		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Environment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getEnvironment' and count(parameter)=0]"
		[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler")]
		public virtual unsafe string Environment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getEnvironment' and count(parameter)=0]"
			[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler")]
			get {
				// Java method name joined to its JNI signature: no parameters, returns
				// java.lang.String. A change on the Java side that does not match this string
				// makes the lookup fail.
				const string __id = "getEnvironment.()Ljava/lang/String;";

				// No arguments, so the argument pointer is null. Virtual dispatch lets a Java
				// subclass's implementation run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, releases the returned local reference. A JNI null gives a null
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getAccessToken callback, following the same pattern
		/// as cb_getEnvironment.
		/// </summary>
		static Delegate cb_getAccessToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetAccessToken_Landroid_content_Context_Handler ()
		{
			if (cb_getAccessToken_Landroid_content_Context_ == null)
				cb_getAccessToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccessToken_Landroid_content_Context_);
			return cb_getAccessToken_Landroid_content_Context_;
		}

		/// <summary>
		/// The Java context is wrapped without taking ownership. ToLocalJniHandle returns a new
		/// local reference to the Java peer of the returned AccessToken, or IntPtr.Zero for null,
		/// which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetAccessToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAccessToken (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getAccessToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetAccessToken_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken GetAccessToken (global::Android.Content.Context context)
		{
			// try/finally makes the KeepAlive below run even when the Java call throws.
			try {
				// Argument buffer on the stack with one slot. It is valid only during this call,
				// which is all InvokeVirtualObjectMethod needs.
				var __args = stackalloc JniArgumentValue [1];
				// A null context becomes IntPtr.Zero, the JNI null, so Java receives null instead
				// of managed code throwing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getAccessToken.(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject reuses an existing wrapper for the same Java object or creates one,
				// and takes over the returned local reference. A JNI null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The context wrapper must stay reachable until the Java call returns. Otherwise
				// it could be collected mid-call and its handle released while it still sits in
				// __args.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the five-argument getAccessToken callback. The Func type has one
		/// IntPtr per JNI parameter (env, this, five arguments) plus the return.
		/// </summary>
		static Delegate cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each handle is borrowed from the Java caller (DoNotTransfer), so none is deleted here.
		/// The three strings are copied into .NET strings. The Observable result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_oauthParams, IntPtr native_userId, IntPtr native_password, IntPtr native_datToken)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> oauthParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_oauthParams, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			string datToken = JNIEnv.GetString (native_datToken, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAccessToken (context, oauthParams, userId, password, datToken));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getAccessToken' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("getAccessToken", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::ReactiveX.Observable GetAccessToken (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<string, string> oauthParams, string userId, string password, string datToken)
		{
			// The dictionary is converted to a local reference to a Java map that the Java method
			// can read. This method owns that reference and deletes it in the finally block.
			IntPtr native_oauthParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (oauthParams);
			// Each NewString makes a Java copy of the .NET string, held by a local reference that
			// this method owns. userId, password and datToken each get one.
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_datToken = JNIEnv.NewString (datToken);
			try {
				// Five slots, in the order of the Java signature: context, map, userId, password,
				// datToken. Reordering them would pass values to the wrong parameters.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_oauthParams);
				__args [2] = new JniArgumentValue (native_userId);
				__args [3] = new JniArgumentValue (native_password);
				__args [4] = new JniArgumentValue (native_datToken);
				// The signature declares io.reactivex.Observable as the return type. The Java
				// method returns a stream rather than the token itself, unlike the one-argument
				// overload.
				const string __id = "getAccessToken.(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Observable local reference is handed to the wrapper, which keeps
				// its own reference.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references stay valid until they are deleted or the native frame ends.
				// Deleting them here keeps repeated calls from the same thread from piling them
				// up.
				JNIEnv.DeleteLocalRef (native_oauthParams);
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_datToken);
				GC.KeepAlive (context);
				// Only context and oauthParams are managed objects that need to stay reachable.
				// The strings' Java copies were held by their own local references until just
				// above.
				GC.KeepAlive (oauthParams);
			}
		}

		/// <summary>
		/// Cached delegate for the getAuthCode callback. Its shape matches the five-argument
		/// getAccessToken one.
		/// </summary>
		static Delegate cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same unwrapping as the five-argument getAccessToken callback, but it calls the virtual
		/// GetAuthCode so a managed override handles Java calls to getAuthCode.
		/// </summary>
		static IntPtr n_GetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_oauthParams, IntPtr native_userId, IntPtr native_password, IntPtr native_datToken)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> oauthParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_oauthParams, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			string datToken = JNIEnv.GetString (native_datToken, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAuthCode (context, oauthParams, userId, password, datToken));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getAuthCode' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("getAuthCode", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::ReactiveX.Observable GetAuthCode (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<string, string> oauthParams, string userId, string password, string datToken)
		{
			// Marshaling and cleanup match the five-argument GetAccessToken: four local references
			// are created before the try and deleted in the finally.
			IntPtr native_oauthParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (oauthParams);
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_datToken = JNIEnv.NewString (datToken);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_oauthParams);
				__args [2] = new JniArgumentValue (native_userId);
				__args [3] = new JniArgumentValue (native_password);
				__args [4] = new JniArgumentValue (native_datToken);
				// Differs from the five-argument GetAccessToken signature only in the method name.
				// Copying the wrong string would silently call the other Java method.
				const string __id = "getAuthCode.(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oauthParams);
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_datToken);
				GC.KeepAlive (context);
				GC.KeepAlive (oauthParams);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentAccessToken callback.
		/// </summary>
		static Delegate cb_getCurrentAccessToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentAccessToken_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentAccessToken_Landroid_content_Context_ == null)
				cb_getCurrentAccessToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentAccessToken_Landroid_content_Context_);
			return cb_getCurrentAccessToken_Landroid_content_Context_;
		}

		/// <summary>
		/// Unwraps the borrowed context and returns a new local reference to the AccessToken that
		/// the virtual method produced, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetCurrentAccessToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentAccessToken (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getCurrentAccessToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCurrentAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetCurrentAccessToken_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken GetCurrentAccessToken (global::Android.Content.Context context)
		{
			// Same single-argument pattern as GetAccessToken(Context). The context is the only
			// argument and needs no local reference of its own.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCurrentAccessToken.(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned AccessToken reference. A JNI null becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentAuthCode callback.
		/// </summary>
		static Delegate cb_getCurrentAuthCode_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentAuthCode_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentAuthCode_Landroid_content_Context_ == null)
				cb_getCurrentAuthCode_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentAuthCode_Landroid_content_Context_);
			return cb_getCurrentAuthCode_Landroid_content_Context_;
		}

		/// <summary>
		/// Calls the virtual GetCurrentAuthCode, so a managed override's AuthCode is what the Java
		/// caller receives.
		/// </summary>
		static IntPtr n_GetCurrentAuthCode_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCurrentAuthCode (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getCurrentAuthCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCurrentAuthCode", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AuthCode;", "GetGetCurrentAuthCode_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AuthCode GetCurrentAuthCode (global::Android.Content.Context context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCurrentAuthCode.(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AuthCode;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AuthCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentSessionId callback.
		/// </summary>
		static Delegate cb_getCurrentSessionId_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentSessionId_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentSessionId_Landroid_content_Context_ == null)
				cb_getCurrentSessionId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentSessionId_Landroid_content_Context_);
			return cb_getCurrentSessionId_Landroid_content_Context_;
		}

		/// <summary>
		/// The string result goes back as a new local Java string. A null result gives IntPtr.Zero,
		/// which Java sees as null.
		/// </summary>
		static IntPtr n_GetCurrentSessionId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCurrentSessionId (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getCurrentSessionId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCurrentSessionId", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCurrentSessionId_Landroid_content_Context_Handler")]
		public virtual unsafe string GetCurrentSessionId (global::Android.Content.Context context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCurrentSessionId.(Landroid/content/Context;)Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentUUID callback.
		/// </summary>
		static Delegate cb_getCurrentUUID_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentUUID_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentUUID_Landroid_content_Context_ == null)
				cb_getCurrentUUID_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentUUID_Landroid_content_Context_);
			return cb_getCurrentUUID_Landroid_content_Context_;
		}

		/// <summary>
		/// Same shape as the session-id callback: borrowed context in, new local Java string out.
		/// </summary>
		static IntPtr n_GetCurrentUUID_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCurrentUUID (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='getCurrentUUID' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCurrentUUID", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCurrentUUID_Landroid_content_Context_Handler")]
		public virtual unsafe string GetCurrentUUID (global::Android.Content.Context context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "getCurrentUUID.(Landroid/content/Context;)Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the logout callback. The Func carries env, this, context, map and
		/// datToken, plus the return.
		/// </summary>
		static Delegate cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_);
			return cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// All three argument handles are borrowed from the Java caller. The map is wrapped,
		/// datToken is copied, and the returned Observable goes back as a new local reference.
		/// </summary>
		static IntPtr n_Logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_oauthParams, IntPtr native_datToken)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> oauthParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_oauthParams, JniHandleOwnership.DoNotTransfer);
			string datToken = JNIEnv.GetString (native_datToken, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Logout (context, oauthParams, datToken));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='logout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register ("logout", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;", "GetLogout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::ReactiveX.Observable Logout (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<string, string> oauthParams, string datToken)
		{
			IntPtr native_oauthParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (oauthParams);
			IntPtr native_datToken = JNIEnv.NewString (datToken);
			try {
				// Argument order must follow the logout signature: context, map, datToken.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_oauthParams);
				__args [2] = new JniArgumentValue (native_datToken);
				const string __id = "logout.(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references made before the try are released here, whether or not the
				// Java call threw.
				JNIEnv.DeleteLocalRef (native_oauthParams);
				JNIEnv.DeleteLocalRef (native_datToken);
				GC.KeepAlive (context);
				GC.KeepAlive (oauthParams);
			}
		}

		/// <summary>
		/// Cached delegate for the parseRasLogoutResponse callback.
		/// </summary>
		static Delegate cb_parseRasLogoutResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseRasLogoutResponse_Ljava_lang_String_Handler ()
		{
			if (cb_parseRasLogoutResponse_Ljava_lang_String_ == null)
				cb_parseRasLogoutResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseRasLogoutResponse_Ljava_lang_String_);
			return cb_parseRasLogoutResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets a Java call to parseRasLogoutResponse reach a managed override of the protected
		/// method. The json handle is borrowed and copied into a .NET string.
		/// </summary>
		static IntPtr n_ParseRasLogoutResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Talvozo.Ras.RasAgentTask __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseRasLogoutResponse (json));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/class[@name='RasAgentTask']/method[@name='parseRasLogoutResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseRasLogoutResponse", "(Ljava/lang/String;)Lcom/talvozo/ras/model/Logout;", "GetParseRasLogoutResponse_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Talvozo.Ras.Model.Logout ParseRasLogoutResponse (string json)
		{
			// The only local reference this method creates. No KeepAlive is needed because no
			// managed Java object is passed.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				const string __id = "parseRasLogoutResponse.(Ljava/lang/String;)Lcom/talvozo/ras/model/Logout;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Logout result and takes over its local reference. A JNI null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.Logout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

	}
}
