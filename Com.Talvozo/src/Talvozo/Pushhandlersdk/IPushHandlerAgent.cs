using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;

namespace Com.Talvozo.Pushhandlersdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.pushhandlersdk']/interface[@name='PushHandlerAgent']"
	[global::Android.Runtime.Register ("com/talvozo/pushhandlersdk/PushHandlerAgent", "", "Com.Talvozo.Pushhandlersdk.IPushHandlerAgentInvoker")]
	public interface IPushHandlerAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.pushhandlersdk']/interface[@name='PushHandlerAgent']/method[@name='handleRemoteMessage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("handleRemoteMessage", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V", "GetHandleRemoteMessage_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_Handler:Com.Talvozo.Pushhandlersdk.IPushHandlerAgentInvoker, ValvaLor.RaldaDex.Android")]
		void HandleRemoteMessage (global::Android.Content.Context? p0, string? p1, global::System.Collections.Generic.IDictionary<string, string>? p2);
		
	}
}
