/*
 * Declares the C# face of a Java Google Play services tap-and-pay client so that .NET code can
 * call it through JNI. Each member carries a Register attribute that pairs three things: the Java
 * method name, its JNI signature, and a connector on ITapAndPayClientInvoker that the runtime uses
 * to route calls between C# and Java. Members whose signature ends in a Tasks Task return an
 * untyped Android.Gms.Tasks.Task that completes later, while those ending in V return nothing.
 * Every void method takes an Activity first and an int last. Parameters are named p0, p1 and so
 * on, so their meaning comes only from the Java types in each signature.
 */
using System;
using Android.Gms.Common.Apis;
using Android.Runtime;
using Com.Google.Android.Gms.Tapandpay.Issuer;

namespace Com.Google.Android.Gms.Tapandpay;

/// <summary>
/// The first argument is the Java type name in JNI slash form. The signature is empty because a
/// type has no signature. The third argument names the invoker class that the binding runtime
/// creates when Java hands over an object implementing TapAndPayClient that has no C# peer yet.
/// Through IJavaObject and IJavaPeerable, each implementation is tied to a Java peer that holds a
/// JNI handle, and IDisposable lets callers release that handle early. IHasApiKey comes from
/// Android.Gms.Common.Apis, so this client can also be used wherever that interface is expected.
/// </summary>
[Register ("com/google/android/gms/tapandpay/TapAndPayClient", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker")]
public interface ITapAndPayClient : global::Android.Gms.Common.Apis.IHasApiKey, IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Register sits on the get accessor rather than on the property, so only a read is bound, and
    /// the property maps to the Java getter getActiveWalletId. The signature
    /// "()Lcom/google/android/gms/tasks/Task;" reads as zero arguments, shown by the empty
    /// parentheses, returning a Task object. JNI looks the method up by name and signature at run
    /// time. A typo in either string therefore compiles cleanly and only fails when the getter is
    /// first called, so both strings have to be kept exactly in step with the Java API.
    /// </summary>
    global::Android.Gms.Tasks.Task ActiveWalletId { [Register("getActiveWalletId", "()Lcom/google/android/gms/tasks/Task;", "GetGetActiveWalletIdHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")] get; }
	/// <summary>
	/// The handler string names a static connector on ITapAndPayClientInvoker in the
	/// ValvaLor.GooglePlayServices.TapAndPay assembly. If the assembly is renamed, every handler
	/// string in this interface has to change with it.
	/// </summary>
	global::Android.Gms.Tasks.Task Environment { [Register("getEnvironment", "()Lcom/google/android/gms/tasks/Task;", "GetGetEnvironmentHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")] get; }
	/// <summary>
	/// As with the two properties above, the returned Task is untyped, so the caller waits for
	/// completion, for example with a listener, before reading its Result and converting the Java
	/// object to the expected type. Each method below carries an XPath comment naming its metadata
	/// node, and the parameter count in that path matches its JNI signature. For example, tokenize
	/// has count(parameter)=6. Its signature
	/// "(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V" decodes to Activity,
	/// String, int, String, int, int and returns void, which matches Tokenize(p0 through p5). Any
	/// edit to a parameter list has to change the signature, the XPath count and the handler string
	/// together.
	/// </summary>
	global::Android.Gms.Tasks.Task StableHardwareId { [Register("getStableHardwareId", "()Lcom/google/android/gms/tasks/Task;", "GetGetStableHardwareIdHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")] get; }
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='createPushProvisionSession' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.CreatePushProvisionSessionRequest']]"
	[Register ("createPushProvisionSession", "(Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;)Lcom/google/android/gms/tasks/Task;", "GetCreatePushProvisionSession_Lcom_google_android_gms_tapandpay_issuer_CreatePushProvisionSessionRequest_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task CreatePushProvisionSession (global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='createWallet' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
	[Register ("createWallet", "(Landroid/app/Activity;I)V", "GetCreateWallet_Landroid_app_Activity_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	void CreateWallet (global::Android.App.Activity p0, int p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getLinkingToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getLinkingToken", "(Ljava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetGetLinkingToken_Ljava_lang_String_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task GetLinkingToken (string p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='getTokenStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[Register ("getTokenStatus", "(ILjava/lang/String;)Lcom/google/android/gms/tasks/Task;", "GetGetTokenStatus_ILjava_lang_String_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task GetTokenStatus (int p0, string p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='isTokenized' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.IsTokenizedRequest']]"
	[Register ("isTokenized", "(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;", "GetIsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task IsTokenized (global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='listTokens' and count(parameter)=0]"
	[Register ("listTokens", "()Lcom/google/android/gms/tasks/Task;", "GetListTokensHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task ListTokens ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='pushTokenize' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tapandpay.issuer.PushTokenizeRequest'] and parameter[3][@type='int']]"
	[Register ("pushTokenize", "(Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/PushTokenizeRequest;I)V", "GetPushTokenize_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_PushTokenizeRequest_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	void PushTokenize (global::Android.App.Activity p0, global::Com.Google.Android.Gms.Tapandpay.Issuer.PushTokenizeRequest p1, int p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='registerDataChangedListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.TapAndPay.DataChangedListener']]"
	[Register ("registerDataChangedListener", "(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;", "GetRegisterDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task RegisterDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='removeDataChangedListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.TapAndPay.DataChangedListener']]"
	[Register ("removeDataChangedListener", "(Lcom/google/android/gms/tapandpay/TapAndPay$DataChangedListener;)Lcom/google/android/gms/tasks/Task;", "GetRemoveDataChangedListener_Lcom_google_android_gms_tapandpay_TapAndPay_DataChangedListener_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task RemoveDataChangedListener (global::Com.Google.Android.Gms.Tapandpay.TapAndPay.IDataChangedListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='requestDeleteToken' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("requestDeleteToken", "(Landroid/app/Activity;Ljava/lang/String;II)V", "GetRequestDeleteToken_Landroid_app_Activity_Ljava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	void RequestDeleteToken (global::Android.App.Activity p0, string p1, int p2, int p3);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='requestSelectToken' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("requestSelectToken", "(Landroid/app/Activity;Ljava/lang/String;II)V", "GetRequestSelectToken_Landroid_app_Activity_Ljava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	void RequestSelectToken (global::Android.App.Activity p0, string p1, int p2, int p3);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='serverPushProvision' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tapandpay.issuer.ServerPushProvisionRequest'] and parameter[3][@type='int']]"
	[Register ("serverPushProvision", "(Landroid/app/Activity;Lcom/google/android/gms/tapandpay/issuer/ServerPushProvisionRequest;I)V", "GetServerPushProvision_Landroid_app_Activity_Lcom_google_android_gms_tapandpay_issuer_ServerPushProvisionRequest_IHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	void ServerPushProvision (global::Android.App.Activity p0, global::Com.Google.Android.Gms.Tapandpay.Issuer.ServerPushProvisionRequest p1, int p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='tokenize' and count(parameter)=6 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[Register ("tokenize", "(Landroid/app/Activity;Ljava/lang/String;ILjava/lang/String;II)V", "GetTokenize_Landroid_app_Activity_Ljava_lang_String_ILjava_lang_String_IIHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	void Tokenize (global::Android.App.Activity p0, string p1, int p2, string p3, int p4, int p5);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='viewToken' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.ViewTokenRequest']]"
	[Register ("viewToken", "(Lcom/google/android/gms/tapandpay/issuer/ViewTokenRequest;)Lcom/google/android/gms/tasks/Task;", "GetViewToken_Lcom_google_android_gms_tapandpay_issuer_ViewTokenRequest_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
	global::Android.Gms.Tasks.Task ViewToken (global::Com.Google.Android.Gms.Tapandpay.Issuer.ViewTokenRequest p0);
}
