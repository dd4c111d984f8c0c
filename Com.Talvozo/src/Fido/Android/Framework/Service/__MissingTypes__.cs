// Stand-in for the SDK classes of Com.Fido.Android.Framework.Service that this binding names but does not hold (AuthenticatorUIAdapterGetUIOut):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Android.Framework.Service {
	[global::Android.Runtime.Register ("com/fido/android/framework/service/AuthenticatorUIAdapterGetUIOut", DoNotGenerateAcw=true)]
	public partial class AuthenticatorUIAdapterGetUIOut : global::Java.Lang.Object {
		protected AuthenticatorUIAdapterGetUIOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
