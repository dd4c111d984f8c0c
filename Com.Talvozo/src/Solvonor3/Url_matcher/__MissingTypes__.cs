// Stand-in for the SDK classes of Com.Solvonor3.Url_matcher that this binding names but does not hold (UriFilter):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.Url_matcher {
	[global::Android.Runtime.Register ("com/solvonor3/url_matcher/UriFilter", DoNotGenerateAcw=true)]
	public partial class UriFilter : global::Java.Lang.Object {
		protected UriFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
