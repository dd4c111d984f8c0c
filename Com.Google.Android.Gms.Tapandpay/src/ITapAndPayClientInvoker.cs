/*
 * Wraps a Java object that implements TapAndPayClient so managed code can call it through JNI, and
 * also provides native-callable entry points for calls in the other direction. The constructor
 * first checks the handle against the interface class and then keeps a global reference to the
 * object's concrete class. Each outgoing member looks up its method ID against that class on first
 * use, packs its arguments into a stack JValue block, calls through JNIEnv and wraps any returned
 * reference. Each n_ method takes a JNI call, finds the managed ITapAndPayClient for the Java
 * receiver, converts the arguments and forwards them to the same interface member; the matching
 * Get...Handler builds that delegate once and keeps it in a static field. Method IDs are cached
 * per instance, while delegates and the peer-member table are shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {
	/// <summary>
	/// Binds this managed type to the Java name com/google/android/gms/tapandpay/TapAndPayClient.
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being emitted, so this class only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw=true)]
	internal class ITapAndPayClientInvoker : global::Java.Lang.Object, global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object, not to the interface.
		/// It is set in the constructor and released in Dispose. Every GetMethodID call below
		/// resolves against it, so method IDs come from the concrete implementing class.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the Java interface class, resolved through the static _members table. Validate
		/// uses it before any instance field exists. This works because _members is a static
		/// readonly field, so it is initialised before any static member is read.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static table shared by all instances instead of building one per
			// object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class reference captured in the constructor. After Dispose has
			// run, this is IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type stored in _members, which the field initialiser sets
			// to ITapAndPayClientInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed ITapAndPayClient for a raw handle. transfer states whether the
		/// caller hands its reference over (TransferLocalRef) or keeps it (DoNotTransfer). Passing
		/// the wrong mode either leaks the reference or releases one the caller still uses.
		/// </summary>
		public static global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, before any field of this instance is set,
		/// so it can use only static state. If the object is not an instance of TapAndPayClient, it
		/// throws InvalidCastException naming both classes and the base never receives the handle.
		/// A passing handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			// IsInstanceOf also accepts objects of any class that implements the interface, which
			// is why class_ref is later taken from the object itself.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tapandpay.TapAndPayClient"));
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's own global class reference, then lets the base class release the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check means a second Dispose skips DeleteGlobalRef instead of deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Called only after class_ref has been cleared, so the base disposal is the last step
			// and sees the object handle it owns.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base stores Handle with the given ownership. Only after
		/// that can the body ask the object for its class.
		/// </summary>
		public ITapAndPayClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so it stays valid across later calls and threads for
			// the life of this wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is not needed once the global exists. Deleting it stops the JNI local
			// reference table from filling when many wrappers are created in one frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate wrapping n_GetActiveWalletId. It is built on first request and shared by all
		/// instances because the field is static.
		/// </summary>
		static Delegate cb_getActiveWalletId;
		/// <summary>
		/// Method ID of getActiveWalletId, with IntPtr.Zero meaning it has not been looked up yet.
		/// Because it is an instance field, each wrapper does its own first lookup against its own
		/// class_ref.
		/// </summary>
		IntPtr id_getActiveWalletId;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetActiveWalletId with JNINativeWrapper.CreateDelegate on first call and then
		/// reuses it. The Func&lt;IntPtr, IntPtr, IntPtr&gt; shape is the JNI environment pointer,
		/// the receiver and an object return.
		/// </summary>
		static Delegate GetGetActiveWalletIdHandler ()
		{
			if (cb_getActiveWalletId == null)
				cb_getActiveWalletId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveWalletId);
			return cb_getActiveWalletId;
		}

		/// <summary>
		/// Handles a JNI call of getActiveWalletId. It finds or creates the managed
		/// ITapAndPayClient for native__this, reads ActiveWalletId, and hands the result back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetActiveWalletId (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the receiver reference belongs to the calling JNI frame.
			// The null-forgiving ! only silences the nullable warning and performs no check.
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a reference of its own, separate from the one
			// the managed Task holds.
			return JNIEnv.ToLocalJniHandle (__this.ActiveWalletId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getActiveWalletId(). Its descriptor ()Lcom/google/android/gms/tasks/Task;
		/// means no arguments and a Task result, so no JValue block is allocated.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task ActiveWalletId {
			get {
				if (id_getActiveWalletId == IntPtr.Zero)
					id_getActiveWalletId = JNIEnv.GetMethodID (class_ref, "getActiveWalletId", "()Lcom/google/android/gms/tasks/Task;");
				// TransferLocalRef gives the returned local reference to the new Task wrapper,
				// which takes ownership of it, so no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getActiveWalletId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate for n_GetEnvironment, created once by GetGetEnvironmentHandler using the
		/// same pattern as cb_getActiveWalletId.
		/// </summary>
		static Delegate cb_getEnvironment;
		/// <summary>
		/// Per-instance cache for the getEnvironment method ID; zero until the first Environment
		/// read.
		/// </summary>
		IntPtr id_getEnvironment;
#pragma warning disable 0169
		static Delegate GetGetEnvironmentHandler ()
		{
			if (cb_getEnvironment == null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnvironment);
			return cb_getEnvironment;
		}

		/// <summary>
		/// Forwards a JNI getEnvironment call to the managed Environment property and returns the
		/// Task as a fresh local reference.
		/// </summary>
		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Environment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getEnvironment(), which takes no arguments. The Task comes back wrapped and
		/// owns its local reference, as in ActiveWalletId.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task Environment {
			get {
				if (id_getEnvironment == IntPtr.Zero)
					id_getEnvironment = JNIEnv.GetMethodID (class_ref, "getEnvironment", "()Lcom/google/android/gms/tasks/Task;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getEnvironment), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate for n_GetStableHardwareId, shared by all instances and built on first
		/// request.
		/// </summary>
		static Delegate cb_getStableHardwareId;
		IntPtr id_getStableHardwareId;
#pragma warning disable 0169
		static Delegate GetGetStableHardwareIdHandler ()
		{
			if (cb_getStableHardwareId == null)
				cb_getStableHardwareId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStableHardwareId);
			return cb_getStableHardwareId;
		}

		/// <summary>
		/// Forwards a JNI getStableHardwareId call to the StableHardwareId property of the managed
		/// peer for native__this.
		/// </summary>
		static IntPtr n_GetStableHardwareId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StableHardwareId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getStableHardwareId() with no arguments and wraps the returned Task, which
		/// takes over the local reference.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task StableHardwareId {
			get {
				if (id_getStableHardwareId == IntPtr.Zero)
					id_getStableHardwareId = JNIEnv.GetMethodID (class_ref, "getStableHardwareId", "()Lcom/google/android/gms/tasks/Task;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getStableHardwareId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate for the createPushProvisionSession callback. Its Func&lt;IntPtr, IntPtr,
		/// IntPtr, IntPtr&gt; shape is environment, receiver, request object and Task return.
		/// </summary>
		static Delegate cb_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_;
		IntPtr id_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_;
#pragma warning disable 0169
		static Delegate GetCreatePushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_Handler ()
		{
			if (cb_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_ == null)
				cb_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_);
			return cb_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_;
		}

		/// <summary>
		/// The request arrives as a JNI reference owned by the caller, so it is wrapped with
		/// DoNotTransfer before being passed to the managed CreatePushProvisionSession.
		/// </summary>
		static IntPtr n_CreatePushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePushProvisionSession (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor
		/// (Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;)Lcom/google/android/gms/tasks/Task;
		/// takes one object and returns a Task, so exactly one JValue slot is needed.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task CreatePushProvisionSession (global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest? p0)
		{
			if (id_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_ == IntPtr.Zero)
				id_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_ = JNIEnv.GetMethodID (class_ref, "createPushProvisionSession", "(Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;)Lcom/google/android/gms/tasks/Task;");
			// stackalloc keeps the argument block on the stack only while this call runs. The slot
			// count must equal the parameter count in the descriptor, because JNI reads one jvalue
			// per declared parameter.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the request's JNI handle. No new reference is created, so nothing has
			// to be deleted after the call.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_createPushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for the createWallet callback. It is an Action because the Java method
		/// returns void, and its last parameter is a plain int.
		/// </summary>
		static Delegate cb_createWallet_Landroid_app_Activity_I;
		IntPtr id_createWallet_Landroid_app_Activity_I;
#pragma warning disable 0169
		static Delegate GetCreateWallet_Landroid_app_Activity_IHandler ()
		{
			if (cb_createWallet_Landroid_app_Activity_I == null)
				cb_createWallet_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CreateWallet_Landroid_app_Activity_I);
			return cb_createWallet_Landroid_app_Activity_I;
		}

		/// <summary>
		/// Void callback: wraps the Activity reference without taking ownership, passes the int
		/// through unchanged, and returns nothing to Java.
		/// </summary>
		static void n_CreateWallet_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateWallet (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Landroid/app/Activity;I)V: slot 0 holds the Activity's handle and slot 1 the
		/// int, in that order. CallVoidMethod has no result to wrap.
		/// </summary>
		public unsafe void CreateWallet (global::Android.App.Activity? p0, int p1)
		{
			if (id_createWallet_Landroid_app_Activity_I == IntPtr.Zero)
				id_createWallet_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "createWallet", "(Landroid/app/Activity;I)V");
			// Two slots, one for each parameter in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_createWallet_Landroid_app_Activity_I, __args);
		}

		/// <summary>
		/// Static delegate for the getLinkingToken callback, which takes one Java string and
		/// returns a Task.
		/// </summary>
		static Delegate cb_getLinkingToken_Ljava_lang_String_;
		IntPtr id_getLinkingToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLinkingToken_Ljava_lang_String_Handler ()
		{
			if (cb_getLinkingToken_Ljava_lang_String_ == null)
				cb_getLinkingToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLinkingToken_Ljava_lang_String_);
			return cb_getLinkingToken_Ljava_lang_String_;
		}

		static IntPtr n_GetLinkingToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string reference is copied into a managed string. The ! suppresses the
			// nullable warning without testing for null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetLinkingToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike object arguments, a managed string has no JNI handle, so it must first be copied
		/// into a new Java string.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task GetLinkingToken (string? p0)
		{
			if (id_getLinkingToken_Ljava_lang_String_ == IntPtr.Zero)
				id_getLinkingToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLinkingToken", "(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;");
			// NewString creates a local reference that this method owns and must release itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is wrapped into __ret before the string is released, because the Java
			// call has to finish while native_p0 is still a valid reference.
			global::Android.Gms.Tasks.Task __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getLinkingToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary string. The Task holds its own reference, so deleting this
			// one does not affect the returned object.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static delegate for getTokenStatus. The int parameter arrives as a raw int and only the
		/// string needs conversion.
		/// </summary>
		static Delegate cb_getTokenStatus_ILjava_lang_String_;
		IntPtr id_getTokenStatus_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTokenStatus_ILjava_lang_String_Handler ()
		{
			if (cb_getTokenStatus_ILjava_lang_String_ == null)
				cb_getTokenStatus_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetTokenStatus_ILjava_lang_String_);
			return cb_getTokenStatus_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string p1 into managed form, passes the int p0 as is, and returns the
		/// managed GetTokenStatus result as a new local reference.
		/// </summary>
		static IntPtr n_GetTokenStatus_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetTokenStatus (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (ILjava/lang/String;)Lcom/google/android/gms/tasks/Task; puts p0 in slot 0
		/// and the string p1 in slot 1. For example, GetTokenStatus(3, "x") fills a two-slot block
		/// with 3 and the handle of a new Java string holding x.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task GetTokenStatus (int p0, string? p1)
		{
			if (id_getTokenStatus_ILjava_lang_String_ == IntPtr.Zero)
				id_getTokenStatus_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTokenStatus", "(ILjava/lang/String;)Lcom/google/android/gms/tasks/Task;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Android.Gms.Tasks.Task __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_getTokenStatus_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after __ret has been built, so the string stays valid for the whole
			// Java call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Static delegate for the isTokenized callback: one request object in, one Task out.
		/// </summary>
		static Delegate cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_;
		IntPtr id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_;
#pragma warning disable 0169
		static Delegate GetIsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_Handler ()
		{
			if (cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ == null)
				cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_);
			return cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_;
		}

		/// <summary>
		/// Wraps the IsTokenizedRequest reference without taking ownership and returns the managed
		/// IsTokenized Task to Java.
		/// </summary>
		static IntPtr n_IsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsTokenized (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// One-slot call with descriptor
		/// (Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;.
		/// No temporary references are created, so there is no cleanup step.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task IsTokenized (global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest? p0)
		{
			if (id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ == IntPtr.Zero)
				id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ = JNIEnv.GetMethodID (class_ref, "isTokenized", "(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for the listTokens callback, which takes no arguments.
		/// </summary>
		static Delegate cb_listTokens;
		IntPtr id_listTokens;
#pragma warning disable 0169
		static Delegate GetListTokensHandler ()
		{
			if (cb_listTokens == null)
				cb_listTokens = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListTokens);
			return cb_listTokens;
		}

		/// <summary>
		/// Forwards a JNI listTokens call to the managed ListTokens method and returns its Task as
		/// a local reference.
		/// </summary>
		static IntPtr n_ListTokens (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ListTokens ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java listTokens() with no arguments, so CallObjectMethod is used without an
		/// argument block.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task ListTokens ()
		{
			if (id_listTokens == IntPtr.Zero)
				id_listTokens = JNIEnv.GetMethodID (class_ref, "listTokens", "()Lcom/google/android/gms/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_listTokens), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for pushTokenize. Action&lt;IntPtr, IntPtr, IntPtr, IntPtr, int&gt; is
		/// environment, receiver, Activity, request and int, with no return value.
		/// </summary>
		static Delegate cb_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I;
		IntPtr id_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I;
#pragma warning disable 0169
		static Delegate GetPushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_IHandler ()
		{
			if (cb_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I == null)
				cb_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I);
			return cb_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I;
		}

		/// <summary>
		/// Wraps both object references with DoNotTransfer, since the Java caller still owns them,
		/// and forwards the int unchanged.
		/// </summary>
		static void n_PushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest? p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushTokenize (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor
		/// (Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V
		/// needs three slots: Activity, request and int, in that order.
		/// </summary>
		public unsafe void PushTokenize (global::Android.App.Activity? p0, global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest? p1, int p2)
		{
			if (id_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I == IntPtr.Zero)
				id_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I = JNIEnv.GetMethodID (class_ref, "pushTokenize", "(Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_pushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I, __args);
		}

		/// <summary>
		/// Static delegate for registerDataChangedListener. In the JVM name
		/// TapAndPay$DataChangedListener, the $ marks a nested type, which is bound here as
		/// TapAndPay.IDataChangedListener.
		/// </summary>
		static Delegate cb_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		IntPtr id_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
#pragma warning disable 0169
		static Delegate GetRegisterDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler ()
		{
			if (cb_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ == null)
				cb_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_);
			return cb_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		}

		/// <summary>
		/// Finds the managed IDataChangedListener for the Java reference and passes it to the
		/// managed RegisterDataChangedListener.
		/// </summary>
		static IntPtr n_RegisterDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterDataChangedListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// One-slot call passing the listener's JNI handle. Its Task result is wrapped and owns the
		/// returned local reference.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task RegisterDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener? p0)
		{
			if (id_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ == IntPtr.Zero)
				id_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ = JNIEnv.GetMethodID (class_ref, "registerDataChangedListener", "(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_registerDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for the removeDataChangedListener callback, with the same shape as the
		/// register delegate.
		/// </summary>
		static Delegate cb_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		IntPtr id_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler ()
		{
			if (cb_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ == null)
				cb_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_);
			return cb_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		}

		/// <summary>
		/// Mirrors the register callback: it wraps the listener reference and returns the managed
		/// RemoveDataChangedListener Task to Java.
		/// </summary>
		static IntPtr n_RemoveDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveDataChangedListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener's JNI handle in one slot and wraps the returned Task, exactly as
		/// RegisterDataChangedListener does.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task RemoveDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener? p0)
		{
			if (id_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ == IntPtr.Zero)
				id_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeDataChangedListener", "(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_removeDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for requestDeleteToken. Action&lt;IntPtr, IntPtr, IntPtr, IntPtr, int,
		/// int&gt; is environment, receiver, Activity, string and two ints.
		/// </summary>
		static Delegate cb_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II;
		IntPtr id_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetRequestDeleteToken_Landroid_app_Activity_Ljava_lang_String_IIHandler ()
		{
			if (cb_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II == null)
				cb_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_RequestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II);
			return cb_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts the Activity reference and the Java string, then passes both ints through to
		/// the managed RequestDeleteToken.
		/// </summary>
		static void n_RequestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestDeleteToken (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Four slots follow (Landroid/app/Activity;Ljava/lang/String;II)V: Activity handle, new
		/// Java string, then p2 and p3 in that order.
		/// </summary>
		public unsafe void RequestDeleteToken (global::Android.App.Activity? p0, string? p1, int p2, int p3)
		{
			if (id_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II == IntPtr.Zero)
				id_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "requestDeleteToken", "(Landroid/app/Activity;Ljava/lang/String;II)V");
			// Creates a Java copy of p1 that must live until CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestDeleteToken_Landroid_app_Activity_Ljava_lang_String_II, __args);
			// Released only after the call, for the same reason as in GetLinkingToken.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static delegate for requestSelectToken, with the same parameter shape as the
		/// requestDeleteToken delegate.
		/// </summary>
		static Delegate cb_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II;
		IntPtr id_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetRequestSelectToken_Landroid_app_Activity_Ljava_lang_String_IIHandler ()
		{
			if (cb_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II == null)
				cb_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_RequestSelectToken_Landroid_app_Activity_Ljava_lang_String_II);
			return cb_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts the Activity reference and the string, then forwards them with the two ints to
		/// the managed RequestSelectToken.
		/// </summary>
		static void n_RequestSelectToken_Landroid_app_Activity_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestSelectToken (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same four-slot layout as RequestDeleteToken, Activity, string, int, int, but against the
		/// Java method requestSelectToken.
		/// </summary>
		public unsafe void RequestSelectToken (global::Android.App.Activity? p0, string? p1, int p2, int p3)
		{
			if (id_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II == IntPtr.Zero)
				id_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "requestSelectToken", "(Landroid/app/Activity;Ljava/lang/String;II)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestSelectToken_Landroid_app_Activity_Ljava_lang_String_II, __args);
			// Frees the temporary Java string once the void call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static delegate for serverPushProvision: environment, receiver, Activity, request object
		/// and an int, with no return value.
		/// </summary>
		static Delegate cb_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I;
		IntPtr id_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I;
#pragma warning disable 0169
		static Delegate GetServerPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_IHandler ()
		{
			if (cb_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I == null)
				cb_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ServerPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I);
			return cb_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I;
		}

		/// <summary>
		/// Wraps the Activity and the ServerPushProvisionRequest without taking ownership and
		/// forwards the int unchanged.
		/// </summary>
		static void n_ServerPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest? p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ServerPushProvision (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three slots, matching
		/// (Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest;I)V.
		/// </summary>
		public unsafe void ServerPushProvision (global::Android.App.Activity? p0, global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest? p1, int p2)
		{
			if (id_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I == IntPtr.Zero)
				id_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I = JNIEnv.GetMethodID (class_ref, "serverPushProvision", "(Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_serverPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_I, __args);
		}

		/// <summary>
		/// Static delegate for tokenize, whose eight-parameter Action is environment, receiver,
		/// Activity, string, int, string, int and int.
		/// </summary>
		static Delegate cb_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II;
		IntPtr id_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetTokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_IIHandler ()
		{
			if (cb_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II == null)
				cb_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_Tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II);
			return cb_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II;
		}

		/// <summary>
		/// Converts the two Java strings native_p1 and native_p3 separately. The ints p2, p4 and p5
		/// need no conversion.
		/// </summary>
		static void n_Tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, int p5)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.Tokenize (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Six slots follow (Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V: 0
		/// Activity, 1 string p1, 2 int p2, 3 string p3, 4 int p4, 5 int p5. Swapping any two
		/// breaks the type order the descriptor requires.
		/// </summary>
		public unsafe void Tokenize (global::Android.App.Activity? p0, string? p1, int p2, string? p3, int p4, int p5)
		{
			if (id_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II == IntPtr.Zero)
				id_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "tokenize", "(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V");
			// Both strings are created before the call, so two local references are live while it
			// runs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (Handle, id_tokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II, __args);
			// Each temporary string is deleted separately after the void call returns.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Static delegate for the viewToken callback: one request object in, one Task out.
		/// </summary>
		static Delegate cb_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_;
		IntPtr id_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_;
#pragma warning disable 0169
		static Delegate GetViewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_Handler ()
		{
			if (cb_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_ == null)
				cb_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_);
			return cb_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_;
		}

		/// <summary>
		/// Wraps the ViewTokenRequest reference without taking ownership and returns the managed
		/// ViewToken Task as a new local reference.
		/// </summary>
		static IntPtr n_ViewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// One-slot call with descriptor
		/// (Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest;)Lcom/google/android/gms/tasks/Task;,
		/// following the same pattern as IsTokenized.
		/// </summary>
		public unsafe global::Android.Gms.Tasks.Task ViewToken (global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest? p0)
		{
			if (id_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_ == IntPtr.Zero)
				id_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_ = JNIEnv.GetMethodID (class_ref, "viewToken", "(Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest;)Lcom/google/android/gms/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod  (Handle, id_viewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for the getApiKey callback, with no arguments and an object return.
		/// </summary>
		static Delegate cb_getApiKey;
		IntPtr id_getApiKey;
#pragma warning disable 0169
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey == null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiKey);
			return cb_getApiKey;
		}

		/// <summary>
		/// Forwards a JNI getApiKey call to the managed ApiKey property and returns its handle to
		/// Java.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ApiKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other getters, this one returns an ApiKey object directly instead of a Task,
		/// as the descriptor ()Lcom/google/android/gms/common/api/internal/ApiKey; shows.
		/// </summary>
		public unsafe global::Android.Gms.Common.Api.Internal.ApiKey ApiKey {
			get {
				if (id_getApiKey == IntPtr.Zero)
					id_getApiKey = JNIEnv.GetMethodID (class_ref, "getApiKey", "()Lcom/google/android/gms/common/api/internal/ApiKey;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Api.Internal.ApiKey> (JNIEnv.CallObjectMethod  (Handle, id_getApiKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-member table for the Java type com/google/android/gms/tapandpay/TapAndPayClient,
		/// tied to this invoker type. java_class_ref, JniPeerMembers and ThresholdType all read it,
		/// and because it is static it is created once and shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayClient", typeof (ITapAndPayClientInvoker));
	}
}
