/*
 * Wraps the Java class com.fido.uaf.ver0100.types.JwkKey, whose string fields crv, kty, x and y
 * are read and written directly through JNI field access rather than through methods. The class
 * declares only the protected constructor, so instances come from wrapping an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Fido.Uaf.Ver0100.Types
{
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/types/JwkKey", DoNotGenerateAcw=true)]
	public class JwkKey : global::Java.Lang.Object
	{

		/// <summary>
		/// Maps to the Java field crv, with no caching on the managed side.
		/// </summary>
		[Register ("crv")]
		public string? Crv {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef makes GetString
				// release it after copying the text.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("crv.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local string reference made for the write is released in the finally block,
				// even if the field write throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("crv.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps to the Java field kty, with the same conversion and release steps as Crv.
		/// </summary>
		[Register ("kty")]
		public string? Kty {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("kty.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("kty.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps to the Java field x, handled like Crv.
		/// </summary>
		[Register ("x")]
		public string? X {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("x.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("x.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps to the Java field y, handled like Crv.
		/// </summary>
		[Register ("y")]
		public string? Y {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("y.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("y.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static initialization finishes before any instance exists, so the properties above can
		/// use this table even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fido/uaf/ver0100/types/JwkKey", typeof (JwkKey));

		/// <summary>
		/// Returns the handle of the Java class JwkKey, not of an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java object, and transfer says whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected JwkKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
