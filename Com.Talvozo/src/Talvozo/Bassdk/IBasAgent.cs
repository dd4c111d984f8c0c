using System;

using Android.Runtime;
using Com.Talvozo.Ras.Model;
using ReactiveX;

namespace Com.Talvozo.Bassdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']"
	[global::Android.Runtime.Register ("com/talvozo/bassdk/BasAgent", "", "Com.Talvozo.Bassdk.IBasAgentInvoker")]
	public interface IBasAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='basAuthAccessToken' and count(parameter)=3 and parameter[1][@type='com.talvozo.ras.model.UserInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("basAuthAccessToken", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetBasAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable BasAuthAccessToken (global::Com.Talvozo.Ras.Model.UserInfo p0, string p1, string p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='basAuthCode' and count(parameter)=4 and parameter[1][@type='com.talvozo.ras.model.UserInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("basAuthCode", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;Z)Lio/reactivex/Observable;", "GetBasAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable BasAuthCode (global::Com.Talvozo.Ras.Model.UserInfo p0, string p1, string p2, bool p3);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='basDeRegister' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.talvozo.ras.model.UserInfo'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='com.talvozo.bassdk.models.TemplateId']]"
		[global::Android.Runtime.Register ("basDeRegister", "(Ljava/lang/String;Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;ZLcom/talvozo/bassdk/models/TemplateId;)Lio/reactivex/Observable;", "GetBasDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_Handler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable BasDeRegister (string p0, global::Com.Talvozo.Ras.Model.UserInfo p1, string p2, bool p3, global::Com.Talvozo.Bassdk.Models.TemplateId p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='basRegisteredList' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.talvozo.ras.model.UserInfo'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("basRegisteredList", "(Ljava/lang/String;Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;)Lio/reactivex/Observable;", "GetBasRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Handler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable BasRegisteredList (string p0, global::Com.Talvozo.Ras.Model.UserInfo p1, string p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='basRegistrationAccessToken' and count(parameter)=5 and parameter[1][@type='com.talvozo.ras.model.UserInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("basRegistrationAccessToken", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lio/reactivex/Observable;", "GetBasRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable BasRegistrationAccessToken (global::Com.Talvozo.Ras.Model.UserInfo p0, string p1, string p2, string p3, bool p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='basRegistrationAuthCode' and count(parameter)=5 and parameter[1][@type='com.talvozo.ras.model.UserInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("basRegistrationAuthCode", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lio/reactivex/Observable;", "GetBasRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		Observable BasRegistrationAuthCode (global::Com.Talvozo.Ras.Model.UserInfo p0, string p1, string p2, string p3, bool p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.bassdk']/interface[@name='BasAgent']/method[@name='handleDeregisterFail' and count(parameter)=1 and parameter[1][@type='com.talvozo.exceptionhandlersdk.exception.ASDKException']]"
		[global::Android.Runtime.Register ("handleDeregisterFail", "(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", "GetHandleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_Handler:Com.Talvozo.Bassdk.IBasAgentInvoker, ValvaLor.RaldaDex.Android")]
		void HandleDeregisterFail (global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException p0);
		
	}
}
