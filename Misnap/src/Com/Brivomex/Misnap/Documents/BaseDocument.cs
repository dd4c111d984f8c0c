// Stand-in for the check-capture SDK's com.brivomex.misnap.documents.BaseDocument, the base class the
// binding's document types (Passport) extend; no part holds its binding.
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Documents {
	[global::Android.Runtime.Register ("com/brivomex/misnap/documents/BaseDocument", DoNotGenerateAcw=true)]
	public partial class BaseDocument : global::Java.Lang.Object {
		protected BaseDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
