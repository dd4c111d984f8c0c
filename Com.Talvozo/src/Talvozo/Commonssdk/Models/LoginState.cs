/*
 * Exposes a Java enum with four constants to managed code. Each static property reads its constant
 * from the Java class through the shared _members descriptor and wraps the reference it gets back.
 * ValueOf and Values call the Java enum's own lookup methods. Nothing is cached here beyond
 * _members, so every property read and every method call crosses JNI again. Managed code cannot
 * create instances; they only arrive from the Java side through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models
{
	/// <summary>
	/// DoNotGenerateAcw marks this as a wrapper over an existing Java class, so no Java-side
	/// wrapper class is produced for it. The registered name is what ties it to that class for JNI
	/// lookups.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/LoginState", DoNotGenerateAcw=true)]
	public sealed class LoginState : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("LOGGED_IN")]
		public static global::Com.Talvozo.Commonssdk.Models.LoginState LoggedIn {
			get {
				// The field key joins the Java field name to its JNI type signature. GetObject
				// takes over the local reference that the field read returns, so that reference is
				// released once it is wrapped. The other three constants follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (_members.StaticFields.GetObjectValue ("LOGGED_IN.Lcom/talvozo/commonssdk/models/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOGGED_IN_NOTME")]
		public static global::Com.Talvozo.Commonssdk.Models.LoginState LoggedInNotme {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (_members.StaticFields.GetObjectValue ("LOGGED_IN_NOTME.Lcom/talvozo/commonssdk/models/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOGGED_OUT")]
		public static global::Com.Talvozo.Commonssdk.Models.LoginState LoggedOut {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (_members.StaticFields.GetObjectValue ("LOGGED_OUT.Lcom/talvozo/commonssdk/models/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Talvozo.Commonssdk.Models.LoginState Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/talvozo/commonssdk/models/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java enum class, taken from _members, for code in this assembly
		/// that needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
		    Justification = "Instance member is invoked by the GC via RegisterNativeMembers().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// _members is created once per type from the Java class name. Every field and method
		/// lookup in this class is resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/models/LoginState", typeof (LoginState));

		/// <summary>
		/// Wraps an existing Java constant. The transfer value says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		internal LoginState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/commonssdk/models/LoginState;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Models.LoginState ValueOf (string? p0)
		{
			// A null name becomes a zero handle, which is a Java null. Java's enum valueOf rejects
			// null and any name that is not an exact constant name: "LOGGED_IN" is accepted, but
			// "LoggedIn" is rejected.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __gc_params = stackalloc JniArgumentValue[1];
				__gc_params [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvozo/commonssdk/models/LoginState;", __gc_params);
				// Java's valueOf either returns a constant or throws, which is why the result is
				// marked non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.LoginState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The Java string is a local reference created above, and it is freed whether the
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/talvozo/commonssdk/models/LoginState;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Models.LoginState[]? Values ()
		{
			// Java's values() returns a fresh array in declaration order on each call. GetArray
			// turns it into a managed array of wrappers and releases the local array reference.
			return (global::Com.Talvozo.Commonssdk.Models.LoginState[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvozo/commonssdk/models/LoginState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Commonssdk.Models.LoginState));
		}
	}
}
