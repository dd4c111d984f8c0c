/*
 * Lets managed code call toJSON on a Java object implementing the JSONConvertible interface, and
 * lets Java call toJSON on a managed implementation. The constructor rejects handles of other
 * types, then holds a global reference to the object's concrete class. ToJSON looks up its method
 * ID on that class once, calls it and copies the Java string into a managed one. Dispose frees the
 * class reference. n_ToJSON goes the other way, finding the managed object and returning its
 * result as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Utils {
	// Wraps a Java object that implements com.talvozo.commonssdk.utils.JSONConvertible.
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/utils/JSONConvertible", DoNotGenerateAcw=true)]
	internal class IJSONConvertibleInvoker : global::Java.Lang.Object, global::Com.Talvozo.Commonssdk.Utils.IJSONConvertible {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/utils/JSONConvertible", typeof (IJSONConvertibleInvoker));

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
			// This returns the object's own runtime class, not the interface class that
			// java_class_ref resolves.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned by this instance: set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Talvozo.Commonssdk.Utils.IJSONConvertible GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Utils.IJSONConvertible> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so a handle of the wrong type throws
			// before the wrapper stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.commonssdk.utils.JSONConvertible"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field keeps a second Dispose from deleting the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJSONConvertibleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI call,
			// so it is promoted to a global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_toJSON;
#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
			return cb_toJSON;
		}

		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Utils.IJSONConvertible __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Utils.IJSONConvertible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJSON ());
		}
#pragma warning restore 0169

		IntPtr id_toJSON;
		public unsafe global::System.String ToJSON ()
		{
			// The method ID is resolved once per instance and stays valid while class_ref holds
			// the class.
			if (id_toJSON == IntPtr.Zero)
				id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Ljava/lang/String;");
			// TransferLocalRef makes GetString free the returned local reference after copying the
			// string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
		}

	}
}
