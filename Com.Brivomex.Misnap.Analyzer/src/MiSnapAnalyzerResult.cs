// Stand-in for the check-capture SDK's com.brivomex.misnap.analyzer.MiSnapAnalyzerResult class and its
// FrameChecks enum, which the workflow binding names but this binding does not hold.
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Analyzer {
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/MiSnapAnalyzerResult", DoNotGenerateAcw=true)]
	public partial class MiSnapAnalyzerResult : global::Java.Lang.Object {
		protected MiSnapAnalyzerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/MiSnapAnalyzerResult$FrameChecks", DoNotGenerateAcw=true)]
		public sealed partial class FrameChecks : global::Java.Lang.Enum {
			FrameChecks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
