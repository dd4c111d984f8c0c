// Stand-in for the SDK classes of Com.Talvozo.Ras.Utils that this binding names but does not hold (RasPrefs):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Ras.Utils {
	[global::Android.Runtime.Register ("com/talvozo/ras/utils/RasPrefs", DoNotGenerateAcw=true)]
	public partial class RasPrefs : global::Java.Lang.Object {
		protected RasPrefs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
