// Stand-in for the SDK classes of Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector that this binding names but does not hold (DeviceInfo):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector {
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo", DoNotGenerateAcw=true)]
	public partial class DeviceInfo : global::Java.Lang.Object {
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
