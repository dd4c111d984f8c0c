/*
 * Declares the C# face of a Java agent object and of two callback interfaces nested in it, so
 * managed code can call the Java methods through the Android runtime's binding layer. Each member
 * carries a Register attribute with three parts: the Java member name, its JNI signature, and a
 * connector string naming a handler on an invoker class in the listed assembly. The runtime
 * resolves each call through that metadata. Many operations return a ReactiveX Observable, two
 * cleanup calls report through the success and error listeners declared at the end, and Java
 * getter/setter pairs appear as C# properties.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Talvozo.Commonssdk.Models;
using Com.Talvozo.Commonssdk.Utils;
using Com.Talvozo.Exceptionhandlersdk.Exception;
using Com.Talvozo.Nalactivitysdk.Models;
using Java.Interop;
using Java.Net;
using ReactiveX;

namespace Com.Talvozo.Asdk
{
    /// <summary>
    /// Binds this interface to the Java type com/talvozo/asdk/AsdkAgent. The third argument names
    /// the invoker class the runtime uses to wrap Java instances it hands back, so renaming that
    /// class or its namespace breaks wrapping at runtime, not at compile time.
    /// </summary>
    [Register("com/talvozo/asdk/AsdkAgent", "", "Com.Talvozo.Asdk.IAsdkAgentInvoker")]
    public interface IAsdkAgent : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// In the JNI signature, Landroid/app/Activity; and Ljava/util/Map; are the parameters and
        /// Lio/reactivex/Observable; is the return. The IDictionary&lt;string, string&gt; is what
        /// crosses as the Map. The result is the untyped Observable, so subscribers receive Java
        /// objects and must cast them; nothing here fixes the item type.
        /// </summary>
        [Register("authenticateBio", "(Landroid/app/Activity;Ljava/util/Map;)Lio/reactivex/Observable;", "GetAuthenticateBio_Landroid_app_Activity_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable AuthenticateBio(Activity p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        /// <summary>
        /// Has the same parameter and return shape as AuthenticateBio and differs only by Java
        /// name. Its connector string must stay distinct, or both members would route to one
        /// handler.
        /// </summary>
        [Register("authenticateBioAuthCode", "(Landroid/app/Activity;Ljava/util/Map;)Lio/reactivex/Observable;", "GetAuthenticateBioAuthCode_Landroid_app_Activity_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable AuthenticateBioAuthCode(Activity p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        /// <summary>
        /// ()Z means no arguments and a Java boolean result, which maps directly to bool.
        /// </summary>
        [Register("canGetAkaDat", "()Z", "GetCanGetAkaDatHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        bool CanGetAkaDat();
        [Register("canGetEnrichedDat", "()Z", "GetCanGetEnrichedDatHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        bool CanGetEnrichedDat();
        /// <summary>
        /// ()V takes nothing and returns nothing. A failure on the Java side can only surface as a
        /// Java exception raised through this call.
        /// </summary>
        [Register("clearAppStorage", "()V", "GetClearAppStorageHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void ClearAppStorage();
        /// <summary>
        /// Reports its outcome through the two listener arguments rather than a return value. The $
        /// in the signature marks SuccessListener and ErrorListener as types nested in the Java
        /// agent class. A C# implementation passed here must be a Java peer, usually by deriving
        /// from Java.Lang.Object.
        /// </summary>
        [Register("clearUserInfo", "(Landroid/app/Activity;Lcom/talvozo/asdk/AsdkAgent$SuccessListener;Lcom/talvozo/asdk/AsdkAgent$ErrorListener;)V", "GetClearUserInfo_Landroid_app_Activity_Lcom_talvozo_asdk_AsdkAgent_SuccessListener_Lcom_talvozo_asdk_AsdkAgent_ErrorListener_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void ClearUserInfo(Activity p0, IAsdkAgentSuccessListener p1, IAsdkAgentErrorListener p2);
        /// <summary>
        /// Takes the same three arguments as ClearUserInfo in the same order, and the same listener
        /// rules apply; only the Java method name differs.
        /// </summary>
        [Register("clearUserInfoOnly", "(Landroid/app/Activity;Lcom/talvozo/asdk/AsdkAgent$SuccessListener;Lcom/talvozo/asdk/AsdkAgent$ErrorListener;)V", "GetClearUserInfoOnly_Landroid_app_Activity_Lcom_talvozo_asdk_AsdkAgent_SuccessListener_Lcom_talvozo_asdk_AsdkAgent_ErrorListener_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void ClearUserInfoOnly(Activity p0, IAsdkAgentSuccessListener p1, IAsdkAgentErrorListener p2);
        [Register("customizeToolbar", "(Lcom/talvozo/commonssdk/models/CustomToolbar;)V", "GetCustomizeToolbar_Lcom_talvozo_commonssdk_models_CustomToolbar_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void CustomizeToolbar(CustomToolbar p0);
        /// <summary>
        /// Uses the same Activity-plus-Map to Observable shape as RegisterBio and AuthenticateBio,
        /// so the Java name is the only thing telling them apart at binding time.
        /// </summary>
        [Register("deRegisterBio", "(Landroid/app/Activity;Ljava/util/Map;)Lio/reactivex/Observable;", "GetDeRegisterBio_Landroid_app_Activity_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable DeRegisterBio(Activity p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        /// <summary>
        /// Calls the Java method destroyAgent. This is separate from Dispose, which only releases
        /// this wrapper's reference to the Java object and invokes no agent method.
        /// </summary>
        [Register("destroyAgent", "()V", "GetDestroyAgentHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void DestroyAgent();
        /// <summary>
        /// Marked obsolete, so callers get a compile-time warning. It shares the Java name
        /// getCurrentDat with the CurrentDat getter further down, and the JNI signature alone tells
        /// them apart: (I) takes an int, while () takes nothing. In C# the names also differ,
        /// GetCurrentDat versus the accessor get_CurrentDat, so they do not clash.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("getCurrentDat", "(I)Ljava/lang/String;", "GetGetCurrentDat_IHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string GetCurrentDat(int p0);
        /// <summary>
        /// Returns V (nothing) despite the get prefix, so this call gives the caller no value. The
        /// argument order is Activity, two strings, then the map.
        /// </summary>
        [Register("getEUIProfileAppURL", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetGetEUIProfileAppURL_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void GetEUIProfileAppURL(Activity p0, string p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3);
        /// <summary>
        /// Takes a Context rather than an Activity, so any Context subclass satisfies the
        /// signature. The two strings are positional; swapping them still compiles.
        /// </summary>
        [Register("getProfileDetails", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetProfileDetails_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable GetProfileDetails(Context p0, string p1, string p2);
        [Register("getSessionInstanceToken", "()V", "GetGetSessionInstanceTokenHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void GetSessionInstanceToken();
        /// <summary>
        /// Takes only the map. No Context or Activity is passed, unlike the other
        /// Observable-returning calls.
        /// </summary>
        [Register("logout", "(Ljava/util/Map;)Lio/reactivex/Observable;", "GetLogout_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable Logout(global::System.Collections.Generic.IDictionary<string, string> p0);
        /// <summary>
        /// The signature is String, int, String, String, String, returning a boolean. Putting an
        /// int in the wrong position fails to compile, but swapping two of the four strings
        /// compiles and silently sends values to the wrong Java parameters.
        /// </summary>
        [Register("managePushToken", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetManagePushToken_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        bool ManagePushToken(string p0, int p1, string p2, string p3, string p4);
        [Register("registerBio", "(Landroid/app/Activity;Ljava/util/Map;)Lio/reactivex/Observable;", "GetRegisterBio_Landroid_app_Activity_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RegisterBio(Activity p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        [Register("registerBioAuthCode", "(Landroid/app/Activity;Ljava/util/Map;)Lio/reactivex/Observable;", "GetRegisterBioAuthCode_Landroid_app_Activity_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RegisterBioAuthCode(Activity p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        /// <summary>
        /// This two-argument form is a distinct Java method from the SignUp and With2FA variants
        /// below. Changing the argument count picks a different Java method, not a default.
        /// </summary>
        [Register("requestAccessToken", "(Landroid/content/Context;Ljava/util/Map;)Lio/reactivex/Observable;", "GetRequestAccessToken_Landroid_content_Context_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RequestAccessToken(Context p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        [Register("requestAccessTokenSignUp", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;", "GetRequestAccessTokenSignUp_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RequestAccessTokenSignUp(Context p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2);
        /// <summary>
        /// The first of two overloads sharing the Java name requestAccessTokenWith2FA. The next one
        /// adds a trailing String, and each carries its own connector so the runtime reaches the
        /// matching Java overload.
        /// </summary>
        [Register("requestAccessTokenWith2FA", "(Landroid/content/Context;Ljava/util/Map;)Lio/reactivex/Observable;", "GetRequestAccessTokenWith2FA_Landroid_content_Context_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RequestAccessTokenWith2FA(Context p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        [Register("requestAccessTokenWith2FA", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;", "GetRequestAccessTokenWith2FA_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RequestAccessTokenWith2FA(Context p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2);
        [Register("requestAuthCode", "(Landroid/content/Context;Ljava/util/Map;)Lio/reactivex/Observable;", "GetRequestAuthCode_Landroid_content_Context_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        Observable RequestAuthCode(Context p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        /// <summary>
        /// AppLocale comes from the commons utils namespace imported at the top; its JNI type in
        /// the signature must match the Java class exactly.
        /// </summary>
        [Register("setAppLanguage", "(Landroid/app/Activity;Lcom/talvozo/commonssdk/utils/AppLocale;)V", "GetSetAppLanguage_Landroid_app_Activity_Lcom_talvozo_commonssdk_utils_AppLocale_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetAppLanguage(Activity p0, AppLocale p1);
        [Register("setDatRefresh", "(Z)V", "GetSetDatRefresh_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetDatRefresh(bool p0);
        [Register("setDisplayType", "(Ljava/lang/String;)V", "GetSetDisplayType_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetDisplayType(string p0);
        /// <summary>
        /// Written fully qualified because System is imported, so a bare Environment would resolve
        /// to System.Environment. There is also no using for the environment namespace.
        /// </summary>
        [Register("setEnvironment", "(Landroid/content/Context;Lcom/talvozo/environmentsdk/Environment;)V", "GetSetEnvironment_Landroid_content_Context_Lcom_talvozo_environmentsdk_Environment_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetEnvironment(Context p0, Com.Talvozo.Environmentsdk.Environment p1);
        [Register("setLifeCycleEventsEnable", "(Z)V", "GetSetLifeCycleEventsEnable_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetLifeCycleEventsEnable(bool p0);
        [Register("setNalOverride", "(Lcom/talvozo/nalactivitysdk/models/NalView;)V", "GetSetNalOverride_Lcom_talvozo_nalactivitysdk_models_NalView_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetNalOverride(NalView p0);
        [Register("setRemoveProgressSpinner", "(Z)V", "GetSetRemoveProgressSpinner_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetRemoveProgressSpinner(bool p0);
        [Register("setTextHintConfig", "(Z)V", "GetSetTextHintConfig_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void SetTextHintConfig(bool p0);
        [Register("showBioAuthenticationAfterLogout", "(Z)V", "GetShowBioAuthenticationAfterLogout_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void ShowBioAuthenticationAfterLogout(bool p0);
        /// <summary>
        /// The single-boolean form; the overload below adds two ints. The (Z) and (ZII) signatures
        /// keep the two separate.
        /// </summary>
        [Register("showCloseButtonOnWebflow", "(Z)V", "GetShowCloseButtonOnWebflow_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void ShowCloseButtonOnWebflow(bool p0);
        /// <summary>
        /// Both ints are positional and are passed to Java unchanged. The meaning of their values
        /// is not defined here.
        /// </summary>
        [Register("showCloseButtonOnWebflow", "(ZII)V", "GetShowCloseButtonOnWebflow_ZIIHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void ShowCloseButtonOnWebflow(bool p0, int p1, int p2);
        /// <summary>
        /// Two overloads share this name but take the string and the map in opposite orders.
        /// Because the types differ, C# overload resolution picks the Java method from argument
        /// order: (string, map, bool) binds here, and (map, string, bool) binds the next one.
        /// </summary>
        [Register("signDeleteWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String;", "GetSignDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignDeleteWithPopWithBase64(string p0, global::System.Collections.Generic.IDictionary<string, string> p1, bool p2);
        [Register("signDeleteWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignDeleteWithPopWithBase64(global::System.Collections.Generic.IDictionary<string, string> p0, string p1, bool p2);
        /// <summary>
        /// Takes the Java HttpURLConnection wrapper from Java.Net, not a .NET HTTP type, and
        /// returns the Java String result as a C# string.
        /// </summary>
        [Register("signGetWithPop", "(Ljava/net/HttpURLConnection;)Ljava/lang/String;", "GetSignGetWithPop_Ljava_net_HttpURLConnection_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignGetWithPop(HttpURLConnection p0);
        /// <summary>
        /// The first of four signGetWithPopWithBase64 overloads: (String, Map), (String, Map,
        /// boolean), (HttpURLConnection) and (HttpURLConnection, boolean). C# picks among them by
        /// argument count and types, and each maps to its own JNI signature.
        /// </summary>
        [Register("signGetWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignGetWithPopWithBase64(string p0, global::System.Collections.Generic.IDictionary<string, string> p1);
        [Register("signGetWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignGetWithPopWithBase64(string p0, global::System.Collections.Generic.IDictionary<string, string> p1, bool p2);
        [Register("signGetWithPopWithBase64", "(Ljava/net/HttpURLConnection;)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_net_HttpURLConnection_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignGetWithPopWithBase64(HttpURLConnection p0);
        [Register("signGetWithPopWithBase64", "(Ljava/net/HttpURLConnection;Z)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_net_HttpURLConnection_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignGetWithPopWithBase64(HttpURLConnection p0, bool p1);
        /// <summary>
        /// Takes a connection plus one String. The form without WithBase64 exists only with this
        /// connection-and-string signature.
        /// </summary>
        [Register("signPostWithPop", "(Ljava/net/HttpURLConnection;Ljava/lang/String;)Ljava/lang/String;", "GetSignPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignPostWithPop(HttpURLConnection p0, string p1);
        /// <summary>
        /// Three connection-based POST forms follow with and without a trailing boolean, and two
        /// map-based ones come after them. Omitting the boolean calls a different Java method
        /// rather than supplying a default.
        /// </summary>
        [Register("signPostWithPopWithBase64", "(Ljava/net/HttpURLConnection;Ljava/lang/String;)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignPostWithPopWithBase64(HttpURLConnection p0, string p1);
        [Register("signPostWithPopWithBase64", "(Ljava/net/HttpURLConnection;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignPostWithPopWithBase64(HttpURLConnection p0, string p1, bool p2);
        [Register("signPostWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignPostWithPopWithBase64(global::System.Collections.Generic.IDictionary<string, string> p0, string p1);
        [Register("signPostWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignPostWithPopWithBase64(global::System.Collections.Generic.IDictionary<string, string> p0, string p1, bool p2);
        /// <summary>
        /// The PUT variant exists only in the map-first form with a trailing boolean, so there is
        /// no connection-based or two-argument PUT call here.
        /// </summary>
        [Register("signPutWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        string SignPutWithPopWithBase64(global::System.Collections.Generic.IDictionary<string, string> p0, string p1, bool p2);
        /// <summary>
        /// Takes a Context and one string and returns nothing.
        /// </summary>
        [Register("updateClientID", "(Landroid/content/Context;Ljava/lang/String;)V", "GetUpdateClientID_Landroid_content_Context_Ljava_lang_String_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
        void UpdateClientID(Context p0, string p1);
        /// <summary>
        /// A read-only property over getAKADAT. Every read is a fresh call into Java, not a cached
        /// field, so two reads can yield two distinct Observable wrappers.
        /// </summary>
        Observable AKADAT
        {
            [Register("getAKADAT", "()Lio/reactivex/Observable;", "GetGetAKADATHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        /// <summary>
        /// Java isAKAOff and setAKAOff are folded into one read-write property. As with BioEnabled,
        /// OptionalMsisdn and ProgressSpinnerBackgroundClear, the property that has a setter drops
        /// the is prefix, while the get-only booleans below keep an Is prefix.
        /// </summary>
        bool AKAOff
        {
            [Register("isAKAOff", "()Z", "GetIsAKAOffHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
            [Register("setAKAOff", "(Z)V", "GetSetAKAOff_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            set;
        }
        string AkaToken
        {
            [Register("getAkaToken", "()Ljava/lang/String;", "GetGetAkaTokenHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool BioEnabled
        {
            [Register("isBioEnabled", "()Z", "GetIsBioEnabledHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
            [Register("setBioEnabled", "(Z)V", "GetSetBioEnabled_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            set;
        }
        /// <summary>
        /// Returns the AccessToken model wrapper from the commons models namespace; a Java null
        /// arrives as C# null.
        /// </summary>
        AccessToken CurrentAccessToken
        {
            [Register("getCurrentAccessToken", "()Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetCurrentAccessTokenHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        /// <summary>
        /// Binds the no-argument getCurrentDat; see the obsolete int overload above, which shares
        /// this Java name.
        /// </summary>
        string CurrentDat
        {
            [Register("getCurrentDat", "()Ljava/lang/String;", "GetGetCurrentDatHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        /// <summary>
        /// Dat, DatSilent and DatSilentWithTimeOut each bind a separate no-argument Java getter
        /// that returns an Observable. Their differences lie entirely on the Java side.
        /// </summary>
        Observable Dat
        {
            [Register("getDat", "()Lio/reactivex/Observable;", "GetGetDatHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        /// <summary>
        /// Fully qualified because Java.Util is not imported. The value is a Java Date, not a
        /// DateTime; its Time value is milliseconds since the Unix epoch, so
        /// DateTimeOffset.FromUnixTimeMilliseconds(d.Time) converts it.
        /// </summary>
        Java.Util.Date DatExpiry
        {
            [Register("getDatExpiry", "()Ljava/util/Date;", "GetGetDatExpiryHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        Observable DatSilent
        {
            [Register("getDatSilent", "()Lio/reactivex/Observable;", "GetGetDatSilentHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        Observable DatSilentWithTimeOut
        {
            [Register("getDatSilentWithTimeOut", "()Lio/reactivex/Observable;", "GetGetDatSilentWithTimeOutHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        /// <summary>
        /// A plain Java int with no enum attached. The set of valid values is not defined in this
        /// code.
        /// </summary>
        int DatType
        {
            [Register("getDatType", "()I", "GetGetDatTypeHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        /// <summary>
        /// The get-only state checks that follow each map a Java isX()Z getter. Like every property
        /// here, each read calls into Java at that moment.
        /// </summary>
        bool IsAccessTokenExpired
        {
            [Register("isAccessTokenExpired", "()Z", "GetIsAccessTokenExpiredHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsBioCapable
        {
            [Register("isBioCapable", "()Z", "GetIsBioCapableHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsBioEnrolled
        {
            [Register("isBioEnrolled", "()Z", "GetIsBioEnrolledHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsBioRegistered
        {
            [Register("isBioRegistered", "()Z", "GetIsBioRegisteredHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsDatExpired
        {
            [Register("isDatExpired", "()Z", "GetIsDatExpiredHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsDatRefreshed
        {
            [Register("isDatRefreshed", "()Z", "GetIsDatRefreshedHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsNotMeUser
        {
            [Register("isNotMeUser", "()Z", "GetIsNotMeUserHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsPushNotificationEnabled
        {
            [Register("isPushNotificationEnabled", "()Z", "GetIsPushNotificationEnabledHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsSpinnerGone
        {
            [Register("isSpinnerGone", "()Z", "GetIsSpinnerGoneHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool IsSprintConfig
        {
            [Register("isSprintConfig", "()Z", "GetIsSprintConfigHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        Observable NetworkEnrichedDAT
        {
            [Register("getNetworkEnrichedDAT", "()Lio/reactivex/Observable;", "GetGetNetworkEnrichedDATHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
        bool OptionalMsisdn
        {
            [Register("isOptionalMsisdn", "()Z", "GetIsOptionalMsisdnHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
            [Register("setOptionalMsisdn", "(Z)V", "GetSetOptionalMsisdn_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            set;
        }
        bool ProgressSpinnerBackgroundClear
        {
            [Register("isProgressSpinnerBackgroundClear", "()Z", "GetIsProgressSpinnerBackgroundClearHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
            [Register("setProgressSpinnerBackgroundClear", "(Z)V", "GetSetProgressSpinnerBackgroundClear_ZHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            set;
        }
        /// <summary>
        /// A read-write object property. The setter passes the managed wrapper's Java object to
        /// Java, so that wrapper should not be disposed while Java may still use it.
        /// </summary>
        SprintUserCallBackData SprintData
        {
            [Register("getSprintData", "()Lcom/talvozo/commonssdk/models/SprintUserCallBackData;", "GetGetSprintDataHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
            [Register("setSprintData", "(Lcom/talvozo/commonssdk/models/SprintUserCallBackData;)V", "GetSetSprintData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_Handler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            set;
        }
        /// <summary>
        /// Maps getUserId returning a Java String. A Java null arrives as C# null, so callers need
        /// to check before using the value.
        /// </summary>
        string UserId
        {
            [Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:Com.Talvozo.Asdk.IAsdkAgentInvoker, ValvaLor.RaldaDex.Android")]
            get;
        }
    }
    /// <summary>
    /// The error callback given to ClearUserInfo and ClearUserInfoOnly. Java calls into a C#
    /// implementation only if that implementation is a Java peer, for example one deriving from
    /// Java.Lang.Object.
    /// </summary>
    [Register("com/talvozo/asdk/AsdkAgent$ErrorListener", "", "Com.Talvozo.Asdk.IAsdkAgentErrorListenerInvoker")]
    public interface IAsdkAgentErrorListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Receives the ASDKException wrapper from the exception handler namespace. This is a
        /// Java-side exception object handed over as a parameter, not a .NET exception that is
        /// thrown.
        /// </summary>
        [Register("onError", "(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", "GetOnError_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_Handler:Com.Talvozo.Asdk.IAsdkAgentErrorListenerInvoker, ValvaLor.RaldaDex.Android")]
        void OnError(ASDKException p0);
    }
    /// <summary>
    /// The success callback paired with the error listener above; the same peer requirement applies
    /// to any C# implementation.
    /// </summary>
    [Register("com/talvozo/asdk/AsdkAgent$SuccessListener", "", "Com.Talvozo.Asdk.IAsdkAgentSuccessListenerInvoker")]
    public interface IAsdkAgentSuccessListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// ()V means the callback takes no arguments, so success delivers no data through this
        /// method.
        /// </summary>
        [Register("onSuccess", "()V", "GetOnSuccessHandler:Com.Talvozo.Asdk.IAsdkAgentSuccessListenerInvoker, ValvaLor.RaldaDex.Android")]
        void OnSuccess();
    }
}
