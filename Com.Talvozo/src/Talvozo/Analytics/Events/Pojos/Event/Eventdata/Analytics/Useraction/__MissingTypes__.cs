// Stand-in for the SDK classes of Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction that this binding names but does not hold (EventParameter, AnalyticsEvent, AnalyticsEventWithPage):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/EventParameter", DoNotGenerateAcw=true)]
	public partial class EventParameter : global::Java.Lang.Object {
		protected EventParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/AnalyticsEvent", DoNotGenerateAcw=true)]
	public abstract partial class AnalyticsEvent : global::Com.Talvozo.Analytics.Events.Pojos.Event.AnalyticsEvent {
		protected AnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/AnalyticsEventWithPage", DoNotGenerateAcw=true)]
	public abstract partial class AnalyticsEventWithPage : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AnalyticsEvent {
		protected AnalyticsEventWithPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
