using System;

using Android.Content;
using Android.Runtime;
using Com.Talvozo.Commonssdk.Models;
using ReactiveX;

namespace Com.Talvozo.Ras {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']"
	[global::Android.Runtime.Register ("com/talvozo/ras/RasAgent", "", "Com.Talvozo.Ras.IRasAgentInvoker")]
	public interface IRasAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='cancelPendingAccessAuthCall' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelPendingAccessAuthCall", "()V", "GetCancelPendingAccessAuthCallHandler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		void CancelPendingAccessAuthCall ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getAccessToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetAccessToken_Landroid_content_Context_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		AccessToken? GetAccessToken (Android.Content.Context? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getAccessToken' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAccessToken", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		ReactiveX.Observable? GetAccessToken (Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2, string? p3, string? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getAuthCode' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAuthCode", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		ReactiveX.Observable? GetAuthCode (Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2, string? p3, string? p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentAccessToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCurrentAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetCurrentAccessToken_Landroid_content_Context_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		AccessToken? GetCurrentAccessToken (Android.Content.Context? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentAuthCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCurrentAuthCode", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AuthCode;", "GetGetCurrentAuthCode_Landroid_content_Context_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		AuthCode? GetCurrentAuthCode (Android.Content.Context? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentSessionId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCurrentSessionId", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCurrentSessionId_Landroid_content_Context_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? GetCurrentSessionId (Android.Content.Context? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getCurrentUUID' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCurrentUUID", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCurrentUUID_Landroid_content_Context_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? GetCurrentUUID (Android.Content.Context? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='logout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("logout", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;", "GetLogout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable? Logout (global::Android.Content.Context? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras']/interface[@name='RasAgent']/method[@name='getSprintUserCallBackData' and count(parameter)=0]"
		SprintUserCallBackData? SprintUserCallBackData {
			// This is the only member of the interface bound as a property. It comes from the
			// parameterless getter getSprintUserCallBackData, which returns the model type of the
			// same name from commonssdk.models. The type is marked nullable, so callers must
			// handle a null result. Because the property and its type share a name, the type
			// reference resolves only through the Com.Talvozo.Commonssdk.Models using directive
			// at the top of the file. Moving that using, or adding a member with the same name,
			// can make the declaration ambiguous.
			[Register ("getSprintUserCallBackData", "()Lcom/talvozo/commonssdk/models/SprintUserCallBackData;", "GetGetSprintUserCallBackDataHandler:Com.Talvozo.Ras.IRasAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
	}
}
