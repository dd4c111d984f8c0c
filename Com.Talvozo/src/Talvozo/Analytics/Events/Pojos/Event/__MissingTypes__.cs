// Stand-in for the SDK classes of Com.Talvozo.Analytics.Events.Pojos.Event that this binding names but does not hold (AnalyticsEvent):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/AnalyticsEvent", DoNotGenerateAcw=true)]
	public abstract partial class AnalyticsEvent : global::Java.Lang.Object {
		protected AnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
