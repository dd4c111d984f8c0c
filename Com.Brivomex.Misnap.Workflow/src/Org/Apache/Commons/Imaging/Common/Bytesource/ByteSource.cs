// Stand-in for Apache Commons Imaging's org.apache.commons.imaging.common.bytesource.ByteSource, which
// IXmpEmbeddable names but no part holds.
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Common.Bytesource {
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/bytesource/ByteSource", DoNotGenerateAcw=true)]
	public abstract partial class ByteSource : global::Java.Lang.Object {
		protected ByteSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
