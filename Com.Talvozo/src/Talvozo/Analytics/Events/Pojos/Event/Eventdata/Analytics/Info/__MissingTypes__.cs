// Stand-in for the SDK classes of Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info that this binding names but does not hold (Setting, ScreenResolution, EventParameter):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Setting", DoNotGenerateAcw=true)]
	public partial class Setting : global::Java.Lang.Object {
		protected Setting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution", DoNotGenerateAcw=true)]
	public partial class ScreenResolution : global::Java.Lang.Object {
		protected ScreenResolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/EventParameter", DoNotGenerateAcw=true)]
	public partial class EventParameter : global::Java.Lang.Object {
		protected EventParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
