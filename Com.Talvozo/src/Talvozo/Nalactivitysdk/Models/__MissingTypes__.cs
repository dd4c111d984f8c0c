// Stand-in for the SDK classes of Com.Talvozo.Nalactivitysdk.Models that this binding names but does not hold (UserCustomDetails):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Nalactivitysdk.Models {
	[global::Android.Runtime.Register ("com/talvozo/nalactivitysdk/models/UserCustomDetails", DoNotGenerateAcw=true)]
	public partial class UserCustomDetails : global::Java.Lang.Object {
		protected UserCustomDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
