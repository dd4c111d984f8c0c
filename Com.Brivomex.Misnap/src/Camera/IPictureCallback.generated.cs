/*
 * Lets managed code call a Java object that implements the picture callback interface, and lets
 * Java calls on that interface reach a managed implementation. The wrapper checks the handle's
 * type, pins its class for method lookups, and caches the method ID and the callback delegate. The
 * one method passes a byte array in both directions and copies the contents back after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera {
	
	
	/// <java-name>com/brivomex/misnap/camera/PictureCallback</java-name>
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/PictureCallback", DoNotGenerateAcw=true)]
	internal class IPictureCallbackInvoker : global::Java.Lang.Object, IPictureCallback {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for the method lookup and
		/// freed in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;
		
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates an IPictureCallback instance</summary>
		/// <returns>Java.Lang.Object instance which is guaranteed to implement IPictureCallback</returns>
		/// <param name='handle'>Java.Lang.Object instance handle</param>
		/// <param name='transfer'>Transfer of the handle</param>
		public static IPictureCallback? GetObject (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<IPictureCallback> (handle, transfer);

		/// <summary>
		/// Static because it runs before construction finishes; it throws InvalidCastException
		/// naming the actual class when the object does not implement the callback interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (JNIEnv.IsInstanceOf (handle, java_class_ref) == false)
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.brivomex.misnap.camera.PictureCallback'.");
			return handle;
		}

		/// <summary>
		/// Zeroes class_ref after deleting it, so a repeated Dispose does not free it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class's local reference to a global one so it stays valid across calls,
		/// then frees the local one.
		/// </summary>
		public IPictureCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPictureTaken_arrayB;
		static Delegate GetOnPictureTaken_arrayBHandler ()
		{
			if (cb_onPictureTaken_arrayB == null)
				cb_onPictureTaken_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPictureTaken_arrayB);
			return cb_onPictureTaken_arrayB;
		}

		/// <summary>
		/// Java's byte array is copied into a managed array, and after the handler returns the
		/// managed contents are copied back, so the handler's edits reach the Java array; a null
		/// Java array skips the copy-back and reaches the handler as null despite the !.
		/// </summary>
		static void n_OnPictureTaken_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.IPictureCallback __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPictureCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnPictureTaken (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_onPictureTaken_arrayB;
		/// <summary>
		/// Builds a new Java array from p0, calls onPictureTaken with it, then copies the Java
		/// contents back into p0 and frees the local reference; for example, if Java changes
		/// {1,2,3} to {9,2,3}, p0 reads {9,2,3} afterwards.
		/// </summary>
		public unsafe void OnPictureTaken (byte[] p0)
		{
			if (id_onPictureTaken_arrayB == IntPtr.Zero)
				id_onPictureTaken_arrayB = JNIEnv.GetMethodID (class_ref, "onPictureTaken", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onPictureTaken_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java callback interface name to this invoker type, supplying java_class_ref
		/// and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/PictureCallback", typeof (IPictureCallbackInvoker));
	}
}
