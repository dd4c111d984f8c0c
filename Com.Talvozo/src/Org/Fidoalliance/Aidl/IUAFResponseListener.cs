using Android.Runtime;

namespace Org.Fidoalliance.Aidl {

	// Don't change the name or namespace of generated IUAFResponseListenerInvoker. The name is used in native code.
	[Register ("org/fidoalliance/aidl/IUAFResponseListener", "", "Org.Fidoalliance.Aidl.IUAFResponseListenerInvoker")]
	public interface IUAFResponseListener : global::Android.OS.IInterface {

		/// <summary>
		/// The outcome is carried inside the Intent; the descriptor string must stay identical to
		/// the Java onResult or native dispatch fails.
		/// </summary>
		[Register ("onResult", "(Landroid/content/Intent;)V", "GetOnResult_Landroid_content_Intent_Handler:Org.Fidoalliance.Aidl.IUAFResponseListenerInvoker, ValvaLor.RaldaDex.Android")]
		void OnResult (global::Android.Content.Intent p0);

	}
}
