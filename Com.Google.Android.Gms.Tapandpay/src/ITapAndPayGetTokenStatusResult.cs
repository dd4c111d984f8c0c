/*
 * Exposes the TokenStatus object carried by one kind of Google API Result, rather than a plain
 * string like the other result interfaces.
 */
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPay$GetTokenStatusResult", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayGetTokenStatusResultInvoker")]
	public interface ITapAndPayGetTokenStatusResult : global::Android.Gms.Common.Apis.IResult {

		global::Com.Google.Android.Gms.Tapandpay.Issuer.TokenStatus TokenStatus {
			// The JNI return type is the Java class
			// com/google/android/gms/tapandpay/issuer/TokenStatus, which surfaces here as the
			// bound Issuer.TokenStatus type.
			[global::Android.Runtime.RegisterAttribute ("getTokenStatus", "()Lcom/google/android/gms/tapandpay/issuer/TokenStatus;", "GetGetTokenStatusHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayGetTokenStatusResultInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
			get;
		}

	}
}
