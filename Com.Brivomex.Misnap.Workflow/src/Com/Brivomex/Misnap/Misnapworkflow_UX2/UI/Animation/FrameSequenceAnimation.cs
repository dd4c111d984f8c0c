// Stand-in for the check-capture workflow's FrameSequenceAnimation class, which MiSnapAnimation returns but
// no part holds.
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation", DoNotGenerateAcw=true)]
	public partial class FrameSequenceAnimation : global::Java.Lang.Object {
		protected FrameSequenceAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
