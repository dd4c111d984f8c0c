using System;

using Android.Content;
using Android.Runtime;

namespace Com.Talvozo.Fcmhandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.fcmhandler']/interface[@name='FCMHandler']"
	[global::Android.Runtime.Register ("com/talvozo/fcmhandler/FCMHandler", "", "Com.Talvozo.Fcmhandler.IFCMHandlerInvoker")]
	public interface IFCMHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.fcmhandler']/interface[@name='FCMHandler']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInit_Landroid_content_Context_Ljava_lang_String_Handler:Com.Talvozo.Fcmhandler.IFCMHandlerInvoker, ValvaLor.RaldaDex.Android")]
		void Init (global::Android.Content.Context context, string fcmEnvironment);
		
	}
}
