// Stand-in for Google Pay's com.google.android.gms.tapandpay.TapAndPay class (GetClient and the nested
// DataChangedListener), which the binding names but does not hold. The client is the wallet stand-in:
// PushTokenize asks for the wallet's push-provisioning screen through an Intent the host answers, and
// its result comes back to the activity's OnActivityResult; the token id the wallet answered with
// stays on the device, where GetTokenStatus finds it (an unknown token fails as the wallet reports it,
// TAP_AND_PAY_TOKEN_NOT_FOUND); the other calls have no wallet behind them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Google.Android.Gms.Tapandpay.Issuer;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPay", DoNotGenerateAcw=true)]
	public partial class TapAndPay : global::Java.Lang.Object {
		public const string ActionPushTokenize = "com.google.android.gms.tapandpay.PUSH_TOKENIZE";
		public const string ExtraIssuerTokenId = "extra_issuer_token_id";

		protected TapAndPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("com/google/android/gms/tapandpay/TapAndPay$DataChangedListener", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListenerInvoker")]
		public interface IDataChangedListener : ITapAndPayDataChangedListener {}

		public static ITapAndPayClient GetClient (Activity activity) => new WalletClient ();
		public static ITapAndPayClient GetClient (Context context) => new WalletClient ();

		// The tokens pushed to the wallet on this device, by token service provider and issuer token id.
		static readonly HashSet<(int, string)> pushedTokens = new HashSet<(int, string)> ();
		const int TokenStateActive = 5, TapAndPayTokenNotFound = 15003;

		sealed class WalletClient : global::Java.Lang.Object, ITapAndPayClient {
			public global::Android.Gms.Common.Api.Internal.ApiKey ApiKey { get; } = new global::Android.Gms.Common.Api.Internal.ApiKey ();
			public global::Android.Gms.Tasks.Task ActiveWalletId => null;
			public global::Android.Gms.Tasks.Task Environment => null;
			public global::Android.Gms.Tasks.Task StableHardwareId => null;
			public global::Android.Gms.Tasks.Task CreatePushProvisionSession (CreatePushProvisionSessionRequest p0) => null;
			public void CreateWallet (Activity p0, int p1) {}
			public global::Android.Gms.Tasks.Task GetLinkingToken (string p0) => null;
			public global::Android.Gms.Tasks.Task GetTokenStatus (int p0, string p1)
			{
				lock (pushedTokens)
					return pushedTokens.Contains ((p0, p1))
						? new Done (new TokenStatus { TokenState = TokenStateActive }, null)
						: new Done (null, new global::Android.Gms.Common.Apis.ApiException (new global::Android.Gms.Common.Apis.Statuses (TapAndPayTokenNotFound, "TAP_AND_PAY_TOKEN_NOT_FOUND")));
			}
			public global::Android.Gms.Tasks.Task IsTokenized (IsTokenizedRequest p0) => null;
			public global::Android.Gms.Tasks.Task ListTokens () => null;
			public void PushTokenize (Activity activity, PushTokenizeRequest request, int requestCode)
			{
				var intent = new Intent (ActionPushTokenize);
				intent.PutExtra ("display_name", request.DisplayName);
				intent.PutExtra ("last_digits", request.LastDigits);
				intent.PutExtra ("network", request.Network);
				intent.PutExtra ("token_service_provider", request.TokenServiceProvider);
				intent.PutExtra ("opaque_payment_card", System.Text.Encoding.ASCII.GetString (request.OpaquePaymentCard ?? new byte[0]));
				var a = request.UserAddress;
				if (a != null)
					intent.PutExtra ("user_address", string.Join (", ", new[] { a.Name, a.Address1, a.Address2, a.Locality, a.AdministrativeArea, a.PostalCode, a.CountryCode, a.PhoneNumber }.Where (v => !string.IsNullOrEmpty (v))));
				new WalletScreen (activity, request.TokenServiceProvider).StartActivityForResult (intent, requestCode);
			}
			public global::Android.Gms.Tasks.Task RegisterDataChangedListener (IDataChangedListener p0) => null;
			public global::Android.Gms.Tasks.Task RemoveDataChangedListener (IDataChangedListener p0) => null;
			public void RequestDeleteToken (Activity p0, string p1, int p2, int p3) {}
			public void RequestSelectToken (Activity p0, string p1, int p2, int p3) {}
			public void ServerPushProvision (Activity p0, ServerPushProvisionRequest p1, int p2) {}
			public void Tokenize (Activity p0, string p1, int p2, string p3, int p4, int p5) {}
			public global::Android.Gms.Tasks.Task ViewToken (ViewTokenRequest p0) => null;
		}

		// The wallet's screen as the device shows it: the token id it answers with is kept on the device,
		// then its result goes to the activity that pushed the card, under that activity's request code.
		sealed class WalletScreen : Activity {
			readonly Activity caller;
			readonly int tokenServiceProvider;
			public WalletScreen (Activity caller, int tokenServiceProvider) { this.caller = caller; this.tokenServiceProvider = tokenServiceProvider; }

			protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
			{
				var token = resultCode == Result.Ok ? data?.GetStringExtra (ExtraIssuerTokenId) : null;
				if (!string.IsNullOrEmpty (token))
					lock (pushedTokens) pushedTokens.Add ((tokenServiceProvider, token));
				caller.DispatchActivityResult (requestCode, resultCode, data);
			}
		}

		// A Play services task that has completed, with its result or its failure.
		sealed class Done : global::Android.Gms.Tasks.Task {
			public Done (global::Java.Lang.Object result, global::Java.Lang.Exception exception) { Result = result; Exception = exception; }
			public override bool IsSuccessful => Exception == null;
			public override global::Java.Lang.Object Result { get; }
			public override global::Java.Lang.Exception Exception { get; }
			public override global::Android.Gms.Tasks.Task AddOnCompleteListener (global::Android.Gms.Tasks.IOnCompleteListener listener) { listener.OnComplete (this); return this; }
		}
	}
}
