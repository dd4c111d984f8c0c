using System;

using Android.Runtime;

namespace Com.Talvozo.Commonssdk.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/interface[@name='JSONConvertible']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/utils/JSONConvertible", "", "Com.Talvozo.Commonssdk.Utils.IJSONConvertibleInvoker")]
	public interface IJSONConvertible : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/interface[@name='JSONConvertible']/method[@name='toJSON' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJSON", "()Ljava/lang/String;", "GetToJSONHandler:Com.Talvozo.Commonssdk.Utils.IJSONConvertibleInvoker, ValvaLor.RaldaDex.Android")]
		string ToJSON ();
		
	}
}
