// Stand-in for the SDK classes of Com.Solvonor3.Network that this binding names but does not hold (UriFilter):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.Network {
	[global::Android.Runtime.Register ("com/solvonor3/network/UriFilter", DoNotGenerateAcw=true)]
	public partial class UriFilter : global::Java.Lang.Object {
		protected UriFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
