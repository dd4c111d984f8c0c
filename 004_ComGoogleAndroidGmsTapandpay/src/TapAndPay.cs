// Stand-in for Google Pay's com.google.android.gms.tapandpay.TapAndPay class (GetClient and the nested
// DataChangedListener), which the binding names but does not hold. The client is the wallet stand-in:
// PushTokenize asks for the wallet's push-provisioning screen through an Intent the host answers, and
// its result comes back to the activity's OnActivityResult; the other calls have no wallet behind them.
using System;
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

		sealed class WalletClient : global::Java.Lang.Object, ITapAndPayClient {
			public global::Android.Gms.Common.Api.Internal.ApiKey ApiKey { get; } = new global::Android.Gms.Common.Api.Internal.ApiKey ();
			public global::Android.Gms.Tasks.Task ActiveWalletId => null;
			public global::Android.Gms.Tasks.Task Environment => null;
			public global::Android.Gms.Tasks.Task StableHardwareId => null;
			public global::Android.Gms.Tasks.Task CreatePushProvisionSession (CreatePushProvisionSessionRequest p0) => null;
			public void CreateWallet (Activity p0, int p1) {}
			public global::Android.Gms.Tasks.Task GetLinkingToken (string p0) => null;
			public global::Android.Gms.Tasks.Task GetTokenStatus (int p0, string p1) => null;
			public global::Android.Gms.Tasks.Task IsTokenized (IsTokenizedRequest p0) => null;
			public global::Android.Gms.Tasks.Task ListTokens () => null;
			public void PushTokenize (Activity activity, PushTokenizeRequest request, int requestCode)
			{
				var intent = new Intent (ActionPushTokenize);
				intent.PutExtra ("display_name", request.DisplayName);
				intent.PutExtra ("last_digits", request.LastDigits);
				intent.PutExtra ("network", request.Network);
				intent.PutExtra ("token_service_provider", request.TokenServiceProvider);
				intent.PutExtra ("opaque_payment_card", request.OpaquePaymentCard);
				activity.StartActivityForResult (intent, requestCode);
			}
			public global::Android.Gms.Tasks.Task RegisterDataChangedListener (IDataChangedListener p0) => null;
			public global::Android.Gms.Tasks.Task RemoveDataChangedListener (IDataChangedListener p0) => null;
			public void RequestDeleteToken (Activity p0, string p1, int p2, int p3) {}
			public void RequestSelectToken (Activity p0, string p1, int p2, int p3) {}
			public void ServerPushProvision (Activity p0, ServerPushProvisionRequest p1, int p2) {}
			public void Tokenize (Activity p0, string p1, int p2, string p3, int p4, int p5) {}
			public global::Android.Gms.Tasks.Task ViewToken (ViewTokenRequest p0) => null;
		}
	}
}
