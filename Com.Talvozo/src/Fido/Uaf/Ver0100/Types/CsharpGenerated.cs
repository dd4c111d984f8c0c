/*
 * Managed wrappers let C# code use three Java classes, AuthenticatorSignAssertion, ChannelBinding
 * and DeregisterAuthenticator, through JNI. Each wrapper holds a Java object reference. Its
 * properties read and write the Java object's public fields by looking them up as a field name
 * plus a JNI type signature in the static _members table of that class. The ChannelBinding and
 * DeregisterAuthenticator constructors create the Java instance in three steps:
 * StartCreateInstance, then SetHandle, then FinishCreateInstance. Each temporary JNI local
 * reference made while converting values is released in a finally block. Warning 1591, about
 * missing XML documentation, is turned off here for these public members and restored at the end.
 */
#pragma warning disable 1591

namespace Com.Fido.Uaf.Ver0100.Types {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorSignAssertion']"
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/types/AuthenticatorSignAssertion", DoNotGenerateAcw=true)]
	public class AuthenticatorSignAssertion : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorSignAssertion']/field[@name='assertion']"
		[global::Android.Runtime.Register ("assertion")]
		public string Assertion {
			// The field key "assertion.Ljava/lang/String;" is the Java field name, then a dot,
			// then its JNI type signature, and it must match the Java class exactly.
			// GetObjectValue returns a local reference, and TransferLocalRef lets GetString take
			// ownership of it while converting the Java string to a managed string.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("assertion.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// NewString makes a fresh Java string as a local reference, and SetValue stores it
			// into the field. The finally block then frees that local reference even if SetValue
			// throws, so repeated sets do not fill the JNI local reference table.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("assertion.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorSignAssertion']/field[@name='assertionScheme']"
		[global::Android.Runtime.Register ("assertionScheme")]
		public string AssertionScheme {
			// Works the same way as Assertion, but uses the assertionScheme key with the same
			// String signature.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("assertionScheme.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Each set creates a new Java string and releases its local reference afterwards, as
			// the Assertion setter does.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("assertionScheme.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorSignAssertion']/field[@name='exts']"
		[global::Android.Runtime.Register ("exts")]
		public global::System.Collections.IList Exts {
			// The field has the Java type java.util.List, so JavaList.FromJniHandle wraps it as a
			// non-generic IList. TransferLocalRef passes ownership of the local reference to that
			// wrapper.
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("exts.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle produces a local reference to a Java list for the given IList. It
			// is stored in the exts field and then deleted in finally, the same pattern used for
			// the string fields.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("exts.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// The new modifier hides the base member of the same name. It returns this binding's Java
		/// class handle, which is taken from _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the runtime this type's _members, so that base Java.Lang.Object code resolves
		/// fields and methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Reports this binding's Java class handle to the base Object. The value comes from the
		/// same _members entry as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Reports the managed type registered with _members, which is AuthenticatorSignAssertion,
		/// to the base Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This class has only this constructor, so instances come from wrapping an existing Java
		/// reference. The transfer argument tells the base class whether it takes ownership of
		/// javaReference.
		/// </summary>
		protected AuthenticatorSignAssertion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name is a slash-separated path and must match the Java class. Every field
		/// key used by the properties above is resolved against this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fido/uaf/ver0100/types/AuthenticatorSignAssertion", typeof (AuthenticatorSignAssertion));
	}
}

namespace Com.Fido.Uaf.Ver0100.Types {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']"
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/types/ChannelBinding", DoNotGenerateAcw=true)]
	public class ChannelBinding : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']/field[@name='cid_pubkey']"
		[global::Android.Runtime.Register ("cid_pubkey")]
		public string CidPubkey {
			// Reads the cid_pubkey field with the same lookup key format and local-reference
			// ownership transfer used by the other getters.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("cid_pubkey.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Like the other string setters, this creates a temporary Java string, stores it, and
			// releases the local reference in finally.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cid_pubkey.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']/field[@name='serverEndPoint']"
		[global::Android.Runtime.Register ("serverEndPoint")]
		public string ServerEndPoint {
			// Uses the serverEndPoint field key. The spelling and case must match the Java field
			// name exactly, or the lookup will not find it.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("serverEndPoint.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("serverEndPoint.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']/field[@name='tlsServerCertificate']"
		[global::Android.Runtime.Register ("tlsServerCertificate")]
		public string TlsServerCertificate {
			// Reads tlsServerCertificate as a Java String converted to a managed string. No
			// decoding happens here.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("tlsServerCertificate.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("tlsServerCertificate.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']/field[@name='tlsUnique']"
		[global::Android.Runtime.Register ("tlsUnique")]
		public string TlsUnique {
			// Reads tlsUnique in the same way as the other String fields of ChannelBinding.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("tlsUnique.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("tlsUnique.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// This ChannelBinding member hides the base class_ref and returns the Java class handle
		/// held by _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Exposes _members so the base class looks up ChannelBinding's fields and constructors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Returns the same Java class handle as class_ref, for use by the base Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type paired with the Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ChannelBinding reference, and transfer decides whether this
		/// wrapper takes ownership of it.
		/// </summary>
		protected ChannelBinding (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']/constructor[@name='ChannelBinding' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChannelBinding () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this object, so the method
			// returns early and creates no second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor. GetType() passes the
			// runtime type, so a managed subclass is created as its own type and not as the base
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes ownership of the new local reference and binds it to this wrapper.
			// It must run before FinishCreateInstance, which works on this.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='ChannelBinding']/constructor[@name='ChannelBinding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ChannelBinding (string p0, string p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early for the same reason as the no-argument constructor, when a Java peer
			// is already attached.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Both handles start at zero before try, so the finally block can name them even if
			// the first NewString throws.
			global::System.IntPtr native_p0 = (global::System.IntPtr) 0;
			global::System.IntPtr native_p1 = (global::System.IntPtr) 0;
			try {
				native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				// The two argument slots are in the same order as the signature's two String
				// parameters, with p0 first. The memory is on the stack and lasts only for this
				// call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// This signature must match a constructor of the Java class. The arguments are
				// passed to both the start and the finish calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both Java strings are released here after construction, whether it succeeded or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fido/uaf/ver0100/types/ChannelBinding", typeof (ChannelBinding));
	}
}

namespace Com.Fido.Uaf.Ver0100.Types {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='DeregisterAuthenticator']"
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/types/DeregisterAuthenticator", DoNotGenerateAcw=true)]
	public class DeregisterAuthenticator : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='DeregisterAuthenticator']/field[@name='aaid']"
		[global::Android.Runtime.Register ("aaid")]
		public string Aaid {
			// Reads the aaid field, keyed by name and String signature, and converts it to a
			// managed string.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("aaid.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Each set creates a new Java string, stores it in aaid, and frees the temporary local
			// reference.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("aaid.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='DeregisterAuthenticator']/field[@name='keyID']"
		[global::Android.Runtime.Register ("keyID")]
		public string KeyID {
			// KeyID maps to the Java field keyID, and the key here must keep that exact case.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("keyID.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Follows the same create, store and release-in-finally sequence as the other string
			// setters.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("keyID.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Hides the base member and returns DeregisterAuthenticator's Java class handle from
		/// _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives the base class this type's _members table for field and constructor lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Same class handle as class_ref, reported to the base Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns DeregisterAuthenticator, the managed type registered in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer controls whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected DeregisterAuthenticator (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='DeregisterAuthenticator']/constructor[@name='DeregisterAuthenticator' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DeregisterAuthenticator (string p0, string p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound to this object.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Both start at zero, so the finally cleanup has defined values whatever step fails.
			global::System.IntPtr native_p0 = (global::System.IntPtr) 0;
			global::System.IntPtr native_p1 = (global::System.IntPtr) 0;
			try {
				native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				// p0 and p1 fill slots 0 and 1 in the order of the two String parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The signature picks the two-String Java constructor, and GetType() keeps a
				// subclass's own runtime type. SetHandle must follow before FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases both temporary strings after the Java constructor has run or failed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Every field key and the constructor signature in this class are resolved against this
		/// Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fido/uaf/ver0100/types/DeregisterAuthenticator", typeof (DeregisterAuthenticator));
	}
}

#pragma warning restore 1591
