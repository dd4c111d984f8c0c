/*
 * Declares the managed face of a Java interface so that .NET code can call a Java object
 * implementing it, and a .NET class can implement it for Java to call. The type's Register
 * attribute gives the JNI class name and the invoker class that wraps Java instances. Each
 * member's attribute gives the Java method name, its JNI signature and a "HandlerGetter:Type,
 * Assembly" string that points Java callbacks at static delegates in that invoker.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Android.Framework.Service {

	/// <summary>
	/// The empty second argument and the third argument mean Java instances are wrapped in
	/// IAuthenticatorUIAdapterInvoker rather than a generated subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/fido/android/framework/service/IAuthenticatorUIAdapter", "", "Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker")]
	public interface IAuthenticatorUIAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

		bool Enabled {
			// The getter and setter map to two separate Java methods, isEnabled "()Z" (no
			// arguments, returns boolean) and setEnabled "(Z)V" (takes boolean, returns void).
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
			get;
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
			set;
		}

		global::Android.Graphics.Drawables.Drawable? Icon {
			[global::Android.Runtime.Register ("getIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetIconHandler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
			get;
		}

		string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
			get;
		}

		bool IsTokenRegistered {
			[global::Android.Runtime.Register ("isTokenRegistered", "()Z", "GetIsTokenRegisteredHandler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
			get;
		}

		/// <summary>
		/// The "$GetUIOut" in the signature names a nested Java type, which is bound here as
		/// AuthenticatorUIAdapterGetUIOut.
		/// </summary>
		global::Com.Fido.Android.Framework.Service.AuthenticatorUIAdapterGetUIOut? UI {
			[global::Android.Runtime.Register ("getUI", "()Lcom/fido/android/framework/service/IAuthenticatorUIAdapter$GetUIOut;", "GetGetUIHandler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
			get;
		}

		/// <summary>
		/// p0 is passed as a java.lang.String and may be null.
		/// </summary>
		[global::Android.Runtime.Register ("openSettings", "(Ljava/lang/String;)V", "GetOpenSettings_Ljava_lang_String_Handler:Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapterInvoker, ValvaLor.RaldaDex.Android")]
		void OpenSettings (string? p0);

	}
}
