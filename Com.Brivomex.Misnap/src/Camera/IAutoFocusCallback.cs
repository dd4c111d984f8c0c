/*
 * Defines the managed form of a Java callback with one boolean-argument method, plus the invoker
 * that lets C# call a Java object implementing it. When Java hands over such an object with no
 * managed implementation, the invoker wraps it, checks its type, and keeps a global reference to
 * its class for method lookups. The static handler and n_ method carry calls from Java into a
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='AutoFocusCallback']"
	[Register ("com/brivomex/misnap/camera/AutoFocusCallback", "", "Com.Brivomex.Misnap.Camera.IAutoFocusCallbackInvoker")]
	public interface IAutoFocusCallback : global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='AutoFocusCallback']/method[@name='onAutoFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAutoFocus", "(Z)V", "GetOnAutoFocus_ZHandler:Com.Brivomex.Misnap.Camera.IAutoFocusCallbackInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		void OnAutoFocus (bool p0);

	}

	/// <summary>
	/// Named as the invoker by the interface's Register attribute. It is internal, so C# code
	/// reaches it only through the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/AutoFocusCallback", DoNotGenerateAcw=true)]
	internal class IAutoFocusCallbackInvoker : global::Java.Lang.Object, IAutoFocusCallback {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/AutoFocusCallback", typeof (IAutoFocusCallbackInvoker));

		static IntPtr java_class_ref {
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
			// Unlike java_class_ref, which names the interface, this is the runtime class of the
			// wrapped object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IAutoFocusCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAutoFocusCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle to an object whose class does not implement
		/// the callback throws InvalidCastException naming that object's class, and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.camera.AutoFocusCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips deleting the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutoFocusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference that lives as long as this wrapper, and the local one
			// is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAutoFocus_Z;
#pragma warning disable 0169
		static Delegate GetOnAutoFocus_ZHandler ()
		{
			if (cb_onAutoFocus_Z == null)
				cb_onAutoFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAutoFocus_Z);
			return cb_onAutoFocus_Z;
		}

		static void n_OnAutoFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoFocus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAutoFocus_Z;
		public unsafe void OnAutoFocus (bool p0)
		{
			// The method ID is looked up on the concrete class the first time and then cached per
			// instance.
			if (id_onAutoFocus_Z == IntPtr.Zero)
				id_onAutoFocus_Z = JNIEnv.GetMethodID (class_ref, "onAutoFocus", "(Z)V");
			// One JValue slot on the stack carries the boolean argument for the "(Z)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAutoFocus_Z, __args);
		}

	}
}
