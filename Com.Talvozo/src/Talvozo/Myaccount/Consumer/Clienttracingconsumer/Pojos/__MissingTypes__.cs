// Stand-in for the SDK classes of Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos that this binding names but does not hold (ClientSpanBinaryAnnotation, ClientSpanAnnotation):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos {
	[global::Android.Runtime.Register ("com/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanBinaryAnnotation", DoNotGenerateAcw=true)]
	public partial class ClientSpanBinaryAnnotation : global::Java.Lang.Object {
		protected ClientSpanBinaryAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanAnnotation", DoNotGenerateAcw=true)]
	public partial class ClientSpanAnnotation : global::Java.Lang.Object {
		protected ClientSpanAnnotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
