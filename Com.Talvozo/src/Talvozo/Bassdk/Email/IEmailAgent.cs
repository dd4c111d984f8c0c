using System;

using Android.Content;
using Android.Runtime;
using Com.Talvozo.Bassdk.Models;
using Com.Talvozo.Ras.Model;
using ReactiveX;

namespace Com.Talvozo.Bassdk.Email {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.bassdk.email']/interface[@name='EmailAgent']"
	[global::Android.Runtime.Register ("com/talvozo/bassdk/email/EmailAgent", "", "Com.Talvozo.Bassdk.Email.IEmailAgentInvoker")]
	public interface IEmailAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk.email']/interface[@name='EmailAgent']/method[@name='sendEmail' and count(parameter)=5 and parameter[1][@type='com.talvozo.bassdk.models.TemplateId'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.talvozo.ras.model.UserInfo'] and parameter[5][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("sendEmail", "(Lcom/talvozo/bassdk/models/TemplateId;Ljava/lang/String;Ljava/lang/String;Lcom/talvozo/ras/model/UserInfo;Landroid/content/Context;)Lio/reactivex/Observable;", "GetSendEmail_Lcom_talvozo_bassdk_models_TemplateId_Ljava_lang_String_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Landroid_content_Context_Handler:Com.Talvozo.Bassdk.Email.IEmailAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable SendEmail (global::Com.Talvozo.Bassdk.Models.TemplateId p0, string p1, string p2, global::Com.Talvozo.Ras.Model.UserInfo p3, global::Android.Content.Context p4);
		
	}
}
