// Stand-in for the SDK classes of Com.Fido.Uaf.Ver0100.Types that this binding names but does not hold (Policy):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Uaf.Ver0100.Types {
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/types/Policy", DoNotGenerateAcw=true)]
	public partial class Policy : global::Java.Lang.Object {
		protected Policy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
