/*
 * Gives C# access to a Java hashing helper. It offers a singleton instance, two static methods
 * (getHash and getHashWithBase64) that take an algorithm and a string and return a string, and a
 * nested Java enum with constants SHA1, SHA256, SHA384 and SHA512. Each constant reports its
 * algorithm name and digest size. Callers pick an algorithm from the enum's static properties,
 * ValueOf or Values, then pass it with the input text to one of the two hash methods. Each hash
 * call converts the C# text to a Java string, calls the static Java method and converts the
 * returned Java string back. The temporary input reference is freed whether the call succeeds or
 * throws.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Popsigning
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature']"
	[global::Android.Runtime.Register ("com/talvozo/popsigning/ShieldSignature", DoNotGenerateAcw=true)]
	public sealed class ShieldSignature : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Talvozo.Popsigning.ShieldSignature Instance {
			get {
				// Each read fetches the static INSTANCE field again and returns the managed peer
				// for it, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.ShieldSignature> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/talvozo/popsigning/ShieldSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature']/field[@name='UTF_8']"
		[Register ("UTF_8")]
		public const string Utf8 = "UTF-8";

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Shared member table for the outer class. The nested enum keeps its own table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/popsigning/ShieldSignature", typeof (ShieldSignature));
			
		internal static new IntPtr class_ref { 
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ShieldSignature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature']/method[@name='getHash' and count(parameter)=2 and parameter[1][@type='com.talvozo.popsigning.ShieldSignature.HashAlgorithm'] and parameter[2][@type='java.lang.String']]"
		[Register ("getHash", "(Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetHash (global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm? algorithm, string data)
		{
			// Local reference for the input text, released in the finally block.
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null algorithm is passed to Java as null rather than rejected here, so the
				// Java method decides what happens.
				__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHash.(Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				// Keeps the algorithm peer reachable until the Java call has returned, so its
				// handle cannot be collected while Java still reads it.
				GC.KeepAlive (algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature']/method[@name='getHashWithBase64' and count(parameter)=2 and parameter[1][@type='com.talvozo.popsigning.ShieldSignature.HashAlgorithm'] and parameter[2][@type='java.lang.String']]"
		[Register ("getHashWithBase64", "(Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetHashWithBase64 (global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm? algorithm, string data)
		{
			// Marshals the same way as GetHash; only the Java method invoked differs.
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHashWithBase64.(Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;Ljava/lang/String;)Ljava/lang/String;", __args);
				// The result comes back as a Java string and is released after conversion, as in
				// GetHash.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (algorithm);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']"
		[global::Android.Runtime.Register ("com/talvozo/popsigning/ShieldSignature$HashAlgorithm", DoNotGenerateAcw=true)]
		public sealed class HashAlgorithm : global::Java.Lang.Enum {

			/// <summary>
			/// Bound to the inner class name with $, the JNI form of a nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/popsigning/ShieldSignature$HashAlgorithm", typeof (HashAlgorithm));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/field[@name='SHA1']"
			[Register ("SHA1")]
			public static global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm Sha1 {
				get {
					// Java enum constants are single objects, so every read reaches the same Java
					// SHA1 object, even though each read fetches the static field afresh.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm> (_members.StaticFields.GetObjectValue ("SHA1.Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/field[@name='SHA256']"
			[Register ("SHA256")]
			public static global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm Sha256 {
				get {
					// Reads the SHA256 constant the same way as Sha1.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm> (_members.StaticFields.GetObjectValue ("SHA256.Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/field[@name='SHA384']"
			[Register ("SHA384")]
			public static global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm Sha384 {
				get {
					// Reads the SHA384 constant the same way as Sha1.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm> (_members.StaticFields.GetObjectValue ("SHA384.Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/field[@name='SHA512']"
			[Register ("SHA512")]
			public static global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm Sha512 {
				get {
					// Reads the SHA512 constant the same way as Sha1.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm> (_members.StaticFields.GetObjectValue ("SHA512.Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The enum is only reachable by wrapping existing references, so there is no public
			/// constructor.
			/// </summary>
			internal HashAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe string AlgorithmName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/method[@name='getAlgorithmName' and count(parameter)=0]"
				[Register ("getAlgorithmName", "()Ljava/lang/String;", "")]
				get {
					// Nonvirtual call to getAlgorithmName. The local reference to the result is
					// released after conversion.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAlgorithmName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe int DigestSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/method[@name='getDigestSize' and count(parameter)=0]"
				[Register ("getDigestSize", "()I", "")]
				get {
					// Returns the digest size as an int, exactly as the Java method reports it.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDigestSize.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;", "")]
			public static unsafe global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm ValueOf (string? p0)
			{
				// A Java enum's valueOf matches the exact constant name, such as SHA256, and
				// throws for a name that matches none. The local string reference is freed in
				// finally either way.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;", __args);
					// Takes over the local reference to the matching constant and returns its
					// managed peer.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/class[@name='ShieldSignature.HashAlgorithm']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;", "")]
			public static unsafe global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm[] Values ()
			{
				// Java's values() returns a new array on each call. GetArray turns each element
				// into a managed HashAlgorithm and releases the array reference.
				return (global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvozo/popsigning/ShieldSignature$HashAlgorithm;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Popsigning.ShieldSignature.HashAlgorithm));
			}

		}
	}
}
