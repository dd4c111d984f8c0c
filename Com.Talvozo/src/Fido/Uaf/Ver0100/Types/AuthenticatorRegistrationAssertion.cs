/*
 * Wraps an existing Java object so managed code can read and write its four public instance fields
 * directly over JNI, without calling any Java method. Each accessor looks its field up in the
 * shared static _members table by a key, converts between a JNI reference and a managed string or
 * IList, and releases any local reference it created. Strings go through JNIEnv and lists through
 * JavaList. The one constructor here only wraps a Java object that already exists; it does not
 * create one.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fido.Uaf.Ver0100.Types
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorRegistrationAssertion']"
	[global::Android.Runtime.Register("com/fido/uaf/ver0100/types/AuthenticatorRegistrationAssertion", DoNotGenerateAcw = true)]
	public partial class AuthenticatorRegistrationAssertion : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorRegistrationAssertion']/field[@name='assertion']"
		[Register ("assertion")]
		public unsafe string? Assertion {
			get {
				// The key joins the Java field name and its JNI type descriptor after a dot; both
				// must match the Java class exactly or the lookup fails at run time.
				const string __id = "assertion.Ljava/lang/String;";
				// GetObjectValue hands back a local reference to the string the field holds.
				// TransferLocalRef lets GetString copy it into a managed string and then delete
				// that reference. A null field yields null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "assertion.Ljava/lang/String;";
				// NewString creates a Java string as a local reference. A null value gives a zero
				// handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// This runs in finally, so the local reference is freed even when SetValue
					// throws. The field keeps its own reference to the string, so deleting this
					// one leaves the stored value in place.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorRegistrationAssertion']/field[@name='assertionScheme']"
		[Register ("assertionScheme")]
		public unsafe string? AssertionScheme {
			get {
				const string __id = "assertionScheme.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// This uses the same ownership hand-off as the Assertion getter: the local
				// reference is consumed by the conversion.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "assertionScheme.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorRegistrationAssertion']/field[@name='exts']"
		[Register ("exts")]
		public unsafe global::System.Collections.IList? Exts {
			get {
				const string __id = "exts.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle wraps the returned java.util.List local reference as a managed
				// IList and takes ownership of that reference. A null field yields null.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "exts.Ljava/util/List;";
				// ToLocalJniHandle produces a local reference to a Java list for the managed
				// value. The finally block below deletes it once SetValue has stored it in the
				// field.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='AuthenticatorRegistrationAssertion']/field[@name='tcDisplayPNGCharacteristics']"
		[Register ("tcDisplayPNGCharacteristics")]
		public unsafe global::System.Collections.IList? TcDisplayPNGCharacteristics {
			get {
				const string __id = "tcDisplayPNGCharacteristics.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "tcDisplayPNGCharacteristics.Ljava/util/List;";
				// This follows the same pattern as Exts: a local list reference exists only for
				// the length of the SetValue call.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. Every field access in this
		/// class, the class handle and the overrides below read from this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fido/uaf/ver0100/types/AuthenticatorRegistrationAssertion", typeof (AuthenticatorRegistrationAssertion));

		/// <summary>
		/// This is the raw handle of the Java class object. The new modifier hides the inherited
		/// member of the same name, so code that goes through this type gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass reports the Java class handle and ThresholdType reports the managed type
		/// bound to it. Both values come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called with a Java object that already exists. The transfer argument decides whether
		/// this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected AuthenticatorRegistrationAssertion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
