// Stand-in for the SDK classes of Nnnnnn that this binding names but does not hold (Kkkknn):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Nnnnnn {
	[global::Android.Runtime.Register ("nnnnnn/Kkkknn", DoNotGenerateAcw=true)]
	public abstract partial class Kkkknn : global::Java.Lang.Object {
		protected Kkkknn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public abstract int B044B044Bыыыыы ();
		public abstract int B044Bыыыыыы (int p0);
		public abstract int Bи043804380438043804380438 (int p0);
		public abstract bool Bыы044Bыыыы (int p0);
	}
}
