/*
 * Declares the managed view of the Java TapAndPay client, whose methods each take a
 * GoogleApiClient and map one-to-one onto a Java method through the JNI name and signature in
 * their RegisterAttribute. The methods fall into two groups: those that take an Activity and a
 * requestCode and return nothing, and those that return a PendingResult for the caller to wait on
 * or attach a callback to. Change notification runs the other way, from Java into a managed
 * ITapAndPayDataChangedListener registered through RegisterDataChangedListener. Java objects typed
 * as this interface are wrapped by the ITapAndPayInvoker type named in the attributes.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {
	/// <summary>
	/// The first argument is the Java interface this type stands for, and the third names the
	/// invoker type the runtime uses to wrap a Java instance when it is returned as ITapAndPay.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPay", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker")]
	public interface ITapAndPay : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The signature "(…GoogleApiClient;Landroid/app/Activity;I)V" fixes the argument order and
		/// a void Java return, so reordering the C# parameters would no longer match the Java
		/// method this attribute binds to.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;I)V", "GetCreateWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		void CreateWallet (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, int requestCode);


		/// <summary>
		/// The return is the non-generic PendingResult, so nothing at compile time ties it to a
		/// particular result interface; the caller has to convert what it delivers to the expected
		/// type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getActiveWalletId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetActiveWalletId_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		global::Android.Gms.Common.Apis.PendingResult GetActiveWalletId (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient);


		[global::Android.Runtime.RegisterAttribute ("getEnvironment", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetEnvironment_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		global::Android.Gms.Common.Apis.PendingResult GetEnvironment (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient);


		/// <summary>
		/// Has the same single-argument shape as GetActiveWalletId and GetEnvironment, and differs
		/// only in the Java method it binds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getStableHardwareId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetStableHardwareId_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		global::Android.Gms.Common.Apis.PendingResult GetStableHardwareId (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient);


		/// <summary>
		/// Here the JNI signature puts the int tsp before the String tokenReferenceId, which is the
		/// reverse of RequestDeleteToken and RequestSelectToken, so calls written by analogy with
		/// those methods must not copy their argument order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getTokenStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetTokenStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		global::Android.Gms.Common.Apis.PendingResult GetTokenStatus (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, int tsp, string tokenReferenceId);


		/// <summary>
		/// The request object passes to Java as a
		/// com/google/android/gms/tapandpay/issuer/PushTokenizeRequest reference, and the trailing
		/// int in the signature is requestCode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pushTokenize", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V", "GetPushTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		void PushTokenize (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest request, int requestCode);


		/// <summary>
		/// The listener is typed as the bound Java interface, so the object passed must be usable
		/// on the Java side; later OnDataChanged calls come back through that listener's own
		/// connector.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerDataChangedListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetRegisterDataChangedListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		global::Android.Gms.Common.Apis.PendingResult RegisterDataChangedListener (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListener dataChangedListener);


		/// <summary>
		/// The signature "Ljava/lang/String;II" maps to tokenReferenceId, tsp and requestCode in
		/// that order; tsp and requestCode are both int, so swapping them at a call site compiles
		/// without error.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("requestDeleteToken", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Ljava/lang/String;II)V", "GetRequestDeleteToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		void RequestDeleteToken (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, string tokenReferenceId, int tsp, int requestCode);


		/// <summary>
		/// Has exactly the same parameters and JNI signature shape as RequestDeleteToken, so the
		/// same int-order caution applies.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("requestSelectToken", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Ljava/lang/String;II)V", "GetRequestSelectToken_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		void RequestSelectToken (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, string tokenReferenceId, int tsp, int requestCode);


		/// <summary>
		/// The signature "String;ILjava/lang/String;II" maps to tokenReferenceId, tsp,
		/// cardDisplayName, cardNetwork and requestCode, which gives three int arguments whose
		/// order the compiler cannot check.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("tokenize", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V", "GetTokenize_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		void Tokenize (global::Android.Gms.Common.Apis.GoogleApiClient googleApiClient, global::Android.App.Activity activity, string tokenReferenceId, int tsp, string cardDisplayName, int cardNetwork, int requestCode);

	}
}
