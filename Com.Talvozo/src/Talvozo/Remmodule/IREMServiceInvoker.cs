/*
 * Lets managed code use a Java object that implements REMService, and lets Java call a managed
 * implementation of it. The constructor first checks the object's type, then keeps a global
 * reference to its runtime class. SendREMReport uses that class to look up and cache the
 * sendREMReport method ID, then calls it with two Java strings and a Context. In the other
 * direction, n_SendREMReport unpacks the JNI arguments, calls the managed SendREMReport and hands
 * back the Observable as a local handle. Dispose releases the class reference.
 */
using Android.Runtime;
using Java.Interop;
using ReactiveX;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Com.Talvozo.Remmodule {
	[Register ("com/talvozo/remmodule/REMService", DoNotGenerateAcw = true)]
	internal class IREMServiceInvoker : global::Java.Lang.Object, global::Com.Talvozo.Remmodule.IREMService {
		/// <summary>
		/// Global reference to the wrapped object's own class rather than the interface; owned by
		/// this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Talvozo.Remmodule.IREMService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.IREMService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle; a handle whose Java object does
			// not implement REMService is rejected, and the exception names its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.remmodule.REMService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IREMServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference stops being valid once the current native frame ends, so it is
			// promoted to a global one and the local copy freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Built on first use and cached for all instances; the cast fixes the native signature
			// Java calls through.
			if (cb_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_);
			return cb_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_;
		}

		static IntPtr n_SendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remJSONString, IntPtr native_context, IntPtr native_datToken)
		{
			// DoNotTransfer on each argument because Java still owns these references and the
			// wrappers must not free them.
			global::Com.Talvozo.Remmodule.IREMService __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Remmodule.IREMService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? remJSONString = JNIEnv.GetString (native_remJSONString, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? datToken = JNIEnv.GetString (native_datToken, JniHandleOwnership.DoNotTransfer);
			global::ReactiveX.Observable? __ret = __this.SendREMReport (remJSONString, context!, datToken);
			// Turns the managed Observable into a JNI local reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_;
		public unsafe global::ReactiveX.Observable? SendREMReport (string? remJSONString, global::Android.Content.Context? context, string? datToken)
		{
			// The method ID is looked up once per instance against this object's class, then
			// reused on later calls.
			if (id_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendREMReport", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/String;)Lio/reactivex/Observable;");
			IntPtr native_remJSONString = JNIEnv.NewString (remJSONString);
			IntPtr native_datToken = JNIEnv.NewString (datToken);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_remJSONString);
			// A null context reaches Java as a null reference.
			__args [1] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JValue (native_datToken);
			// TransferLocalRef lets the returned wrapper take over the local reference the call
			// produced.
			global::ReactiveX.Observable? __ret = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_sendREMReport_Ljava_lang_String_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the two Java strings made for this call now that Java has returned.
			JNIEnv.DeleteLocalRef (native_remJSONString);
			JNIEnv.DeleteLocalRef (native_datToken);
			return __ret;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/remmodule/REMService", typeof (IREMServiceInvoker));
	}
}
