// Stand-in for the SDK classes of Com.Talvozo.Ras.Model that this binding names but does not hold (Logout):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Ras.Model {
	[global::Android.Runtime.Register ("com/talvozo/ras/model/Logout", DoNotGenerateAcw=true)]
	public partial class Logout : global::Java.Lang.Object {
		protected Logout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
