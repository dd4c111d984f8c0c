/*
 * Exposes the stable hardware id string carried by one kind of Google API Result, as a read-only
 * property.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPay$GetStableHardwareIdResult", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayGetStableHardwareIdResultInvoker")]
	public interface ITapAndPayGetStableHardwareIdResult : global::Android.Gms.Common.Apis.IResult {

		string StableHardwareId {
			// The getter binds to Java getStableHardwareId, whose "()Ljava/lang/String;" signature
			// takes nothing and returns a string.
			[global::Android.Runtime.RegisterAttribute ("getStableHardwareId", "()Ljava/lang/String;", "GetGetStableHardwareIdHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayGetStableHardwareIdResultInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
			get;
		}

	}
}
