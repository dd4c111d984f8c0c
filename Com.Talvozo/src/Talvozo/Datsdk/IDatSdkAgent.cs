/*
 * Binds a Java agent interface to C# so managed code can read token values, either at once as
 * strings or as io.reactivex Observable streams, and can initialize, clear or disconnect the
 * agent. Each member carries a Register attribute that names the Java method, its JNI signature
 * and a handler on IDatSdkAgentInvoker in the ValvaLor.RaldaDex.Android assembly; that triple is
 * how a call is routed to the Java side. Parameterless Java getters are bound as read-only
 * properties. Calls with arguments or with a void result stay methods.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using ReactiveX;

namespace Com.Talvozo.Datsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']"
	[global::Android.Runtime.Register ("com/talvozo/datsdk/DatSdkAgent", "", "Com.Talvozo.Datsdk.IDatSdkAgentInvoker")]
	public interface IDatSdkAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getDatType' and count(parameter)=0]"
		int DatType {
			[Register ("getDatType", "()I", "GetGetDatTypeHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='isEnrichCallInProgress' and count(parameter)=0]"
		bool IsEnrichCallInProgress {
			// Z is the JNI code for a primitive Java boolean, so this maps to a plain bool.
			// FetchAkaDatForNetworkAuth's second parameter is different: it uses the boxed
			// Ljava/lang/Boolean, which maps to Java.Lang.Boolean.
			[Register ("isEnrichCallInProgress", "()Z", "GetIsEnrichCallInProgressHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getTransID' and count(parameter)=0]"
		string TransID {
			// The Java getter returns java.lang.String, which is converted to a managed string
			// each time the property is read.
			[Register ("getTransID", "()Ljava/lang/String;", "GetGetTransIDHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getAkaDat' and count(parameter)=0]"
		ReactiveX.Observable AkaDat {
			// This and the next five getters all return io.reactivex.Observable. The binding uses
			// the non-generic ReactiveX.Observable, so the type of the emitted items is not stated
			// here and subscribers must convert them themselves.
			[Register ("getAkaDat", "()Lio/reactivex/Observable;", "GetGetAkaDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getDat' and count(parameter)=0]"
		ReactiveX.Observable Dat {
			[Register ("getDat", "()Lio/reactivex/Observable;", "GetGetDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getDatForASDK' and count(parameter)=0]"
		ReactiveX.Observable DatForASDK {
			// This differs from Dat only in the Java method it calls, getDatForASDK. Both have the
			// signature ()Lio/reactivex/Observable;, so the Java method name alone selects which
			// one runs.
			[Register ("getDatForASDK", "()Lio/reactivex/Observable;", "GetGetDatForASDKHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getDatToken' and count(parameter)=0]"
		ReactiveX.Observable DatToken {
			[Register ("getDatToken", "()Lio/reactivex/Observable;", "GetGetDatTokenHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getEnrichedDat' and count(parameter)=0]"
		ReactiveX.Observable EnrichedDat {
			[Register ("getEnrichedDat", "()Lio/reactivex/Observable;", "GetGetEnrichedDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getLDat' and count(parameter)=0]"
		ReactiveX.Observable LDat {
			[Register ("getLDat", "()Lio/reactivex/Observable;", "GetGetLDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		/// <summary>
		/// This and the next three getters return a String directly instead of an Observable. Their
		/// names share stems with AkaDat, Dat, EnrichedDat and LDat above.
		/// </summary>
		string CurrentAka {
			[Register ("getCurrentAka", "()Ljava/lang/String;", "GetGetCurrentAkaHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		/// <summary>
		/// The Java name getCurrentDat is also bound to the method GetCurrentDat(int) below. Java
		/// tells the two apart only by JNI signature: ()Ljava/lang/String; here and
		/// (I)Ljava/lang/String; there. Each signature must therefore stay exact so that each
		/// member reaches its own overload.
		/// </summary>
		string CurrentDat {
			[Register ("getCurrentDat", "()Ljava/lang/String;", "GetGetCurrentDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		string CurrentEnrichedDat {
			[Register ("getCurrentEnrichedDat", "()Ljava/lang/String;", "GetGetCurrentEnrichedDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		/// <summary>
		/// Like the three getters above, this has no arguments and returns java.lang.String,
		/// converted on each read.
		/// </summary>
		string CurrentLDat {
			[Register ("getCurrentLDat", "()Ljava/lang/String;", "GetGetCurrentLDatHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='clearDat' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("clearDat", "(Landroid/content/Context;)V", "GetClearDat_Landroid_content_Context_Handler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		void ClearDat (global::Android.Content.Context p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='disconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		void Disconnect ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='fetchAkaDatForNetworkAuth' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("fetchAkaDatForNetworkAuth", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/HashMap;)Lio/reactivex/Observable;", "GetFetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_Handler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		ReactiveX.Observable FetchAkaDatForNetworkAuth (string p0, global::Java.Lang.Boolean p1, global::System.Collections.Generic.IDictionary<string, string>? p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='getCurrentDat' and count(parameter)=1 and parameter[1][@type='int']]"
		[System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getCurrentDat", "(I)Ljava/lang/String;", "GetGetCurrentDat_IHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		string GetCurrentDat (int p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk']/interface[@name='DatSdkAgent']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()V", "GetInitializeHandler:Com.Talvozo.Datsdk.IDatSdkAgentInvoker, ValvaLor.RaldaDex.Android")]
		void Initialize ();
		
	}
}
