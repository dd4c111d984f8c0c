/*
 * Declares the callback interface that Java calls into when TapAndPay data changes, after it has
 * been passed to RegisterDataChangedListener.
 */
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/tapandpay/TapAndPay$DataChangedListener", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListenerInvoker")]
	public interface ITapAndPayDataChangedListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The "()V" signature takes no arguments and returns nothing, so the handler learns only
		/// that a change happened.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onDataChanged", "()V", "GetOnDataChangedHandler:Com.Google.Android.Gms.Tapandpay.ITapAndPayDataChangedListenerInvoker, ValvaLor.GooglePlayServices.TapAndPay")]
		void OnDataChanged ();

	}
}
