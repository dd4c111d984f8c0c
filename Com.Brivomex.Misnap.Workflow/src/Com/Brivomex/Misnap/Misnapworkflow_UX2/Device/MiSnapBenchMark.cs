/*
 * Lets C# call the static isCameraSufficientForAutoCapture check of a Java class, passing an
 * Android Context, and create instances of that Java class. Both paths resolve their JNI class and
 * method IDs through one shared JniPeerMembers table built from the Java class name. The check
 * returns the Java boolean unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.device']/class[@name='MiSnapBenchMark']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/device/MiSnapBenchMark", DoNotGenerateAcw=true)]
	public class MiSnapBenchMark : global::Java.Lang.Object {
		/// <summary>
		/// Member table shared by every call in this class; the Java class name here must match the
		/// Register attribute, or method and constructor lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/device/MiSnapBenchMark", typeof (MiSnapBenchMark));

		/// <summary>
		/// Raw JNI class handle, read from the shared table; 'new' hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected MiSnapBenchMark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.device']/class[@name='MiSnapBenchMark']/method[@name='isCameraSufficientForAutoCapture' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isCameraSufficientForAutoCapture", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsCameraSufficientForAutoCapture (global::Android.Content.Context context)
		{
			// The ID joins the Java method name and its JNI signature, one Context in and a
			// boolean out; both must match the Register attribute above.
			const string __id = "isCameraSufficientForAutoCapture.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper reachable until the call returns, so garbage
				// collection cannot release its handle while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.device']/class[@name='MiSnapBenchMark']/constructor[@name='MiSnapBenchMark' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MiSnapBenchMark () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, creating another one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create its own Java counterpart
				// instead of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
