/*
 * Lets managed code call a Java object that implements the TapAndPay interface, and lets Java call
 * back into a managed ITapAndPay implementation. For outgoing calls, each public method looks up a
 * JNI method ID on first use and caches it, using the object's runtime class reference. It packs
 * the arguments into a stack array of JValue, calls through JNIEnv, and wraps any returned
 * reference as a PendingResult. For incoming calls, static Get…Handler methods lazily build and
 * cache delegates to n_ methods. Those methods turn raw JNI handles into managed objects and
 * forward to the ITapAndPay found for the Java "this". The constructor must create class_ref
 * before any method ID lookup, and Dispose releases it.
 */
using System;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.App;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {
	/// <summary>
	/// Maps this class to the Java interface name for the runtime. DoNotGenerateAcw stops a Java
	/// callable wrapper from being produced, because the Java side already exists and this class
	/// only forwards calls to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPay", DoNotGenerateAcw=true)]
	internal class ITapAndPayInvoker : global::Java.Lang.Object, ITapAndPay {

		/// <summary>
		/// Resolves and caches the JNI class for the Java interface itself, once for the whole
		/// type. It also records the managed peer type returned by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/android/gms/tapandpay/TapAndPay", typeof (ITapAndPayInvoker));

		/// <summary>
		/// Holds the class of the interface, not of any concrete implementation. Validate uses it
		/// to check a handle before a wrapper is built around it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared member cache so the runtime finds this type's JNI metadata without
		/// another class lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points to the concrete runtime class of the wrapped object, not the interface class.
		/// This value is zero only before the constructor body runs or after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is ITapAndPayInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, created in the
		/// constructor and deleted in Dispose. Every GetMethodID call below resolves against this
		/// class, so method IDs match the actual implementation and not just the interface
		/// declaration.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper registered for the handle, or creates one. The transfer
		/// value decides whether the handle passed in is adopted, copied or left with the caller.
		/// </summary>
		public static Com.Google.Android.Gms.Tapandpay.ITapAndPay GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Tapandpay.ITapAndPay> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, before the wrapper takes ownership of the handle.
		/// A Java object that does not implement TapAndPay therefore causes an InvalidCastException
		/// naming its real class, instead of producing a wrapper whose later method lookups would
		/// fail.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tapandpay.TapAndPay"));
			return handle;
		}
		/// <summary>
		/// Deletes the class global reference at most once, because the field is zeroed after
		/// deletion and a second Dispose skips the delete. The base Dispose then runs and handles
		/// the instance's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets a partly built or already disposed instance pass through without
			// calling DeleteGlobalRef on a zero handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base-constructor argument, so Handle is known to
		/// implement TapAndPay by the time the body asks for its class.
		/// </summary>
		public ITapAndPayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only inside the current
			// JNI frame. It is promoted to a global reference for the object's lifetime, and the
			// local reference is then released so it does not pile up in the caller's frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate caches, one per Java method and shared by all instances. Each stays null
		/// until its Get…Handler method first runs, and holds the same delegate from then on.
		/// </summary>
		static Delegate cb_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I;
		static Delegate cb_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		static Delegate cb_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I;
		static Delegate cb_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		static Delegate cb_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II;
		static Delegate cb_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II;
		static Delegate cb_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the createWallet callback delegate on first request and returns the cached one
		/// afterwards. Its parameters follow the JNI call shape: environment pointer, Java "this",
		/// then the two object handles and the int request code.
		/// </summary>
		static Delegate GetCreateWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_IHandler ()
		{
			if (cb_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I == null)
				cb_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I);
			return cb_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I;
		}
		
		/// <summary>
		/// Receives raw handles from Java and wraps them with DoNotTransfer, because the references
		/// belong to the calling JNI frame and must not be released by the managed wrappers. It
		/// then forwards to the managed implementation found for the Java "this".
		/// </summary>
		static void n_CreateWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_activity, int requestCode)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.CreateWallet (googleApiClient, activity, requestCode);
		}

		/// <summary>
		/// Per-instance cache of the createWallet method ID. It stays zero until the first call and
		/// is then reused for every later call on this wrapper.
		/// </summary>
		IntPtr id_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I;
		/// <summary>
		/// Forwards to the Java createWallet method. A null googleApiClient or activity is passed
		/// as IntPtr.Zero, which JNI treats as a Java null. The order of the __args slots must
		/// follow the descriptor: slot 0 is GoogleApiClient, slot 1 is Activity and slot 2 is the
		/// int I.
		/// </summary>
		public unsafe void CreateWallet (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, int requestCode)
		{
			// The descriptor ends in V, so the Java method returns void, and CallVoidMethod below
			// must match that.
			if (id_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I == IntPtr.Zero)
				id_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "createWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;I)V");
			// stackalloc keeps the argument array off the managed heap. It stays valid until the
			// method returns, which covers the JNI call made from it.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [2] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_createWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_I, __args);
		}

		/// <summary>
		/// Same lazy caching as the createWallet handler. Here the delegate is a Func, because the
		/// Java method returns an object handle to its caller.
		/// </summary>
		static Delegate GetGetActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}
		
		/// <summary>
		/// Wraps the Java "this" and client, calls the managed implementation, and converts the
		/// returned PendingResult into a local JNI reference. That reference is what the Java
		/// caller receives as its return value.
		/// </summary>
		static IntPtr n_GetActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActiveWalletId (googleApiClient));
		}

		/// <summary>
		/// Cached method ID for getActiveWalletId, filled on the first call.
		/// </summary>
		IntPtr id_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Calls the Java getActiveWalletId with one object argument. The returned local reference
		/// is wrapped with TransferLocalRef, so the wrapper takes ownership of it and no
		/// DeleteLocalRef is needed here.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.PendingResult GetActiveWalletId (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient)
		{
			if (id_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getActiveWalletId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for getEnvironment. It has the same delegate shape as getActiveWalletId: three
		/// handles in and one handle out.
		/// </summary>
		static Delegate GetGetEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}
		
		/// <summary>
		/// Same marshaling as n_GetActiveWalletId, but it dispatches to GetEnvironment on the
		/// managed implementation.
		/// </summary>
		static IntPtr n_GetEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEnvironment (googleApiClient));
		}

		/// <summary>
		/// Cached method ID for getEnvironment, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Same call pattern as GetActiveWalletId. Only the Java method name in the lookup differs,
		/// and the descriptor is the same, with one GoogleApiClient in and a PendingResult out.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.PendingResult GetEnvironment (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient)
		{
			if (id_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getEnvironment", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for getStableHardwareId, built once and cached in its static field.
		/// </summary>
		static Delegate GetGetStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}
		
		/// <summary>
		/// Wraps the incoming handles without taking ownership and returns the managed result as a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_GetStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStableHardwareId (googleApiClient));
		}

		/// <summary>
		/// Cached method ID for getStableHardwareId.
		/// </summary>
		IntPtr id_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Single-argument Java call whose PendingResult reference is adopted through
		/// TransferLocalRef. It follows the same pattern as the other getter-style methods.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.PendingResult GetStableHardwareId (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient)
		{
			if (id_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getStableHardwareId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate carries an int between two IntPtr parameters, matching the descriptor order
		/// GoogleApiClient, I, String. Reordering the type arguments would mismatch the native
		/// signature.
		/// </summary>
		static Delegate GetGetTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_Handler ()
		{
			if (cb_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ == null)
				cb_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_);
			return cb_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		}
		
		/// <summary>
		/// The Java string handle is read into a managed string with DoNotTransfer, leaving the
		/// caller's reference alone. The tsp int passes straight through unchanged.
		/// </summary>
		static IntPtr n_GetTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, int tsp, IntPtr native_tokenReferenceId)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			string tokenReferenceId = JNIEnv.GetString (native_tokenReferenceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTokenStatus (googleApiClient, tsp, tokenReferenceId));
		}

		/// <summary>
		/// Cached method ID for getTokenStatus. In its descriptor the int comes before the string,
		/// unlike the request… methods below.
		/// </summary>
		IntPtr id_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		/// <summary>
		/// Creates a Java string for tokenReferenceId, calls getTokenStatus, wraps the returned
		/// PendingResult, and only then deletes the string's local reference.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.PendingResult GetTokenStatus (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, int tsp, string tokenReferenceId)
		{
			if (id_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ == IntPtr.Zero)
				id_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTokenStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// NewString returns a local reference that this method owns. It is released explicitly
			// after the call so that repeated calls from a long-lived managed thread do not
			// accumulate local references.
			IntPtr native_tokenReferenceId = JNIEnv.NewString (tokenReferenceId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue (tsp);
			__args [2] = new JValue (native_tokenReferenceId);
			// The result is kept in __ret so the string reference can be released after the
			// wrapper has taken ownership of the returned reference and before the method returns.
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tokenReferenceId);
			return __ret;
		}

		/// <summary>
		/// Handler for pushTokenize. Its delegate takes four handles (environment, this, client,
		/// activity) plus the request handle and one int.
		/// </summary>
		static Delegate GetPushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_IHandler ()
		{
			if (cb_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I == null)
				cb_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I);
			return cb_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I;
		}
		
		/// <summary>
		/// Wraps the PushTokenizeRequest handle as its managed binding type, like the client and
		/// activity, and forwards all four values in their Java order.
		/// </summary>
		static void n_PushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_activity, IntPtr native_request, int requestCode)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest request = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PushTokenize (googleApiClient, activity, request, requestCode);
		}

		/// <summary>
		/// Cached method ID for pushTokenize, whose descriptor has three object parameters and a
		/// trailing int.
		/// </summary>
		IntPtr id_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I;
		/// <summary>
		/// Forwards to Java pushTokenize with four arguments. Each object is passed by its handle,
		/// or IntPtr.Zero when null. No references are created here, so nothing needs releasing
		/// after the call.
		/// </summary>
		public unsafe void PushTokenize (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest request, int requestCode)
		{
			if (id_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I == IntPtr.Zero)
				id_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I = JNIEnv.GetMethodID (class_ref, "pushTokenize", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [2] = new JValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [3] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_pushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_I, __args);
		}

		/// <summary>
		/// Handler for registerDataChangedListener. It returns a Func because the Java method
		/// yields a PendingResult.
		/// </summary>
		static Delegate GetRegisterDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler ()
		{
			if (cb_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ == null)
				cb_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_);
			return cb_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		}
		
		/// <summary>
		/// The listener handle is wrapped as ITapAndPayDataChangedListener, the managed form of the
		/// nested Java interface, before the call is forwarded to the managed implementation.
		/// </summary>
		static IntPtr n_RegisterDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_dataChangedListener)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListener dataChangedListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListener> (native_dataChangedListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterDataChangedListener (googleApiClient, dataChangedListener));
		}

		/// <summary>
		/// Cached method ID for registerDataChangedListener.
		/// </summary>
		IntPtr id_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_;
		public unsafe global::Android.Gms.Common.Apis.PendingResult RegisterDataChangedListener (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListener dataChangedListener)
		{
			if (id_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ == IntPtr.Zero)
				id_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_ = JNIEnv.GetMethodID (class_ref, "registerDataChangedListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/common/api/PendingResult;");
			// Two object slots: the client, and the listener's Java handle. The listener is cast
			// to Java.Lang.Object to read Handle, so it must be a Java-backed object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue ((dataChangedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataChangedListener).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_registerDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRequestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_IIHandler ()
		{
			if (cb_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II == null)
				cb_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_RequestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II);
			return cb_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II;
		}
		
		/// <summary>
		/// Both ints arrive after the token string, in the order tsp then requestCode, and they are
		/// forwarded to the managed method in that order.
		/// </summary>
		static void n_RequestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_activity, IntPtr native_tokenReferenceId, int tsp, int requestCode)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			string tokenReferenceId = JNIEnv.GetString (native_tokenReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.RequestDeleteToken (googleApiClient, activity, tokenReferenceId, tsp, requestCode);
		}

		/// <summary>
		/// Cached method ID for requestDeleteToken.
		/// </summary>
		IntPtr id_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II;
		/// <summary>
		/// Creates a Java string for the token id, passes five arguments in descriptor order, calls
		/// the void Java method, and then frees the string's local reference.
		/// </summary>
		public unsafe void RequestDeleteToken (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, string tokenReferenceId, int tsp, int requestCode)
		{
			if (id_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II == IntPtr.Zero)
				id_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "requestDeleteToken", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Ljava/lang/String;II)V");
			// The string's local reference must outlive CallVoidMethod, which reads it through
			// __args [2]. That is why it is deleted only after the call.
			IntPtr native_tokenReferenceId = JNIEnv.NewString (tokenReferenceId);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [2] = new JValue (native_tokenReferenceId);
			__args [3] = new JValue (tsp);
			__args [4] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_requestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_tokenReferenceId);
		}

		/// <summary>
		/// Handler for requestSelectToken. It has the same delegate shape as requestDeleteToken, so
		/// the two differ only in which n_ method they wrap.
		/// </summary>
		static Delegate GetRequestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_IIHandler ()
		{
			if (cb_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II == null)
				cb_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_RequestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II);
			return cb_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II;
		}
		
		/// <summary>
		/// Same unwrapping as n_RequestDeleteToken, but it dispatches to RequestSelectToken on the
		/// managed implementation.
		/// </summary>
		static void n_RequestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_activity, IntPtr native_tokenReferenceId, int tsp, int requestCode)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			string tokenReferenceId = JNIEnv.GetString (native_tokenReferenceId, JniHandleOwnership.DoNotTransfer);
			__this.RequestSelectToken (googleApiClient, activity, tokenReferenceId, tsp, requestCode);
		}

		/// <summary>
		/// Cached method ID for requestSelectToken. Its descriptor matches requestDeleteToken
		/// exactly, so only the looked-up method name tells them apart.
		/// </summary>
		IntPtr id_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II;
		/// <summary>
		/// Mirrors RequestDeleteToken. It converts the token id to a Java string, fills five slots,
		/// calls requestSelectToken and releases the string afterwards.
		/// </summary>
		public unsafe void RequestSelectToken (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, string tokenReferenceId, int tsp, int requestCode)
		{
			if (id_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II == IntPtr.Zero)
				id_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "requestSelectToken", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Ljava/lang/String;II)V");
			IntPtr native_tokenReferenceId = JNIEnv.NewString (tokenReferenceId);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [2] = new JValue (native_tokenReferenceId);
			__args [3] = new JValue (tsp);
			__args [4] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_requestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_tokenReferenceId);
		}

		/// <summary>
		/// Handler for tokenize, the widest method here. The delegate has nine parameters:
		/// environment, this, and seven values matching the Java signature.
		/// </summary>
		static Delegate GetTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_IIHandler ()
		{
			if (cb_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II == null)
				cb_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_Tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II);
			return cb_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II;
		}
		
		/// <summary>
		/// Converts both Java string handles into managed strings and passes the three ints
		/// through. The order is tokenReferenceId, tsp, cardDisplayName, cardNetwork, requestCode,
		/// as in the descriptor.
		/// </summary>
		static void n_Tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_googleApiClient, IntPtr native_activity, IntPtr native_tokenReferenceId, int tsp, IntPtr native_cardDisplayName, int cardNetwork, int requestCode)
		{
			global::Com.Google.Android.Gms.Tapandpay.ITapAndPay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (native_googleApiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			string tokenReferenceId = JNIEnv.GetString (native_tokenReferenceId, JniHandleOwnership.DoNotTransfer);
			string cardDisplayName = JNIEnv.GetString (native_cardDisplayName, JniHandleOwnership.DoNotTransfer);
			__this.Tokenize (googleApiClient, activity, tokenReferenceId, tsp, cardDisplayName, cardNetwork, requestCode);
		}

		/// <summary>
		/// Cached method ID for tokenize, with descriptor objects and strings interleaved with
		/// ints.
		/// </summary>
		IntPtr id_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II;
		/// <summary>
		/// Builds two Java strings, fills seven argument slots, calls the void Java method, and
		/// then deletes both string references. The deletion order does not matter, but both
		/// deletes must come after the call.
		/// </summary>
		public unsafe void Tokenize (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, string tokenReferenceId, int tsp, string cardDisplayName, int cardNetwork, int requestCode)
		{
			if (id_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II == IntPtr.Zero)
				id_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "tokenize", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V");
			IntPtr native_tokenReferenceId = JNIEnv.NewString (tokenReferenceId);
			IntPtr native_cardDisplayName = JNIEnv.NewString (cardDisplayName);
			// Slot mapping: 0 is the client, 1 the activity, 2 the token string, 3 tsp, 4 the
			// display-name string, 5 cardNetwork and 6 requestCode. Shifting any slot would pass a
			// value to the wrong JNI parameter type.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue ((googleApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) googleApiClient).Handle);
			__args [1] = new JValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [2] = new JValue (native_tokenReferenceId);
			__args [3] = new JValue (tsp);
			__args [4] = new JValue (native_cardDisplayName);
			__args [5] = new JValue (cardNetwork);
			__args [6] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_tokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_tokenReferenceId);
			JNIEnv.DeleteLocalRef (native_cardDisplayName);
		}
#pragma warning restore 0169
	}
}
