// Stand-in for the check-capture SDK's com.brivomex.misnap.params DocType and BaseParamMgr classes, which
// the workflow binding names but no part holds.
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Params {
	[global::Android.Runtime.Register ("com/brivomex/misnap/params/DocType", DoNotGenerateAcw=true)]
	public partial class DocType : global::Java.Lang.Object {
		protected DocType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/params/BaseParamMgr", DoNotGenerateAcw=true)]
	public partial class BaseParamMgr : global::Java.Lang.Object {
		protected BaseParamMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
