// Stand-in for the SDK classes of Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity that this binding names but does not hold (AnalyticsEventWithPage):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/AnalyticsEventWithPage", DoNotGenerateAcw=true)]
	public abstract partial class AnalyticsEventWithPage : global::Com.Talvozo.Analytics.Events.Pojos.Event.AnalyticsEvent {
		protected AnalyticsEventWithPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
