// Stand-in for the SDK's com.talvozo.asdk AsdkImpl and AsdkContextProvider, which the head calls to get its
// sign-in agent. The agent is the sign-in stand-in: RequestAccessToken opens the SDK's sign-in screen through an
// Intent the host plays (a user ID and password typed, OK or Cancel) and answers with an access token computed
// from what was typed (it holds no accounts); Cancel errors with USER_CLOSED_UI, an empty user ID as a failed
// sign-in. Logout and ClearUserInfoOnly answer success; the other calls have no SDK behind them.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Talvozo.Commonssdk.Models;
using Com.Talvozo.Commonssdk.Utils;
using Com.Talvozo.Exceptionhandlersdk.Exception;
using Com.Talvozo.Nalactivitysdk.Models;
using Java.Net;
using ReactiveX;

namespace Com.Talvozo.Asdk {
	[global::Android.Runtime.Register ("com/talvozo/asdk/AsdkImpl", DoNotGenerateAcw=true)]
	public partial class AsdkImpl : global::Java.Lang.Object {
		/// <summary>
		/// Intent action that Ask sends. Android throws ActivityNotFoundException from
		/// StartActivityForResult when no activity answers it.
		/// </summary>
		public const string ActionSignIn = "com.talvozo.asdk.SIGN_IN";
		/// <summary>
		/// Error code put on the ASDKException when the sign-in screen returns anything but
		/// Result.Ok.
		/// </summary>
		public const string UserClosedUi = "USER_CLOSED_UI";

		protected AsdkImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Ignores every argument and returns a new Agent on each call, so agents share no state.
		/// The oAuthParams given here are never read; only those passed to RequestAccessToken are.
		/// </summary>
		public static IAsdkAgent GetInstance (global::Android.Content.Context context, global::Com.Talvozo.Environmentsdk.Environment environment, string transactionId, IDictionary<string, string> oAuthParams) => new Agent ();

		// An Observable answered by the call that made it.
		sealed class Answer : Observable {
			/// <summary>
			/// Receives the observer's onNext and onError. Every time the base calls Run the action
			/// runs again, so for RequestAccessToken each run opens another sign-in screen.
			/// </summary>
			readonly Action<Action<global::Java.Lang.Object>, Action<global::Java.Lang.Object>> run;
			public Answer (Action<Action<global::Java.Lang.Object>, Action<global::Java.Lang.Object>> run) { this.run = run; }
			protected override void Run (Action<global::Java.Lang.Object> onNext, Action<global::Java.Lang.Object> onError) => run (onNext, onError);
		}

		// The requester of the sign-in screen's Intent, which gets the user's answer back.
		sealed class SignInScreen : Activity {
			readonly IDictionary<string, string> oAuthParams;
			readonly Action<global::Java.Lang.Object> onNext, onError;

			public SignInScreen (IDictionary<string, string> oAuthParams, Action<global::Java.Lang.Object> onNext, Action<global::Java.Lang.Object> onError)
			{
				this.oAuthParams = oAuthParams;
				this.onNext = onNext;
				this.onError = onError;
			}

			/// <summary>
			/// Only client_id is copied from oAuthParams into the Intent. Scope stays behind and is
			/// read later by TokenFor. A null dictionary or a missing key sends the Intent with no
			/// extras.
			/// </summary>
			public void Ask ()
			{
				var intent = new Intent (ActionSignIn);
				if (oAuthParams != null && oAuthParams.TryGetValue ("client_id", out var clientId))
					intent.PutExtra ("client_id", clientId);
				// Request code 1 is fixed and OnActivityResult does not check it, so any result
				// this activity receives is treated as the sign-in answer.
				StartActivityForResult (intent, 1);
			}

			/// <summary>
			/// Checks run in order. Any result other than Ok errors with USER_CLOSED_UI, even when
			/// a user ID came back. Ok with a missing or empty user_id errors with LOGIN_FAILED.
			/// Otherwise onNext gets a token. Only user_id is read from data.
			/// </summary>
			protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
			{
				// The null-conditional makes a null data Intent give a null userId, which the
				// checks below treat as empty.
				var userId = data?.GetStringExtra ("user_id");
				if (resultCode != Result.Ok)
					onError (new ASDKException ("The sign-in was closed.", null, UserClosedUi));
				else if (string.IsNullOrEmpty (userId))
					onError (new ASDKException ("Enter your user ID to sign in.", "The user ID is empty.", "LOGIN_FAILED"));
				else
					onNext (new AccessTokenResponse { AccessToken = TokenFor (userId, oAuthParams) });
			}
		}

		// An unsigned JWT naming the user typed, for the token's time to live.
		static AccessToken TokenFor (string userId, IDictionary<string, string> oAuthParams)
		{
			// In seconds; used both as TokenTtl and as the gap between iat and exp.
			const long ttl = 3600;
			// Read once so iat and exp come from one instant: with iat N, exp is exactly N + 3600.
			var now = DateTimeOffset.UtcNow;
			// Encodes a value as base64url JSON. The anonymous object is serialized with its
			// member names as keys, the '=' padding is dropped, and '+' and '/' become '-' and
			// '_'.
			string Part (object value) => Convert.ToBase64String (System.Text.Json.JsonSerializer.SerializeToUtf8Bytes (value)).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
			// The token is header.payload. with an empty signature after the last dot.
			// RefreshToken is a random 32-hex-digit GUID tied to nothing. Scope is the scope entry
			// or null. IdTokens and UserInfoDetails stay null.
			return new AccessToken {
				Token = Part (new { alg = "none", typ = "JWT" }) + "." + Part (new { sub = userId, iat = now.ToUnixTimeSeconds (), exp = now.AddSeconds (ttl).ToUnixTimeSeconds () }) + ".",
				RefreshToken = Guid.NewGuid ().ToString ("N"),
				TokenTtl = ttl,
				TokenType = "Bearer",
				Scope = oAuthParams != null && oAuthParams.TryGetValue ("scope", out var scope) ? scope : null,
				Uuid = userId,
			};
		}

		/// <summary>
		/// Only RequestAccessToken, Logout and ClearUserInfoOnly act. The rest return null, false
		/// or 0 or do nothing, and the settable properties just keep what is written to them.
		/// </summary>
		sealed class Agent : global::Java.Lang.Object, IAsdkAgent {
			/// <summary>
			/// The context p0 is unused; p1 supplies client_id for the Intent and scope for the
			/// token.
			/// </summary>
			public Observable RequestAccessToken (Context p0, IDictionary<string, string> p1) => new Answer ((next, error) => new SignInScreen (p1, next, error).Ask ());
			/// <summary>
			/// Emits Boolean.True through onNext and never errors; p0 is not read and nothing is
			/// cleared.
			/// </summary>
			public Observable Logout (IDictionary<string, string> p0) => new Answer ((next, error) => next (global::Java.Lang.Boolean.True));
			/// <summary>
			/// Calls the success listener at once, on the caller's thread, when it is not null; the
			/// error listener is never called.
			/// </summary>
			public void ClearUserInfoOnly (Activity p0, IAsdkAgentSuccessListener p1, IAsdkAgentErrorListener p2) => p1?.OnSuccess ();
			public void ClearUserInfo (Activity p0, IAsdkAgentSuccessListener p1, IAsdkAgentErrorListener p2) {}
			public bool BioEnabled { get; set; }
			public void SetNalOverride (NalView p0) {}
			public void DestroyAgent () {}

			public Observable AuthenticateBio (Activity p0, IDictionary<string, string> p1) => null;
			public Observable AuthenticateBioAuthCode (Activity p0, IDictionary<string, string> p1) => null;
			public bool CanGetAkaDat () => false;
			public bool CanGetEnrichedDat () => false;
			public void ClearAppStorage () {}
			public void CustomizeToolbar (CustomToolbar p0) {}
			public Observable DeRegisterBio (Activity p0, IDictionary<string, string> p1) => null;
			public string GetCurrentDat (int p0) => null;
			public void GetEUIProfileAppURL (Activity p0, string p1, string p2, IDictionary<string, string> p3) {}
			public Observable GetProfileDetails (Context p0, string p1, string p2) => null;
			public void GetSessionInstanceToken () {}
			public bool ManagePushToken (string p0, int p1, string p2, string p3, string p4) => false;
			public Observable RegisterBio (Activity p0, IDictionary<string, string> p1) => null;
			public Observable RegisterBioAuthCode (Activity p0, IDictionary<string, string> p1) => null;
			public Observable RequestAccessTokenSignUp (Context p0, IDictionary<string, string> p1, string p2) => null;
			public Observable RequestAccessTokenWith2FA (Context p0, IDictionary<string, string> p1) => null;
			public Observable RequestAccessTokenWith2FA (Context p0, IDictionary<string, string> p1, string p2) => null;
			public Observable RequestAuthCode (Context p0, IDictionary<string, string> p1) => null;
			public void SetAppLanguage (Activity p0, AppLocale p1) {}
			public void SetDatRefresh (bool p0) {}
			public void SetDisplayType (string p0) {}
			public void SetEnvironment (Context p0, global::Com.Talvozo.Environmentsdk.Environment p1) {}
			public void SetLifeCycleEventsEnable (bool p0) {}
			public void SetRemoveProgressSpinner (bool p0) {}
			public void SetTextHintConfig (bool p0) {}
			public void ShowBioAuthenticationAfterLogout (bool p0) {}
			public void ShowCloseButtonOnWebflow (bool p0) {}
			public void ShowCloseButtonOnWebflow (bool p0, int p1, int p2) {}
			public string SignDeleteWithPopWithBase64 (string p0, IDictionary<string, string> p1, bool p2) => null;
			public string SignDeleteWithPopWithBase64 (IDictionary<string, string> p0, string p1, bool p2) => null;
			public string SignGetWithPop (HttpURLConnection p0) => null;
			public string SignGetWithPopWithBase64 (string p0, IDictionary<string, string> p1) => null;
			public string SignGetWithPopWithBase64 (string p0, IDictionary<string, string> p1, bool p2) => null;
			public string SignGetWithPopWithBase64 (HttpURLConnection p0) => null;
			public string SignGetWithPopWithBase64 (HttpURLConnection p0, bool p1) => null;
			public string SignPostWithPop (HttpURLConnection p0, string p1) => null;
			public string SignPostWithPopWithBase64 (HttpURLConnection p0, string p1) => null;
			public string SignPostWithPopWithBase64 (HttpURLConnection p0, string p1, bool p2) => null;
			public string SignPostWithPopWithBase64 (IDictionary<string, string> p0, string p1) => null;
			public string SignPostWithPopWithBase64 (IDictionary<string, string> p0, string p1, bool p2) => null;
			public string SignPutWithPopWithBase64 (IDictionary<string, string> p0, string p1, bool p2) => null;
			public void UpdateClientID (Context p0, string p1) {}
			public Observable AKADAT => null;
			public bool AKAOff { get; set; }
			public string AkaToken => null;
			/// <summary>
			/// Stays null even after a sign-in succeeds, because the token built in
			/// OnActivityResult goes only to the observer and is stored nowhere.
			/// </summary>
			public AccessToken CurrentAccessToken => null;
			public string CurrentDat => null;
			public Observable Dat => null;
			public global::Java.Util.Date DatExpiry => null;
			public Observable DatSilent => null;
			public Observable DatSilentWithTimeOut => null;
			public int DatType => 0;
			public bool IsAccessTokenExpired => false;
			public bool IsBioCapable => false;
			public bool IsBioEnrolled => false;
			public bool IsBioRegistered => false;
			public bool IsDatExpired => false;
			public bool IsDatRefreshed => false;
			public bool IsNotMeUser => false;
			public bool IsPushNotificationEnabled => false;
			public bool IsSpinnerGone => false;
			public bool IsSprintConfig => false;
			public Observable NetworkEnrichedDAT => null;
			public bool OptionalMsisdn { get; set; }
			public bool ProgressSpinnerBackgroundClear { get; set; }
			public SprintUserCallBackData SprintData { get; set; }
			/// <summary>
			/// Null whoever signed in; the typed user ID reaches only the token's sub and Uuid.
			/// </summary>
			public string UserId => null;
		}
	}

	[global::Android.Runtime.Register ("com/talvozo/asdk/AsdkContextProvider", DoNotGenerateAcw=true)]
	public partial class AsdkContextProvider : global::Java.Lang.Object {
		protected AsdkContextProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static and settable from anywhere, so one value is shared process-wide; nothing in this
		/// file reads it.
		/// </summary>
		public static global::Android.Content.Context AndroidContext { get; set; }
	}
}
