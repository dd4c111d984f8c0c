// Stand-in for the SDK classes of Com.Talvozo.Asdkcommons.Ntp that this binding names but does not hold (ISntpClient):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Asdkcommons.Ntp {
	[Register ("com/talvozo/asdkcommons/ntp/SntpClient", "", "")]
	public partial interface ISntpClient : IJavaObject, IDisposable, IJavaPeerable {
	}
}
