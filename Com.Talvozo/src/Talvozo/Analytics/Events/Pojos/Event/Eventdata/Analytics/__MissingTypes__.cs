// Stand-in for the SDK classes of Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics that this binding names but does not hold (PageViewReference):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference", DoNotGenerateAcw=true)]
	public partial class PageViewReference : global::Java.Lang.Object {
		protected PageViewReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
