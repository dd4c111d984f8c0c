/*
 * Exposes a Java class to C# by forwarding each property and method through JNI to the Java member
 * whose name and signature appear in its __id string, resolved through the shared static _members
 * table. Each call converts string arguments to Java local references, packs them into a stack
 * array in signature order, and deletes them in a finally block. Each returned Java object is
 * wrapped with TransferLocalRef, so the wrapper takes over the local reference. The shared object
 * comes from the Java static field INSTANCE; the only constructor is internal and wraps an
 * existing Java handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvozo.Popsigning
{
	/// <summary>
	/// Depicts the Key Pair generator for Diffie-Hellman implementation
	/// </summary>
	[global::Android.Runtime.Register("com/talvozo/popsigning/DHKeyPairHelper", DoNotGenerateAcw = true)]
	public sealed class DHKeyPairHelper : global::Com.Talvozo.Popsigning.ASDKKeyPairHelper
	{
		/// <summary>
		/// Constants copied from Java fields of the registered names. Being C# const, their values
		/// are compiled into each caller, so a change on the Java side reaches C# callers only when
		/// they are rebuilt.
		/// </summary>
		[Register ("ALGORITHM_AES_128_CBC")]
		public const string AlgorithmAes128Cbc = "aes-128-cbc";

		[Register ("ALGORITHM_AES_192_CBC")]
		public const string AlgorithmAes192Cbc = "aes-192-cbc";

		[Register ("ALGORITHM_AES_256_CBC")]
		public const string AlgorithmAes256Cbc = "aes-256-cbc";

		/// <summary>
		/// Same const rule as above: these values are fixed in the caller at build time.
		/// </summary>
		[Register ("KEY_ENCODING_BASE64")]
		public const string KeyEncodingBase64 = "BASE64";

		[Register ("KEY_ENCODING_HEX")]
		public const string KeyEncodingHex = "HEX";

		[Register ("KEY_ENCODING_NODE_JS_COMPATIBLE")]
		public const string KeyEncodingNodeJsCompatible = "NODE_JS_COMPATIBLE";

		[Register ("INSTANCE")]
		public static DHKeyPairHelper Instance {
			// Each read fetches the Java static field again through JNI; nothing is cached on the
			// C# side.
			get {
				const string __id = "INSTANCE.Lcom/talvozo/popsigning/DHKeyPairHelper;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns it.
				return global::Java.Lang.Object.GetObject<DHKeyPairHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle taken from the shared member table, for other code in the same
		/// assembly that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		internal DHKeyPairHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Obsolete ("deprecated")]
		public unsafe global::Java.Security.KeyPair KeyPair {
			[Register ("getKeyPair", "()Ljava/security/KeyPair;", "")]
			get {
				const string __id = "getKeyPair.()Ljava/security/KeyPair;";
				// Nonvirtual invocation calls exactly this class's Java method with no dispatch to
				// overrides; the null argument pointer matches the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Security.KeyPair KeyPairFromEncryptedSP {
			[Register ("getKeyPairFromEncryptedSP", "()Ljava/security/KeyPair;", "")]
			get {
				const string __id = "getKeyPairFromEncryptedSP.()Ljava/security/KeyPair;";
				// Same pattern as KeyPair but calls a different Java getter; each read makes a new
				// JNI call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("clearAllKeyPair", "()V", "")]
		public unsafe void ClearAllKeyPair ()
		{
			const string __id = "clearAllKeyPair.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("clearDHKeyPair", "()V", "")]
		public unsafe void ClearDHKeyPair ()
		{
			const string __id = "clearDHKeyPair.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("decodeDHPublicKey", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/crypto/interfaces/DHPublicKey;", "")]
		public unsafe global::Javax.Crypto.Interfaces.IDHPublicKey DecodeDHPublicKey (string keyString, string keyEncoding)
		{
			const string __id = "decodeDHPublicKey.(Ljava/lang/String;Ljava/lang/String;)Ljavax/crypto/interfaces/DHPublicKey;";
			// Both strings become Java local references that this method owns and must delete.
			IntPtr native_keyString = JNIEnv.NewString (keyString);
			IntPtr native_keyEncoding = JNIEnv.NewString (keyEncoding);
			// The finally block deletes both local references even when the Java call throws, so
			// repeated failing calls don't use up the local reference table.
			try {
				// Argument order must follow the Java descriptor: keyString first, keyEncoding
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyString);
				__args [1] = new JniArgumentValue (native_keyEncoding);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the interface type IDHPublicKey, taking over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Interfaces.IDHPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyString);
				JNIEnv.DeleteLocalRef (native_keyEncoding);
			}
		}

		[Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("dumpSecureStorage", "()V", "")]
		public unsafe void DumpSecureStorage ()
		{
			const string __id = "dumpSecureStorage.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("encodeDHPublicKey", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string EncodeDHPublicKey (string keyEncoding)
		{
			const string __id = "encodeDHPublicKey.(Ljava/lang/String;)Ljava/lang/String;";
			// Created before the try so the finally block always has a valid handle to delete.
			IntPtr native_keyEncoding = JNIEnv.NewString (keyEncoding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyEncoding);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString turns the Java string into a .NET string and, through
				// TransferLocalRef, releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyEncoding);
			}
		}

		/// <summary>
		/// Three overloads share the Java name and differ only in descriptor, so each __id string
		/// must match its Java signature exactly for the right method to be found.
		/// </summary>
		[Register ("generateNewDeviceKeys", "()Ljava/security/KeyPair;", "")]
		public unsafe global::Java.Security.KeyPair GenerateNewDeviceKeys ()
		{
			const string __id = "generateNewDeviceKeys.()Ljava/security/KeyPair;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Obsolete ("deprecated")]
		[Register ("generateNewDeviceKeys", "(Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public unsafe global::Java.Security.KeyPair GenerateNewDeviceKeys (string @alias)
		{
			const string __id = "generateNewDeviceKeys.(Ljava/lang/String;)Ljava/security/KeyPair;";
			// Same ownership rule as the other string arguments: converted here, deleted in
			// finally.
			IntPtr native_alias = JNIEnv.NewString (@alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		[Register ("generateNewDeviceKeys", "(Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public unsafe global::Java.Security.KeyPair GenerateNewDeviceKeys (string @alias, string sharedSecret)
		{
			const string __id = "generateNewDeviceKeys.(Ljava/lang/String;Ljava/lang/String;)Ljava/security/KeyPair;";
			IntPtr native_alias = JNIEnv.NewString (@alias);
			IntPtr native_sharedSecret = JNIEnv.NewString (sharedSecret);
			try {
				// alias goes first and sharedSecret second, matching the descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alias);
				__args [1] = new JniArgumentValue (native_sharedSecret);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
				JNIEnv.DeleteLocalRef (native_sharedSecret);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("getKeyPair", "(Ljava/lang/String;)Ljava/security/KeyPair;", "")]
		public unsafe global::Java.Security.KeyPair GetKeyPair (string @alias)
		{
			const string __id = "getKeyPair.(Ljava/lang/String;)Ljava/security/KeyPair;";
			IntPtr native_alias = JNIEnv.NewString (@alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Returns a wrapped KeyPair whose local reference the wrapper now owns.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		[Register ("keyBitSizeByAlgo", "(Ljava/lang/String;)I", "")]
		public unsafe int KeyBitSizeByAlgo (string algo)
		{
			const string __id = "keyBitSizeByAlgo.(Ljava/lang/String;)I";
			IntPtr native_algo = JNIEnv.NewString (algo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algo);
				// An int result needs no wrapping and no reference release; it is returned
				// straight from the JNI call.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				// Only the argument string's local reference needs deleting here.
				JNIEnv.DeleteLocalRef (native_algo);
			}
		}

		[Register ("migrateDefaultKeys", "(Lcom/talvozo/popsigning/SecureStorage;)V", "")]
		public unsafe void MigrateDefaultKeys (global::Com.Talvozo.Popsigning.SecureStorage secureStorage)
		{
			const string __id = "migrateDefaultKeys.(Lcom/talvozo/popsigning/SecureStorage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null secureStorage becomes IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue (secureStorage == null ? IntPtr.Zero : secureStorage.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the wrapper from being collected, and its handle from being
				// released, while Java is still using that handle during the call.
				GC.KeepAlive (secureStorage);
			}
		}

		[Register ("wipeSecureStorage", "()V", "")]
		public unsafe void WipeSecureStorage ()
		{
			const string __id = "wipeSecureStorage.()V";
			// Like every no-argument void member here, it passes a null argument pointer and
			// returns nothing.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Built once per type from the Java class name and the managed type. Every member looks up
		/// its Java field or method through this table by __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/popsigning/DHKeyPairHelper", typeof (DHKeyPairHelper));
	}
}
