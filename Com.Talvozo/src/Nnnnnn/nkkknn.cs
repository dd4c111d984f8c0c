/*
 * Wraps an existing Java class so managed code can build it from a string, read and write two of
 * its instance fields, and call two of its parameterless methods. Every field and method access
 * goes through the static _members table, which finds members by JNI name plus type signature, so
 * each string literal must match the Java side exactly. The four int constants are copied into
 * callers at compile time rather than read from Java, and two of them hold the same value.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Nnnnnn {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this type, so the named Java
	/// class must already exist in the app.
	/// </summary>
	[Register ("nnnnnn/nkkknn", DoNotGenerateAcw=true)]
	public sealed class Nkkknn : Java.Lang.Object {
		[Register ("b04380438043804380438и0438")]
		public const int B04380438043804380438и0438 =  56320;

		[Register ("b0438ииии04380438")]
		public const int B0438ииии04380438 =  57344;

		[Register ("bи0438043804380438и0438")]
		public const int Bи0438043804380438и0438 =  55296;

		[Register ("bиииии04380438")]
		public const int Bиииии04380438 =  56320;

		[Register ("b04380438и04380438и0438")]
		public string B04380438и04380438и0438 {
			get {
				// TransferLocalRef lets GetString release the Java string's local reference once
				// it is copied, so repeated reads do not pile up local references.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b04380438и04380438и0438.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnistr = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b04380438и04380438и0438.Ljava/lang/String;", this, new JniObjectReference (jnistr, JniObjectReferenceType.Invalid));
				} finally {
					// Runs in finally so the new Java string's local reference is freed even if
					// setting the field throws.
					JNIEnv.DeleteLocalRef (jnistr);
				}
			}
		}

		[Register ("bии043804380438и0438")]
		public int Bии043804380438и0438 {
			get {
				return _members.InstanceFields.GetInt32Value ("bии043804380438и0438.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bии043804380438и0438.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "We know that the Java type inherits from Object.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists instead of creating one.
		/// </summary>
		internal Nkkknn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Nkkknn (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Attaching the new reference between the start and finish calls ties it to this
				// object before construction completes; TransferLocalRef gives this object
				// ownership of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[Register ("b0438и04380438043804380438", "()I", "")]
		public unsafe int B0438и04380438043804380438 ()
		{
			const string __id = "b0438и04380438043804380438.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}


		[Register ("bии04380438043804380438", "()Z", "")]
		public unsafe bool Bии04380438043804380438 ()
		{
			const string __id = "bии04380438043804380438.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Keyed by the JNI class name in the Register attribute; the two must stay in sync.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nnnnnn/nkkknn", typeof (Nkkknn));
	}
}
