using Android.Runtime;

namespace Org.Fidoalliance.Aidl {

	// Don't change the name or namespace of generated IUAFOperationInvoker. The name is used in native code.
	[Register ("org/fidoalliance/aidl/IUAFOperation", "", "Org.Fidoalliance.Aidl.IUAFOperationInvoker")]
	public interface IUAFOperation : global::Android.OS.IInterface {

		/// <summary>
		/// Returns void, so results never come back from this call; they arrive later through the
		/// listener's OnResult. The descriptor must keep Intent before listener.
		/// </summary>
		[Register ("process", "(Landroid/content/Intent;Lorg/fidoalliance/aidl/IUAFResponseListener;)V", "GetProcess_Landroid_content_Intent_Lorg_fidoalliance_aidl_IUAFResponseListener_Handler:Org.Fidoalliance.Aidl.IUAFOperationInvoker, ValvaLor.RaldaDex.Android")]
		void Process (global::Android.Content.Intent p0, global::Org.Fidoalliance.Aidl.IUAFResponseListener p1);

	}
}
