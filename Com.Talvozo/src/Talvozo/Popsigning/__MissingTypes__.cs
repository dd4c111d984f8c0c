// Stand-in for the SDK classes of Com.Talvozo.Popsigning that this binding names but does not hold (SecureStorage, ASDKKeyPairHelper):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Popsigning {
	[global::Android.Runtime.Register ("com/talvozo/popsigning/SecureStorage", DoNotGenerateAcw=true)]
	public partial class SecureStorage : global::Java.Lang.Object {
		protected SecureStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/popsigning/ASDKKeyPairHelper", DoNotGenerateAcw=true)]
	public abstract partial class ASDKKeyPairHelper : global::Java.Lang.Object {
		protected ASDKKeyPairHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
