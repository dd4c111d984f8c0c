// Stand-in for the SDK classes of Com.Talvozo.Remmodule that this binding names but does not hold (IREMService):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Remmodule {
	[Register ("com/talvozo/remmodule/REMService", "", "")]
	public partial interface IREMService : IJavaObject, IDisposable, IJavaPeerable {
		global::ReactiveX.Observable SendREMReport (string remJSONString, global::Android.Content.Context context, string datToken);
	}
}
