using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Sessionaction {
	/// <summary>
	/// Binds this type to the Java class at the same JNI path. DoNotGenerateAcw=true tells the
	/// build not to emit a Java wrapper class for it, because the Java class already exists and C#
	/// only mirrors it. Several constants share one value: ActionResponseBody and ApiResponseBody
	/// are both "apiResponseBody", ApiErrorDescription and ErrorDescription are both
	/// "errorDescription", ApiProviderRas and Ras are both "ras", and GetProfileV1Action and
	/// UserProfileFlow are both "user_profile". Lookups by value therefore cannot tell these pairs
	/// apart, and putting both members of a pair as case labels in one switch will not compile.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/sessionaction/REMConstants", DoNotGenerateAcw=true)]
	public class REMConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACCESS_TOKEN_FLOW']"
		[Register ("ACCESS_TOKEN_FLOW")]
		public const string AccessTokenFlow = (string) "access_token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_API_NAME']"
		[Register ("ACTION_API_NAME")]
		public const string ActionApiName = (string) "ACTION_API_NAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_ERROR_CODE']"
		[Register ("ACTION_ERROR_CODE")]
		public const string ActionErrorCode = (string) "ACTION_ERROR_CODE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_ERROR_DESCRIPTION']"
		[Register ("ACTION_ERROR_DESCRIPTION")]
		public const string ActionErrorDescription = (string) "ACTION_ERROR_DESCRIPTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_EVENT_TIME']"
		[Register ("ACTION_EVENT_TIME")]
		public const string ActionEventTime = (string) "ACTION_EVENT_TIME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_KEEP_LOGIN']"
		[Register ("ACTION_KEEP_LOGIN")]
		public const string ActionKeepLogin = (string) "ACTION_KEEP_LOGIN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_LOGOUT_REQUEST']"
		[Register ("ACTION_LOGOUT_REQUEST")]
		public const string ActionLogoutRequest = (string) "Logout_Request";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_LOGOUT_RESPONSE']"
		[Register ("ACTION_LOGOUT_RESPONSE")]
		public const string ActionLogoutResponse = (string) "Logout_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_NAME']"
		[Register ("ACTION_NAME")]
		public const string ActionName = (string) "actionName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_PERFORMED']"
		[Register ("ACTION_PERFORMED")]
		public const string ActionPerformed = (string) "ACTION_PERFORMED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_RESPONSE_BODY']"
		[Register ("ACTION_RESPONSE_BODY")]
		public const string ActionResponseBody = (string) "apiResponseBody";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_START_TIME']"
		[Register ("ACTION_START_TIME")]
		public const string ActionStartTime = (string) "actionStartTime";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ACTION_VALUE']"
		[Register ("ACTION_VALUE")]
		public const string ActionValue = (string) "actionValue";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AKA_TOKEN_RESPONSE']"
		[Register ("AKA_TOKEN_RESPONSE")]
		public const string AkaTokenResponse = (string) "Aka_Token_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AKA_TOKEN_SEND']"
		[Register ("AKA_TOKEN_SEND")]
		public const string AkaTokenSend = (string) "Aka_Token_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_END_TIME']"
		[Register ("API_END_TIME")]
		public const string ApiEndTime = (string) "apiEndTime";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_ERROR_CODE']"
		[Register ("API_ERROR_CODE")]
		public const string ApiErrorCode = (string) "apiErrorCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_ERROR_DESCRIPTION']"
		[Register ("API_ERROR_DESCRIPTION")]
		public const string ApiErrorDescription = (string) "errorDescription";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_HTTP_STATUS']"
		[Register ("API_HTTP_STATUS")]
		public const string ApiHttpStatus = (string) "apiHttpStatus";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_PROVIDER']"
		[Register ("API_PROVIDER")]
		public const string ApiProvider = (string) "apiProvider";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_PROVIDER_NSE']"
		[Register ("API_PROVIDER_NSE")]
		public const string ApiProviderNse = (string) "nse";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_PROVIDER_RAS']"
		[Register ("API_PROVIDER_RAS")]
		public const string ApiProviderRas = (string) "ras";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_REQUEST']"
		[Register ("API_REQUEST")]
		public const string ApiRequest = (string) "apiRequest";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_REQUEST_BODY']"
		[Register ("API_REQUEST_BODY")]
		public const string ApiRequestBody = (string) "requestBody";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_RESPONSE']"
		[Register ("API_RESPONSE")]
		public const string ApiResponse = (string) "response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_RESPONSE_BODY']"
		[Register ("API_RESPONSE_BODY")]
		public const string ApiResponseBody = (string) "apiResponseBody";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_ROUTE']"
		[Register ("API_ROUTE")]
		public const string ApiRoute = (string) "apiRoute";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_START_TIME']"
		[Register ("API_START_TIME")]
		public const string ApiStartTime = (string) "apiStartTime";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='API_URL']"
		[Register ("API_URL")]
		public const string ApiUrl = (string) "url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='APP_NAME']"
		[Register ("APP_NAME")]
		public const string AppName = (string) "appName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='APP_VERSION']"
		[Register ("APP_VERSION")]
		public const string AppVersion = (string) "appVersion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AUTHENTICATE_BIO_ACTION']"
		[Register ("AUTHENTICATE_BIO_ACTION")]
		public const string AuthenticateBioAction = (string) "Authenticate bio";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AUTHENTICATE_BIO_AUTHCODE']"
		[Register ("AUTHENTICATE_BIO_AUTHCODE")]
		public const string AuthenticateBioAuthcode = (string) "Authenticate bio AuthCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AUTH_CODE']"
		[Register ("AUTH_CODE")]
		public const string AuthCode = (string) "AUTH_CODE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AUTH_CODE_FLOW']"
		[Register ("AUTH_CODE_FLOW")]
		public const string AuthCodeFlow = (string) "auth_code";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='AUTH_PARAMS']"
		[Register ("AUTH_PARAMS")]
		public const string AuthParams = (string) "authParams";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BAS']"
		[Register ("BAS")]
		public const string Bas = (string) "bas";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BAS_AUTH']"
		[Register ("BAS_AUTH")]
		public const string BasAuth = (string) "auth";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BAS_REG']"
		[Register ("BAS_REG")]
		public const string BasReg = (string) "reg";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BAS_RESPONSE']"
		[Register ("BAS_RESPONSE")]
		public const string BasResponse = (string) "BAS_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BAS_SEND']"
		[Register ("BAS_SEND")]
		public const string BasSend = (string) "BAS_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BIOMETRY_TYPE']"
		[Register ("BIOMETRY_TYPE")]
		public const string BiometryType = (string) "biometryType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='BIO_PUSH_FLOW']"
		[Register ("BIO_PUSH_FLOW")]
		public const string BioPushFlow = (string) "bio_push";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CHANGE_BIO_ACTION']"
		[Register ("CHANGE_BIO_ACTION")]
		public const string ChangeBioAction = (string) "bio_update";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CLIENT_ID']"
		[Register ("CLIENT_ID")]
		public const string ClientId = (string) "clientId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='COMPONENT']"
		[Register ("COMPONENT")]
		public const string Component = (string) "componentName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='COMPONENT_DEFAULT']"
		[Register ("COMPONENT_DEFAULT")]
		public const string ComponentDefault = (string) "sdk";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CONFIG_SERVICE_FLOW']"
		[Register ("CONFIG_SERVICE_FLOW")]
		public const string ConfigServiceFlow = (string) "config_service";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CRASH_ACTION_NAME']"
		[Register ("CRASH_ACTION_NAME")]
		public const string CrashActionName = (string) "rentera_android_crash";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CRASH_NAME']"
		[Register ("CRASH_NAME")]
		public const string CrashName = (string) "crashName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CRASH_REASON']"
		[Register ("CRASH_REASON")]
		public const string CrashReason = (string) "crashReason";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CRASH_REPORT']"
		[Register ("CRASH_REPORT")]
		public const string CrashReport = (string) "crash_report";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='CRASH_STACKTRACE']"
		[Register ("CRASH_STACKTRACE")]
		public const string CrashStacktrace = (string) "crashCallStackTrace";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT']"
		[Register ("DAT")]
		public const string Dat = (string) "dat";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DATE_FORMAT']"
		[Register ("DATE_FORMAT")]
		public const string DateFormat = (string) "yyyy-MM-dd'T'HH:mm:ss.SSS'Z'";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT_CERTIFICATE_FLOW']"
		[Register ("DAT_CERTIFICATE_FLOW")]
		public const string DatCertificateFlow = (string) "dat_certificate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT_ENRICH']"
		[Register ("DAT_ENRICH")]
		public const string DatEnrich = (string) "DAT_Enrichment";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT_ENRICH_RESPONSE']"
		[Register ("DAT_ENRICH_RESPONSE")]
		public const string DatEnrichResponse = (string) "DAT_Enrichment_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT_RESPONSE']"
		[Register ("DAT_RESPONSE")]
		public const string DatResponse = (string) "DAT_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT_SEND']"
		[Register ("DAT_SEND")]
		public const string DatSend = (string) "DAT_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DAT_TOKEN_FLOW']"
		[Register ("DAT_TOKEN_FLOW")]
		public const string DatTokenFlow = (string) "dat_token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DELETE_BIO_ACTION']"
		[Register ("DELETE_BIO_ACTION")]
		public const string DeleteBioAction = (string) "bio_delete";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DEVICE_MODEL']"
		[Register ("DEVICE_MODEL")]
		public const string DeviceModel = (string) "deviceModel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DEVICE_MODEL_DEFAULT']"
		[Register ("DEVICE_MODEL_DEFAULT")]
		public static string DeviceModelDefault {
			// Unlike the const members, this getter reads the Java static field on each call and
			// caches nothing. Every read crosses into Java and builds a fresh .NET string, so a
			// caller that needs the value in a tight loop should read it once and keep it.
			get {
				// The member id is the Java field name, a dot, and the JNI type signature of
				// java.lang.String. Both parts must match the Java declaration exactly, or the
				// field cannot be resolved and the read fails instead of returning a value.
				const string __id = "DEVICE_MODEL_DEFAULT.Ljava/lang/String;";

				// Looks the field up through the shared _members table, which resolves the field
				// ID against the bound Java class. The result is a local JNI reference to the Java
				// string, and its handle is IntPtr.Zero when the Java field holds null.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Converts the Java string into a .NET string. TransferLocalRef hands the local
				// reference to the conversion, which deletes it, so repeated reads do not fill the
				// JNI local reference table. A zero handle comes back as null, so callers must be
				// ready for a null default.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DEVICE_OS_VERSION']"
		[Register ("DEVICE_OS_VERSION")]
		public const string DeviceOsVersion = (string) "deviceOSVersion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DEVICE_OS_VERSION_DEFAULT']"
		[Register ("DEVICE_OS_VERSION_DEFAULT")]
		public static string DeviceOsVersionDefault {
			// Follows the same per-access JNI read as DeviceModelDefault, with no caching, so the
			// result always reflects whatever the Java static field holds when the getter runs.
			get {
				// Encodes the Java field name together with the String type signature. Renaming
				// the Java field, or changing its type, breaks this lookup even though the C#
				// property still compiles.
				const string __id = "DEVICE_OS_VERSION_DEFAULT.Ljava/lang/String;";

				// Gets a local reference to the field's current value. The handle is zero if the
				// Java side left the field null.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Turns the Java string into a managed string and releases the local reference in
				// the same step. A null field yields null here rather than an empty string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_ACTION']"
		[Register ("DYNAMIC_CONFIG_ACTION")]
		public const string DynamicConfigAction = (string) "REQUEST_CONFIG";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_API']"
		[Register ("DYNAMIC_CONFIG_API")]
		public const string DynamicConfigApi = (string) "Config URL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_RESPONSE']"
		[Register ("DYNAMIC_CONFIG_RESPONSE")]
		public const string DynamicConfigResponse = (string) "CONFIG_RESPONSE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_SEND']"
		[Register ("DYNAMIC_CONFIG_SEND")]
		public const string DynamicConfigSend = (string) "CONFIG_SEND";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_USED']"
		[Register ("DYNAMIC_CONFIG_USED")]
		public const string DynamicConfigUsed = (string) "CONFIG_USED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_USED_DEFAULT']"
		[Register ("DYNAMIC_CONFIG_USED_DEFAULT")]
		public const string DynamicConfigUsedDefault = (string) "DEFAULT_CONFIG";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='DYNAMIC_CONFIG_USED_PREV']"
		[Register ("DYNAMIC_CONFIG_USED_PREV")]
		public const string DynamicConfigUsedPrev = (string) "PREVIOUS_CONFIG";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ERROR_CODE']"
		[Register ("ERROR_CODE")]
		public const string ErrorCode = (string) "errorCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='ERROR_DESCRIPTION']"
		[Register ("ERROR_DESCRIPTION")]
		public const string ErrorDescription = (string) "errorDescription";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='EUI_RESPONSE']"
		[Register ("EUI_RESPONSE")]
		public const string EuiResponse = (string) "EUI_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='EUI_SEND']"
		[Register ("EUI_SEND")]
		public const string EuiSend = (string) "EUI_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FAILED_DAT_REM']"
		[Register ("FAILED_DAT_REM")]
		public const string FailedDatRem = (string) "failed_dat_rem";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FAILURE_REASON']"
		[Register ("FAILURE_REASON")]
		public const string FailureReason = (string) "failureReason";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FAILURE_REASON_TAG']"
		[Register ("FAILURE_REASON_TAG")]
		public const string FailureReasonTag = (string) " API returned: ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FCM_DAT_PUSH']"
		[Register ("FCM_DAT_PUSH")]
		public const string FcmDatPush = (string) "FCM_DAT_Push";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FCM_GET_TOKEN']"
		[Register ("FCM_GET_TOKEN")]
		public const string FcmGetToken = (string) "FCM_Get_Token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FCM_TIMEOUT']"
		[Register ("FCM_TIMEOUT")]
		public const string FcmTimeout = (string) "FcmTimeout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FIRST_NAME_FLOW']"
		[Register ("FIRST_NAME_FLOW")]
		public const string FirstNameFlow = (string) "first_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FLOW']"
		[Register ("FLOW")]
		public const string Flow = (string) "flow";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='FLOW_COMPONENT']"
		[Register ("FLOW_COMPONENT")]
		public const string FlowComponent = (string) "flowComponent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='GET_AKA_TOKEN_ACTION']"
		[Register ("GET_AKA_TOKEN_ACTION")]
		public const string GetAkaTokenAction = (string) "Get AKA Token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='GET_DAT']"
		[Register ("GET_DAT")]
		public const string GetDat = (string) "GetDat";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='GET_MSISDN_ACTION']"
		[Register ("GET_MSISDN_ACTION")]
		public const string GetMsisdnAction = (string) "Get Msisdn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='GET_PROFILE_V1_ACTION']"
		[Register ("GET_PROFILE_V1_ACTION")]
		public const string GetProfileV1Action = (string) "user_profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='GET_PROFILE_V3_ACTION']"
		[Register ("GET_PROFILE_V3_ACTION")]
		public const string GetProfileV3Action = (string) "Get PROFILE V3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='GET_SIT_ACTION']"
		[Register ("GET_SIT_ACTION")]
		public const string GetSitAction = (string) "Get SIT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='INITIATING_ACTION']"
		[Register ("INITIATING_ACTION")]
		public const string InitiatingAction = (string) "INITIATING_ACTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='IS_DAT_REM_FAILED']"
		[Register ("IS_DAT_REM_FAILED")]
		public const string IsDatRemFailed = (string) "is_dat_rem_failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='IS_DEVICE_BIO_CAPABLE']"
		[Register ("IS_DEVICE_BIO_CAPABLE")]
		public const string IsDeviceBioCapable = (string) "isDeviceBioCapable";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='IS_DEVICE_BIO_ENROLLED']"
		[Register ("IS_DEVICE_BIO_ENROLLED")]
		public const string IsDeviceBioEnrolled = (string) "isDeviceBioEnrolled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='IS_DEVICE_BIO_REGISTERED']"
		[Register ("IS_DEVICE_BIO_REGISTERED")]
		public const string IsDeviceBioRegistered = (string) "isDeviceBioRegistered";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='KEEP_ME_LOGGED_IN']"
		[Register ("KEEP_ME_LOGGED_IN")]
		public const string KeepMeLoggedIn = (string) "keepMeLoggedIn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='LOGIN']"
		[Register ("LOGIN")]
		public const string Login = (string) "login";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='LOGIN_ID']"
		[Register ("LOGIN_ID")]
		public const string LoginId = (string) "loginId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='LOGOUT']"
		[Register ("LOGOUT")]
		public const string Logout = (string) "Logout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='LOGOUT_ACTION_FLOW']"
		[Register ("LOGOUT_ACTION_FLOW")]
		public const string LogoutActionFlow = (string) "logout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MANAGE_CONNECTIVITY_ACTION']"
		[Register ("MANAGE_CONNECTIVITY_ACTION")]
		public const string ManageConnectivityAction = (string) "Manage Connectivity";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MANAGE_CONNECTIVITY_RESPONSE']"
		[Register ("MANAGE_CONNECTIVITY_RESPONSE")]
		public const string ManageConnectivityResponse = (string) "Manage_connectivity_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MANAGE_CONNECTIVITY_SEND']"
		[Register ("MANAGE_CONNECTIVITY_SEND")]
		public const string ManageConnectivitySend = (string) "Manage_connectivity_send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MANAGE_PUSH_RESPONSE']"
		[Register ("MANAGE_PUSH_RESPONSE")]
		public const string ManagePushResponse = (string) "Manage_Push_Token_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MANAGE_PUSH_TOKEN_ACTION']"
		[Register ("MANAGE_PUSH_TOKEN_ACTION")]
		public const string ManagePushTokenAction = (string) "Manage Push Token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MANAGE_PUSH_TOKEN_SEND']"
		[Register ("MANAGE_PUSH_TOKEN_SEND")]
		public const string ManagePushTokenSend = (string) "Manage_Push_Token_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MICRO_SERVICE_ENV']"
		[Register ("MICRO_SERVICE_ENV")]
		public const string MicroServiceEnv = (string) "microServiceEnv";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MISSING_FLOW']"
		[Register ("MISSING_FLOW")]
		public const string MissingFlow = (string) "missing_flow";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MSISDN_RESPONSE']"
		[Register ("MSISDN_RESPONSE")]
		public const string MsisdnResponse = (string) "Msisdn_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='MSISDN_SEND']"
		[Register ("MSISDN_SEND")]
		public const string MsisdnSend = (string) "Msisdn_send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NAL_NOT_ME']"
		[Register ("NAL_NOT_ME")]
		public const string NalNotMe = (string) "not_me";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NETWORK_AUTH_FLOW']"
		[Register ("NETWORK_AUTH_FLOW")]
		public const string NetworkAuthFlow = (string) "network_auth_token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NETWORK_AUTH_FLOW_COMPONENT']"
		[Register ("NETWORK_AUTH_FLOW_COMPONENT")]
		public const string NetworkAuthFlowComponent = (string) "network_auth";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NETWORK_MOBILE']"
		[Register ("NETWORK_MOBILE")]
		public const string NetworkMobile = (string) "mobile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NETWORK_TYPE']"
		[Register ("NETWORK_TYPE")]
		public const string NetworkType = (string) "networkType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NETWORK_WIFI']"
		[Register ("NETWORK_WIFI")]
		public const string NetworkWifi = (string) "wifi";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NEXT_DAT_REM_TIME']"
		[Register ("NEXT_DAT_REM_TIME")]
		public const string NextDatRemTime = (string) "NEXT_DAT_REM_TIME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NOKNOK']"
		[Register ("NOKNOK")]
		public const string Noknok = (string) "Nok_Nok";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NOK_NOK_TOUCH_ID']"
		[Register ("NOK_NOK_TOUCH_ID")]
		public const string NokNokTouchId = (string) "nok_nok_touchId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NSE_EMAIL_FLOW']"
		[Register ("NSE_EMAIL_FLOW")]
		public const string NseEmailFlow = (string) "nse_email";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='NSE_SEND']"
		[Register ("NSE_SEND")]
		public const string NseSend = (string) "NSE_send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PIN']"
		[Register ("PIN")]
		public const string Pin = (string) "pin";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PIN_VALIDATE']"
		[Register ("PIN_VALIDATE")]
		public const string PinValidate = (string) "pin_validate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PLATFORM']"
		[Register ("PLATFORM")]
		public const string Platform = (string) "platform";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PLATFORM_DEFAULT']"
		[Register ("PLATFORM_DEFAULT")]
		public const string PlatformDefault = (string) "android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PMS']"
		[Register ("PMS")]
		public const string Pms = (string) "pms";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PROFILE_V1']"
		[Register ("PROFILE_V1")]
		public const string ProfileV1 = (string) "PROFILE V1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PROFILE_V3']"
		[Register ("PROFILE_V3")]
		public const string ProfileV3 = (string) "PROFILE V3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PUSH_UPDATE']"
		[Register ("PUSH_UPDATE")]
		public const string PushUpdate = (string) "push_update";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='PUSH_VALIDATE']"
		[Register ("PUSH_VALIDATE")]
		public const string PushValidate = (string) "push_validate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAS']"
		[Register ("RAS")]
		public const string Ras = (string) "ras";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAT_BIO_REG_RENDER']"
		[Register ("RAT_BIO_REG_RENDER")]
		public const string RatBioRegRender = (string) "bio_reg_render";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAT_NAL_LAUNCH']"
		[Register ("RAT_NAL_LAUNCH")]
		public const string RatNalLaunch = (string) "nal_render";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAT_RAS_RESPONSE']"
		[Register ("RAT_RAS_RESPONSE")]
		public const string RatRasResponse = (string) "RAS_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAT_RAS_SEND']"
		[Register ("RAT_RAS_SEND")]
		public const string RatRasSend = (string) "RAS_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAT_WV_CLOSE']"
		[Register ("RAT_WV_CLOSE")]
		public const string RatWvClose = (string) "web_close";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RAT_WV_LAUNCH']"
		[Register ("RAT_WV_LAUNCH")]
		public const string RatWvLaunch = (string) "WV_Launch";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='REGISTER_BIO_ACTION']"
		[Register ("REGISTER_BIO_ACTION")]
		public const string RegisterBioAction = (string) "bio_register";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='REGISTER_BIO_AUTHCODE']"
		[Register ("REGISTER_BIO_AUTHCODE")]
		public const string RegisterBioAuthcode = (string) "Register bio AuthCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='REM_PLATFORM']"
		[Register ("REM_PLATFORM")]
		public const string RemPlatform = (string) "PLATFORM";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='REM_PLATFORM_DEFAULT']"
		[Register ("REM_PLATFORM_DEFAULT")]
		public static string RemPlatformDefault {
			// This runtime-read value sits beside the const PlatformDefault ("android"). The two
			// are separate fields, and only this one is fetched from Java on each access, so the
			// two need not be equal.
			get {
				// The id pairs the field name REM_PLATFORM_DEFAULT with the java.lang.String
				// signature. It must stay in step with the Java declaration for the lookup to
				// resolve.
				const string __id = "REM_PLATFORM_DEFAULT.Ljava/lang/String;";

				// Reads the static field through _members, which yields a local reference, or a
				// zero handle when the field is null.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Copies the Java string into .NET and deletes the local reference, which
				// TransferLocalRef requires. A null field comes back as a null string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='RESPONSE_BODY']"
		[Register ("RESPONSE_BODY")]
		public const string ResponseBody = (string) "responseBody";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SDK_ID']"
		[Register ("SDK_ID")]
		public const string SdkId = (string) "sdkId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SDK_VERSION']"
		[Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "sdkVersion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SESSION_ACTIONS']"
		[Register ("SESSION_ACTIONS")]
		public const string SessionActions = (string) "sessionActions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SESSION_NUMBER']"
		[Register ("SESSION_NUMBER")]
		public const string SessionNumber = (string) "sessionNumber";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SET_BIO_ENABLED']"
		[Register ("SET_BIO_ENABLED")]
		public const string SetBioEnabled = (string) "SetBioEnabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SET_BIO_ENABLED_ACTION']"
		[Register ("SET_BIO_ENABLED_ACTION")]
		public const string SetBioEnabledAction = (string) "Set bio enabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SET_BIO_ENABLED_FLOW']"
		[Register ("SET_BIO_ENABLED_FLOW")]
		public const string SetBioEnabledFlow = (string) "set_bio_enabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SIT_RESPONSE']"
		[Register ("SIT_RESPONSE")]
		public const string SitResponse = (string) "SIT_Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SIT_SEND']"
		[Register ("SIT_SEND")]
		public const string SitSend = (string) "SIT_Send";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SSO_TTL_REMAINING']"
		[Register ("SSO_TTL_REMAINING")]
		public const string SsoTtlRemaining = (string) "ssoTtlRemaining";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='STATUS']"
		[Register ("STATUS")]
		public const string Status = (string) "status";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='STATUS_FAILED']"
		[Register ("STATUS_FAILED")]
		public const string StatusFailed = (string) "failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='STATUS_SUCCESS']"
		[Register ("STATUS_SUCCESS")]
		public const string StatusSuccess = (string) "success";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='SYSTEM_MESSAGE']"
		[Register ("SYSTEM_MESSAGE")]
		public const string SystemMessage = (string) "systemMessage";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='TRANSACTION_ID']"
		[Register ("TRANSACTION_ID")]
		public const string TransactionId = (string) "transId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='TRANS_END']"
		[Register ("TRANS_END")]
		public const string TransEnd = (string) "TRANS_END";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='TRANS_END_TIME']"
		[Register ("TRANS_END_TIME")]
		public const string TransEndTime = (string) "transEndTime";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='TRANS_START']"
		[Register ("TRANS_START")]
		public const string TransStart = (string) "TRANS_START";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='TRANS_START_TIME']"
		[Register ("TRANS_START_TIME")]
		public const string TransStartTime = (string) "transStartTime";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='TXSTATUS']"
		[Register ("TXSTATUS")]
		public const string Txstatus = (string) "STATUS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='UPDATE_PASSWORD_SCREEN_LAUNCH']"
		[Register ("UPDATE_PASSWORD_SCREEN_LAUNCH")]
		public const string UpdatePasswordScreenLaunch = (string) "update_password_render";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='UPDATE_PROFILE_FLOW']"
		[Register ("UPDATE_PROFILE_FLOW")]
		public const string UpdateProfileFlow = (string) "update_profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='UPDATE_PROFILE_FLOW_COMPONENT']"
		[Register ("UPDATE_PROFILE_FLOW_COMPONENT")]
		public const string UpdateProfileFlowComponent = (string) "profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_CLOSE_UI']"
		[Register ("USER_CLOSE_UI")]
		public const string UserCloseUi = (string) "close_ui";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_ID']"
		[Register ("USER_ID")]
		public const string UserId = (string) "LOGIN_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_LARGE']"
		[Register ("USER_LARGE")]
		public const string UserLarge = (string) "Large";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_MESSAGE']"
		[Register ("USER_MESSAGE")]
		public const string UserMessage = (string) "userMessage";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_PROFILE_FLOW']"
		[Register ("USER_PROFILE_FLOW")]
		public const string UserProfileFlow = (string) "user_profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_SMALL']"
		[Register ("USER_SMALL")]
		public const string UserSmall = (string) "Small";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='USER_TERMINATED']"
		[Register ("USER_TERMINATED")]
		public const string UserTerminated = (string) "User terminated app";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='UUID']"
		[Register ("UUID")]
		public const string Uuid = (string) "uuid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.sessionaction']/class[@name='REMConstants']/field[@name='WEBVIEW_API_PROVIDER']"
		[Register ("WEBVIEW_API_PROVIDER")]
		public const string WebviewApiProvider = (string) "eui";
		/// <summary>
		/// Exposes the JNI class handle of the bound Java class to other C# code in the same
		/// assembly. The handle belongs to the _members table, so callers must not delete it or
		/// treat it as their own reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table for this class, so inherited members
		/// resolve fields, methods and constructors against this Java class and not against
		/// java.lang.Object. A managed subclass gets the same table unless it overrides this
		/// property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:MarkInstanceMembersAsStaticRule", Justification = "Instance required for factory binding.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static table, so every instance shares it along with the IDs it
			// has resolved.
			get { return _members; }
		}

		/// <summary>
		/// The base class uses ThresholdClass together with ThresholdType to decide how to dispatch
		/// Java calls. When an object's runtime type is exactly this type, calls can go straight to
		/// this Java class's implementation; a managed subclass has to be dispatched virtually so
		/// its overrides are reached.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same jclass handle that class_ref exposes, taken from the shared member
			// table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Names the managed type that the base class compares with GetType() when choosing between
		/// direct and virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type recorded when _members was created, which is
			// typeof(REMConstants).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one. The transfer argument
		/// tells the base class whether to take over the given reference or only to copy it, so
		/// passing the wrong ownership value either leaks the reference or frees one the caller
		/// still uses.
		/// </summary>
		protected REMConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Mirrors the Java no-argument constructor, whose JNI signature is ()V. The empty third
		/// argument means no connector is registered, so the constructor cannot be overridden from
		/// Java.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe REMConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call runs with IntPtr.Zero, so Handle is normally still zero at this point.
			// A non-zero handle means the Java peer was already attached before this body ran, and
			// creating and constructing a second Java object would orphan that first peer, so the
			// method returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(REMConstants) lets a managed subclass get an
			// instance of its own Java peer type. The call only allocates the object and returns a
			// local reference; the Java constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new object. TransferLocalRef turns the local reference into
			// one held by this instance and deletes the local one, so the handle stays valid after
			// the current JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above. This step must come
			// after SetHandle, so that the managed peer is already attached if the Java
			// constructor calls back into managed code.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Every JNI lookup in this class depends on this table, which is built once when the type
		/// is initialised from the Java class path and the managed type. If the path does not match
		/// a class that the Java side can load, each property and constructor that uses it will
		/// fail, while the const members keep working because they never touch JNI.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/sessionaction/REMConstants", typeof (REMConstants));
	}
}
