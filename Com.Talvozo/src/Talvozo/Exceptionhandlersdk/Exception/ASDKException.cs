// Stand-in for the SDK's com.talvozo.exceptionhandlersdk.exception.ASDKException, which the binding's exception
// classes extend (under the custom package too) and the head catches, but no part holds: it carries a
// message, a description and a code.
using System;
using Android.Runtime;

namespace Com.Talvozo.Exceptionhandlersdk.Exception {
	[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/ASDKException", DoNotGenerateAcw=true)]
	public partial class ASDKException : global::Java.Lang.Object {
		protected ASDKException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public ASDKException (string message) : this (message, null, null) {}
		public ASDKException (string message, string exception, string code) { Message = message; Exception = exception; Code = code; }
		public virtual string Message { get; set; }
		public virtual string Exception { get; set; }
		public virtual string Code { get; set; }
		public override string ToString () => Message;
	}
}

namespace Com.Talvozo.Exceptionhandlersdk.Exception.Custom {
	[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/ASDKException", DoNotGenerateAcw=true)]
	public partial class ASDKException : global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException {
		protected ASDKException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
