// Stand-in for the SDK classes of Com.Fido.Uaf.Ver0100.Message that this binding names but does not hold (UafResponse, UafRequest):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Uaf.Ver0100.Message {
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/message/UafResponse", DoNotGenerateAcw=true)]
	public abstract partial class UafResponse : global::Java.Lang.Object {
		protected UafResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/message/UafRequest", DoNotGenerateAcw=true)]
	public abstract partial class UafRequest : global::Java.Lang.Object {
		protected UafRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
