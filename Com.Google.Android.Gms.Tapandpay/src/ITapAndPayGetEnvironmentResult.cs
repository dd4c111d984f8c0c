/*
 * Exposes the environment string carried by one kind of Google API Result, as a read-only
 * property.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPay$GetEnvironmentResult", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayGetEnvironmentResultInvoker")]
	public interface ITapAndPayGetEnvironmentResult : global::Android.Gms.Common.Apis.IResult {

		string Environment {
			// The getter maps to Java getEnvironment with a "()Ljava/lang/String;" signature,
			// taking no arguments and returning a string.
			[global::Android.Runtime.RegisterAttribute ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayGetEnvironmentResultInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
			get;
		}

	}
}
