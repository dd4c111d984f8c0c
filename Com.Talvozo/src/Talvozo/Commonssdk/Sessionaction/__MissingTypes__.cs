// Stand-in for the SDK classes of Com.Talvozo.Commonssdk.Sessionaction that this binding names but does not hold (SessionAction):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Sessionaction {
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/sessionaction/SessionAction", DoNotGenerateAcw=true)]
	public partial class SessionAction : global::Java.Lang.Object {
		protected SessionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
