// Stand-in for the SDK classes of Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle that this binding names but does not hold (RequestBundleEnvelope):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle {
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/bundle/RequestBundleEnvelope", DoNotGenerateAcw=true)]
	public abstract partial class RequestBundleEnvelope : global::Java.Lang.Object {
		protected RequestBundleEnvelope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
