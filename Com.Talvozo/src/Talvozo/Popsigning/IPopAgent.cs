using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using Java.Security;
using Java.Net;

namespace Com.Talvozo.Popsigning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']"
	[global::Android.Runtime.Register ("com/talvozo/popsigning/PopAgent", "", "Com.Talvozo.Popsigning.IPopAgentInvoker")]
	public interface IPopAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signDeleteWithPopWithBase64' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("signDeleteWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String;", "GetSignDeleteWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? SignDeleteWithPopWithBase64 (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers, bool shouldAddHttpMethod);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signDeleteWithPopWithBase64' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("signDeleteWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignDeleteWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? SignDeleteWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? body, bool shouldAddHttpMethod);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPop' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("signGetWithPop", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetSignGetWithPop_Ljava_lang_String_Ljava_util_Map_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignGetWithPop (string url, global::System.Collections.Generic.IDictionary<string, string>? headers);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPop' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='java.security.PrivateKey']]"
		[global::Android.Runtime.Register ("signGetWithPop", "(Ljava/lang/String;Ljava/util/Map;Landroid/content/Context;Ljava/security/PrivateKey;)Ljava/lang/String;", "GetSignGetWithPop_Ljava_lang_String_Ljava_util_Map_Landroid_content_Context_Ljava_security_PrivateKey_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignGetWithPop (string url, global::System.Collections.Generic.IDictionary<string, string>? headers, global::Android.Content.Context? context, global::Java.Security.IPrivateKey? key);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPop' and count(parameter)=2 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("signGetWithPop", "(Ljava/net/HttpURLConnection;Landroid/content/Context;)Ljava/lang/String;", "GetSignGetWithPop_Ljava_net_HttpURLConnection_Landroid_content_Context_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignGetWithPop (global::Java.Net.HttpURLConnection? client, global::Android.Content.Context? context);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPopWithBase64' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("signGetWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignGetWithPopWithBase64 (string url, global::System.Collections.Generic.IDictionary<string, string>? headers);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPopWithBase64' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("signGetWithPopWithBase64", "(Ljava/lang/String;Ljava/util/Map;Z)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_lang_String_Ljava_util_Map_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? SignGetWithPopWithBase64 (string? url, global::System.Collections.Generic.IDictionary<string, string>? headers, bool shouldAddHttpMethod);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPopWithBase64' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
		[global::Android.Runtime.Register ("signGetWithPopWithBase64", "(Ljava/net/HttpURLConnection;)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_net_HttpURLConnection_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? SignGetWithPopWithBase64 (global::Java.Net.HttpURLConnection? client);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signGetWithPopWithBase64' and count(parameter)=2 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("signGetWithPopWithBase64", "(Ljava/net/HttpURLConnection;Z)Ljava/lang/String;", "GetSignGetWithPopWithBase64_Ljava_net_HttpURLConnection_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string? SignGetWithPopWithBase64 (global::Java.Net.HttpURLConnection? client, bool shouldAddHttpMethod);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPop' and count(parameter)=3 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("signPostWithPop", "(Ljava/net/HttpURLConnection;Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", "GetSignPostWithPop_Ljava_net_HttpURLConnection_Ljava_lang_String_Landroid_content_Context_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPop (global::Java.Net.HttpURLConnection? client, string? postBody, global::Android.Content.Context? context);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPop' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("signPostWithPop", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetSignPostWithPop_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPop (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPop' and count(parameter)=4 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='java.security.PrivateKey']]"
		[global::Android.Runtime.Register ("signPostWithPop", "(Ljava/util/Map;Ljava/lang/String;Landroid/content/Context;Ljava/security/PrivateKey;)Ljava/lang/String;", "GetSignPostWithPop_Ljava_util_Map_Ljava_lang_String_Landroid_content_Context_Ljava_security_PrivateKey_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPop (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody, global::Android.Content.Context? context, global::Java.Security.IPrivateKey? key);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPopWithBase64' and count(parameter)=2 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("signPostWithPopWithBase64", "(Ljava/net/HttpURLConnection;Ljava/lang/String;)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPopWithBase64 (global::Java.Net.HttpURLConnection? client, string? postBody);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPopWithBase64' and count(parameter)=3 and parameter[1][@type='java.net.HttpURLConnection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("signPostWithPopWithBase64", "(Ljava/net/HttpURLConnection;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_net_HttpURLConnection_Ljava_lang_String_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPopWithBase64 (global::Java.Net.HttpURLConnection? client, string postBody, bool shouldAddHttpMethod);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPopWithBase64' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("signPostWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_Handler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPostWithPopWithBase64' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("signPostWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignPostWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPostWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? postBody, bool shouldAddHttpMethod);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.popsigning']/interface[@name='PopAgent']/method[@name='signPutWithPopWithBase64' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("signPutWithPopWithBase64", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "GetSignPutWithPopWithBase64_Ljava_util_Map_Ljava_lang_String_ZHandler:Com.Talvozo.Popsigning.IPopAgentInvoker, ValvaLor.RaldaDex.Android")]
		string SignPutWithPopWithBase64 (global::System.Collections.Generic.IDictionary<string, string>? headers, string? body, bool shouldAddHttpMethod);
		
	}
}
