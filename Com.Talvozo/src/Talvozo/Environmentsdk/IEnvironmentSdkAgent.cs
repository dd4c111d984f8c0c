using System;

using Android.Runtime;

namespace Com.Talvozo.Environmentsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.environmentsdk']/interface[@name='EnvironmentSdkAgent']"
	[global::Android.Runtime.Register ("com/talvozo/environmentsdk/EnvironmentSdkAgent", "", "Com.Talvozo.Environmentsdk.IEnvironmentSdkAgentInvoker")]
	public interface IEnvironmentSdkAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/interface[@name='EnvironmentSdkAgent']/method[@name='getEnvironmentConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getEnvironmentConfig", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetEnvironmentConfig_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Environmentsdk.IEnvironmentSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		string GetEnvironmentConfig (string environment, string pathKey);
		
	}
}
