/*
 * Exposes the active wallet id carried by one kind of Google API Result.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPay$GetActiveWalletIdResult", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayGetActiveWalletIdResultInvoker")]
	public interface ITapAndPayGetActiveWalletIdResult : global::Android.Gms.Common.Apis.IResult {

		string ActiveWalletId {
			// Binds to the Java getter getActiveWalletId, which returns a java.lang.String
			// surfaced here as a read-only string.
			[global::Android.Runtime.RegisterAttribute ("getActiveWalletId", "()Ljava/lang/String;", "GetGetActiveWalletIdHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayGetActiveWalletIdResultInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
			get;
		}

	}
}
