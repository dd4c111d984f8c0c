// Stand-in for the SDK classes of Com.Talvozo.Bassdk.Models that this binding names but does not hold (TemplateId):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Bassdk.Models {
	[global::Android.Runtime.Register ("com/talvozo/bassdk/models/TemplateId", DoNotGenerateAcw=true)]
	public partial class TemplateId : global::Java.Lang.Object {
		protected TemplateId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
