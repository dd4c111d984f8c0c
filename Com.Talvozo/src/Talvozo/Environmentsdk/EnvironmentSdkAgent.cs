/*
 * Defines a managed interface for a Java interface with one lookup method, getEnvironmentConfig,
 * plus the invoker that lets .NET call any Java object implementing it. Calls go one way through
 * GetEnvironmentConfig: managed strings become JNI local references, the Java method is called,
 * and the result is copied back. In the other direction, the runtime calls the handler delegate
 * from n_GetEnvironmentConfig..., which unwraps the Java arguments and forwards them to a managed
 * implementation. The invoker keeps a global reference to the object's actual Java class, and that
 * class is used to look up the method id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Environmentsdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.environmentsdk']/interface[@name='EnvironmentSdkAgent']"
	[global::Android.Runtime.Register ("com/talvozo/environmentsdk/EnvironmentSdkAgent", DoNotGenerateAcw=true)]
	public partial interface IEnvironmentSdkAgent : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/interface[@name='EnvironmentSdkAgent']/method[@name='getEnvironmentConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getEnvironmentConfig", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Environmentsdk.IEnvironmentSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? GetEnvironmentConfig (string? environment, string? pathKey);
	}

	/// <summary>
	/// Wraps a Java object known only through this interface. Register ties it to the same Java
	/// interface name as IEnvironmentSdkAgent.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/environmentsdk/EnvironmentSdkAgent", DoNotGenerateAcw=true)]
	internal class IEnvironmentSdkAgentInvoker : global::Java.Lang.Object, IEnvironmentSdkAgent {
		/// <summary>
		/// Cache for the Java interface type. It is used for the instance-of check, not for method
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/environmentsdk/EnvironmentSdkAgent", typeof (IEnvironmentSdkAgentInvoker));

		static IntPtr java_class_ref {
			// Handle of the Java interface class. Validate checks incoming objects against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups go through the interface cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the instance field class_ref, the object's concrete Java class, not the
			// interface handle from java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in the interface cache.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IEnvironmentSdkAgent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a managed view of a Java handle as IEnvironmentSdkAgent. The runtime picks
			// the wrapper type.
			return global::Java.Lang.Object.GetObject<IEnvironmentSdkAgent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor argument, so a handle that does not implement the
			// interface throws InvalidCastException before any wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.environmentsdk.EnvironmentSdkAgent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global reference only once. Zeroing it makes a repeated Dispose a
			// no-op for this field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEnvironmentSdkAgentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// outlives this JNI frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created once and then reused by every registration of this Java method.
		/// </summary>
		static Delegate? cb_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Wraps the native callback with JNINativeWrapper.CreateDelegate on first request.
			if (cb_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_));
			return cb_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_environment, IntPtr native_pathKey)
		{
			// Java calls in through this method. The arguments stay owned by Java, hence
			// DoNotTransfer, and __this is the managed object registered for native__this.
			global::Com.Talvozo.Environmentsdk.IEnvironmentSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.IEnvironmentSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? environment = JNIEnv.GetString (native_environment, JniHandleOwnership.DoNotTransfer);
			string? pathKey = JNIEnv.GetString (native_pathKey, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a new Java string reference for the caller. A null
			// result becomes a null Java reference.
			return JNIEnv.NewString (__this.GetEnvironmentConfig (environment!, pathKey!));
		}

		/// <summary>
		/// Method id, looked up once per invoker instance from its concrete class.
		/// </summary>
		IntPtr id_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_;
		public unsafe string? GetEnvironmentConfig (string? environment, string? pathKey)
		{
			// GetMethodID needs class_ref, so this runs only after the constructor has set it.
			if (id_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEnvironmentConfig", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Each argument becomes a local Java string. A null argument gives a null reference.
			IntPtr native_environment = JNIEnv.NewString (environment);
			IntPtr native_pathKey = JNIEnv.NewString (pathKey);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_environment);
			__args [1] = new JValue (native_pathKey);
			// Calls getEnvironmentConfig on the wrapped object through its cached method id.
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_, __args);
			// Copies the returned string and frees its local reference. A null reply comes back as
			// null.
			string? __retval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			// The argument strings are deleted only after the call, because Java reads them during
			// it.
			JNIEnv.DeleteLocalRef (native_environment);
			JNIEnv.DeleteLocalRef (native_pathKey);
			return __retval;
		}

	}
}
