using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
namespace Com.Talvozo.Commonssdk.Pelnedor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.pelnedor']/class[@name='AnalyticsConstants']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/pelnedor/AnalyticsConstants", DoNotGenerateAcw=true)]
	public class AnalyticsConstants : global::Java.Lang.Object {


		/// <summary>
		/// This variable is constant string value denoting the Access Token Forgot Password.  
		/// </summary>
		[Register ("ACCESS_TOKEN_FORGOT_PASSWORD")]
		public const string AccessTokenForgotPassword = (string) "Access Token Forgot Password";

		/// <summary>
		/// This variable is constant string value denoting the Access Token Sign Up.  
		/// </summary>
		[Register ("ACCESS_TOKEN_SIGNUP")]
		public const string AccessTokenSignup = (string) "Access Token Sign Up";

		// This variable is constant string value denoting the Access Token.
		[Register ("ACESS_TOKEN")]
		public const string AcessToken = (string) "Access Token";



		// Actions Activity Page Name
		[Register ("ACTIONS_SCREEN")]
		public const string ActionsScreen = (string) "ActionsScreen";

		/// <summary>
		/// This variable is constant string value denoting the Actions Screen Unique id which will be send to Decibel
		/// </summary>
		[Register ("ACTIONS_SCREEN_PAGE_ID")]
		public const string ActionsScreenPageId = (string) "ACTIONS";

		/// <summary>
		/// Constant value for Control Name Cancel. Used in Alert dialog
		/// </summary>
		[Register ("ALERT_DIALOG_CONTROL_NAME_CANCEL")]
		public const string AlertDialogControlNameCancel = (string) "Cancel";

		/// <summary>
		/// Constant value for Control Name Ok. Used in Alert dialog
		/// </summary>
		[Register ("ALERT_DIALOG_CONTROL_NAME_OK")]
		public const string AlertDialogControlNameOk = (string) "Ok";

		/// <summary>
		/// This variable is constant string value denoting the Auth Code.
		/// </summary>
		[Register ("AUTH_CODE")]
		public const string AuthCode = (string) "Auth Code";

		/// <summary>
		/// This variable is constant string value denoting the Auth Code Forgot Password.
		/// </summary>
		[Register ("AUTH_CODE_FORGOT_PASSWORD")]
		public const string AuthCodeForgotPassword = (string) "Auth Code Forgot Password";

		/// <summary>
		/// This variable is constant string value denoting the Auth Code Sign Up.
		/// </summary>
		[Register ("AUTH_CODE_SIGNUP")]
		public const string AuthCodeSignup = (string) "Auth Code Sign Up";

		// Control name back
		[Register ("BACK")]
		public const string Back = (string) "Close";

		/// <summary>
		/// Constant value for Bio Authentication.
		/// </summary>
		[Register ("BIO_AUTHENTICATION")]
		public const string BioAuthentication = (string) "Bio Auth";

		/// <summary>
		/// Constant value for Bio Authentication for touch id Authentication.
		/// </summary>
		[Register ("BIO_AUTH_EVENT_TOUCH_ID")]
		public const string BioAuthEventTouchId = (string) "Fingerprint_Authentication";

		/// <summary>
		/// Constant value for Control Name Bio Id.
		/// </summary>
		[Register ("BIO_CONTROL_NAME_TOUCH_ID")]
		public const string BioControlNameTouchId = (string) "Fingerprint Id";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("BIO_PUSH_ELEMENT_ID")]
		public const string BioPushElementId = (string) "BioPushConfirmSignIn";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("BIO_PUSH_ELEMENT_LOCATION")]
		public const string BioPushElementLocation = (string) "page";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("BIO_PUSH_FAILURE")]
		public const string BioPushFailure = (string) "BioPushFailure";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("BIO_PUSH_SUCCESS")]
		public const string BioPushSuccess = (string) "BioPushSuccess";

		/// <summary>
		/// Constant value for Bio Registration.
		/// </summary>
		[Register ("BIO_REGISTRATION")]
		public const string BioRegistration = (string) "Bio Reg";

		/// <summary>
		/// Constant value for Bio Registration for touch id Registration.
		/// </summary>
		[Register ("BIO_REG_EVENT_TOUCH_ID")]
		public const string BioRegEventTouchId = (string) "Fingerprint_Registration";

		/// <summary>
		/// These are C# constants, so their values are copied into every assembly that uses them
		/// when it is compiled. Changing one needs those callers rebuilt, and it never changes the
		/// Java field named in Register. This value is lowercase "close", unlike
		/// ChangePasswordClose below. String comparison is case-sensitive, so the two are different
		/// labels.
		/// </summary>
		[Register ("CHANGE_PASSWORD_ACTION_CLOSE")]
		public const string ChangePasswordActionClose = (string) "close";

		/// <summary>
		/// This variable is constant string value denoting the Close.
		/// </summary>
		[Register ("CHANGE_PASSWORD_CLOSE")]
		public const string ChangePasswordClose = (string) "Close";

		/// <summary>
		/// This variable is constant string value denoting the ForgotPassword.
		/// </summary>
		[Register ("CHANGE_PASSWORD_CONTROL_NAME_FORGOT_PASSWORD")]
		public const string ChangePasswordControlNameForgotPassword = (string) "ForgotPassword";

		/// <summary>
		/// This variable is constant string value denoting the Save.
		/// </summary>
		[Register ("CHANGE_PASSWORD_CONTROL_NAME_SAVE")]
		public const string ChangePasswordControlNameSave = (string) "Save";

		/// <summary>
		/// This variable is constant string value denoting the ShowPassword.
		/// </summary>
		[Register ("CHANGE_PASSWORD_CONTROL_NAME_SHOW_PASSWORD")]
		public const string ChangePasswordControlNameShowPassword = (string) "ShowPassword";

		/// <summary>
		/// Change Password
		/// </summary>
		[Register ("CHANGE_PASSWORD_PAGE_ID")]
		public const string ChangePasswordPageId = (string) "ChangePassword";

		/// <summary>
		/// This variable is constant string value denoting the Change Password Screen.
		/// </summary>
		[Register ("CHANGE_PASSWORD_PAGE_NAME")]
		public const string ChangePasswordPageName = (string) "ChangePasswordScreen";

		/// <summary>
		/// Back, ChangePasswordClose and this constant all hold "Close". An event logged with any
		/// of the three cannot be told apart by its text.
		/// </summary>
		[Register ("CLOSE")]
		public const string Close = (string) "Close";

		/// <summary>
		/// This variable is constant string value denoting the Close Web Flow.
		/// </summary>
		[Register ("CLOSE_WEB_FLOW")]
		public const string CloseWebFlow = (string) "Close Web Flow";

		/// <summary>
		/// This variable is constant string value denoting the Create RENTERA.
		/// </summary>
		[Register ("CREATE_RENTERA")]
		public const string CreateRentera = (string) "CreateRENTERA";

		/// <summary>
		/// This variable is constant integer value denoting the Default Push Notification.
		/// </summary>
		[Register ("DEFAULT_PUSH_NOTIFICATION")]
		public const int DefaultPushNotification = (int) 0;

		/// <summary>
		/// This variable is constant string value denoting the Empty.
		/// </summary>
		[Register ("EMPTY")]
		public const string Empty = (string) "";

		/// <summary>
		/// Constant value for Bio Authentication for face id Authentication.
		/// </summary>
		[Register ("FACE_AUTH_EVENT_TOUCH_ID")]
		public const string FaceAuthEventTouchId = (string) "Face Id_Authentication";

		/// <summary>
		/// Constant value for Bio Registration for face id Registration.
		/// </summary>
		[Register ("FACE_REG_EVENT_TOUCH_ID")]
		public const string FaceRegEventTouchId = (string) "Face Id_Registration";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("FAILURE_PUSH_NOTIFICATION")]
		public const int FailurePushNotification = (int) 2;

		/// <summary>
		/// This variable is constant string value denoting the Fallback Login Screen.
		/// </summary>
		[Register ("FALLBACK_LOGIN_SCREEN")]
		public const string FallbackLoginScreen = (string) "FallbackLoginScreen";

		/// <summary>
		/// This variable is constant string value denoting the Fallback Screen Unique id which will be send to Decibel
		/// </summary>
		[Register ("FALLBACK_LOGIN_SCREEN_PAGE_ID")]
		public const string FallbackLoginScreenPageId = (string) "FALLBACK";

		/// <summary>
		/// This variable is constant string value denoting the Forgot Password.
		/// </summary>
		[Register ("FORGOT_PASSWORD")]
		public const string ForgotPassword = (string) "ForgotPassword";

		/// <summary>
		/// This variable is constant string value denoting the Forgot Password Screen.
		/// </summary>
		[Register ("FORGOT_PASSWORD_SCREEN")]
		public const string ForgotPasswordScreen = (string) "ForgotPasswordScreen";

		/// <summary>
		/// This variable is constant string value denoting the Forgot Password Screen page id.
		/// </summary>
		[Register ("FORGOT_PASSWORD_SCREEN_PAGE_ID")]
		public const string ForgotPasswordScreenPageId = (string) "FORGOT_PASSWORD";

		/// <summary>
		/// Constant value for Control Name Bio Id.
		/// </summary>
		[Register ("ICON_ID_BIO")]
		public const string IconIdBio = (string) "Bio";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("KEY_NOTIFICATION_BODY")]
		public const string KeyNotificationBody = (string) "notification_body";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("KEY_NOTIFICATION_TITLE")]
		public const string KeyNotificationTitle = (string) "notification_title";

		/// <summary>
		/// Holds "Login", which shares no text with NalScreenPageName ("NAL_Screen") or
		/// NalScreenPageId ("NAL"), so a match on "NAL" will not find it. Other screens pair a name
		/// with an uppercase page id, for example ActionsScreen with "ACTIONS", FallbackLoginScreen
		/// with "FALLBACK", ForgotPasswordScreen with "FORGOT_PASSWORD" and SignUpScreen with
		/// "SIGN_UP".
		/// </summary>
		[Register ("LOGIN_NAL_SCREEN")]
		public const string LoginNalScreen = (string) "Login";

		/// <summary>
		/// This variable is constant string value denoting the NAL Screen Unique id which will be send to Decibel
		/// </summary>
		[Register ("NAL_SCREEN_PAGE_ID")]
		public const string NalScreenPageId = (string) "NAL";

		/// <summary>
		/// This variable is constant string value denoting the NAL Screen web_view.
		/// </summary>
		[Register ("NAL_SCREEN_PAGE_NAME")]
		public const string NalScreenPageName = (string) "NAL_Screen";

		/// <summary>
		/// This variable is constant string value denoting the On Successfull Login/On Native Bio Push.
		/// </summary>
		[Register ("NATIVE_BIO_PUSH")]
		public const string NativeBioPush = (string) "NativeBioPush";

		/// <summary>
		/// This variable is constant string value denoting the On Successfull Login/On Native Pin.
		/// </summary>
		[Register ("NATIVE_PIN")]
		public const string NativePin = (string) "NativePin";

		/// <summary>
		/// This variable is constant string value denoting the On Failure of Login.
		/// </summary>
		[Register ("NATIVE_PIN_FAILURE")]
		public const string NativePinFailure = (string) "NativePinFailure";

		/// <summary>
		/// This variable is constant string value denoting the On Successfull Login.
		/// </summary>
		[Register ("NATIVE_PIN_SUCCESS")]
		public const string NativePinSuccess = (string) "NativePinSuccess";

		/// <summary>
		/// This variable is constant string value denoting the On Native Verify Pin.
		/// </summary>
		[Register ("NATIVE_VERIFY_PIN")]
		public const string NativeVerifyPin = (string) "VerifyMyPin";

		/// <summary>
		/// This variable is constant string value denoting the Not Me.
		/// </summary>
		[Register ("NOTME")]
		public const string Notme = (string) "NotMe";

		/// <summary>
		/// Constant value for Control Name NoCardId. This variable is constant string value denoting the Nope Its Not Me Button.
		/// </summary>
		[Register ("NO_BUTTON_CARD_ID")]
		public const string NoButtonCardId = (string) "Nope_not_me";

		/// <summary>
		/// The No button carries three ids. The card id is "Nope_not_me", the variant id is
		/// "Nope_not_me_v1" (the card id plus "_v1"), and this uuid id uses different text. All
		/// three are separate literals, so editing the card id leaves the variant id unchanged.
		/// </summary>
		[Register ("NO_BUTTON_UUID_ID")]
		public const string NoButtonUuidId = (string) "not_me_uuid";

		/// <summary>
		/// This variable is constant string value denoting the Nope Its Not Me Button Variant ID. This variable is constant string value denoting the Nope Its Not Me Button Variant ID.
		/// </summary>
		[Register ("NO_BUTTON_VARIANT_ID")]
		public const string NoButtonVariantId = (string) "Nope_not_me_v1";

		/// <summary>
		/// This variable is constant string value denoting the page.
		/// </summary>
		[Register ("PAGE")]
		public const string Page = (string) "page";

		/// <summary>
		/// This variable is constant string value denoting the Profile Call.
		/// </summary>
		[Register ("PROFILE_CALL")]
		public const string ProfileCall = (string) "Profile Call";

		/// <summary>
		/// Constant value for Control Name SetupTouchid.
		/// </summary>
		[Register ("SETUP_TOUCHID")]
		public const string SetupTouchid = (string) "Set up fingerprint login?";

		/// <summary>
		/// This variable is constant string value denoting the Show Password.
		/// </summary>
		[Register ("SHOW_PASSWORD")]
		public const string ShowPassword = (string) "ShowPassword";

		/// <summary>
		/// This variable is constant string value denoting the Sign Up.
		/// </summary>
		[Register ("SIGN_UP")]
		public const string SignUp = (string) "SignUp";

		/// <summary>
		/// This variable is constant string value denoting the SignUp Screen.
		/// </summary>
		[Register ("SIGN_UP_SCREEN")]
		public const string SignUpScreen = (string) "SignUpScreen";

		/// <summary>
		/// This variable is constant string value denoting the SignUp Screen Unique id which will be send to Decibel
		/// </summary>
		[Register ("SIGN_UP_SCREEN_PAGE_ID")]
		public const string SignUpScreenPageId = (string) "SIGN_UP";

		/// <summary>
		/// This variable is constant string value denoting the Silent Login.
		/// </summary>
		[Register ("SILENT_LOGIN")]
		public const string SilentLogin = (string) "Silent Login";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("STATUS_CODE_SUCCESS")]
		public const int StatusCodeSuccess = (int) 200;

		/// <summary>
		/// This variable is constant string value denoting the Success.
		/// </summary>
		[Register ("STATUS_SUCCESS")]
		public const string StatusSuccess = (string) "Success";

		/// <summary>
		/// This variable is constant string value denoting the Stay Logged In.
		/// </summary>
		[Register ("STAY_LOGGED_IN")]
		public const string StayLoggedIn = (string) "StayLoggedIn";

		/// <summary>
		/// These constants are used for Push Analytics
		/// </summary>
		[Register ("SUCCESS_PUSH_NOTIFICATION")]
		public const int SuccessPushNotification = (int) 1;

		/// <summary>
		/// This variable is constant string value denoting the Unauthenticated Payment.
		/// </summary>
		[Register ("UNAUTHENTICATED_PAYMENT")]
		public const string UnauthenticatedPayment = (string) "UnAuthenticated Payment";

		/// <summary>
		/// This variable is constant string value denoting the UnsupportedSprintUser.
		/// </summary>
		[Register ("UNSUPPORTED_SPRINT_USER")]
		public const string UnsupportedSprintUser = (string) "Sprint User Login";

		/// <summary>
		/// This variable is constant string value denoting the Unsupported Sprint User Forgot Password.
		/// </summary>
		[Register ("UNSUPPORTED_SPRINT_USER_FORGOT_PASSWORD")]
		public const string UnsupportedSprintUserForgotPassword = (string) "Sprint User Forgot Password";

		/// <summary>
		/// Constant value for Control Name YesCardId. This variable is constant string value denoting the Yes Its Me Button.
		/// </summary>
		[Register ("YES_BUTTON_CARD_ID")]
		public const string YesButtonCardId = (string) "Yes_its_me";

		/// <summary>
		/// Mirrors the No button. The card id is "Yes_its_me", the variant id is "Yes_its_me_v1"
		/// and this uuid id is lowercase "yes_its_me_uuid". Keep the "_v1" relation by hand when
		/// renaming either id.
		/// </summary>
		[Register ("YES_BUTTON_UUID_ID")]
		public const string YesButtonUuidId = (string) "yes_its_me_uuid";

		/// <summary>
		/// This variable is constant string value denoting the Yes Its Me Button Variant ID. This variable is constant string value denoting the Yes Its Me Button Variant ID.
		/// </summary>
		[Register ("YES_BUTTON_VARIANT_ID")]
		public const string YesButtonVariantId = (string) "Yes_its_me_v1";

		/// <summary>
		/// Handle of the Java class, resolved through _members. The new modifier hides the base
		/// class_ref, so lookups in this type use AnalyticsConstants and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		/// <summary>
		/// Every peer member below reads this field. Its JNI name must match the Register attribute
		/// on the class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Performance", "CA1802: Use literals where appropriate", Justification="Named to match Java name.")]
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/talvozo/commonssdk/pelnedor/AnalyticsConstants", typeof (AnalyticsConstants));

		/// <summary>
		/// Returning this type's members makes instance calls resolve against the
		/// AnalyticsConstants Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When the runtime type differs from ThresholdType, a managed subclass is present. Bound
		/// methods then call Java non-virtually on ThresholdClass, so the call does not loop back
		/// into the managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether the passed reference
		/// is taken over or left to the caller.
		/// </summary>
		protected AnalyticsConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.pelnedor']/class[@name='AnalyticsConstants']/constructor[@name='AnalyticsConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnalyticsConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and this managed peer is
			// being attached to it. Returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass construct its own Java type instead of
			// AnalyticsConstants.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set before the Java constructor runs, so calls that constructor makes
			// back into managed code find this peer. TransferLocalRef swaps the local reference
			// for a global one.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the instance allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
