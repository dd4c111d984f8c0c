// Stand-in for the SDK classes of Com.Talvozo.Commonssdk.Models that this binding names but does not hold (SprintUserCallBackData, GeneralRequest, CustomToolbar, AuthCode, ApiResponse, AccessToken):
// declared as the binding declares its classes, with nothing behind them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models {
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/SprintUserCallBackData", DoNotGenerateAcw=true)]
	public partial class SprintUserCallBackData : global::Java.Lang.Object {
		/// <summary>
		/// Each class in this namespace block has only the protected JNI constructor and no
		/// members. Managed code cannot create one with new and only receives wrappers for existing
		/// Java objects.
		/// </summary>
		protected SprintUserCallBackData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/GeneralRequest", DoNotGenerateAcw=true)]
	public partial class GeneralRequest : global::Java.Lang.Object {
		protected GeneralRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/CustomToolbar", DoNotGenerateAcw=true)]
	public partial class CustomToolbar : global::Java.Lang.Object {
		protected CustomToolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/AuthCode", DoNotGenerateAcw=true)]
	public partial class AuthCode : global::Java.Lang.Object {
		protected AuthCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/ApiResponse", DoNotGenerateAcw=true)]
	public partial class ApiResponse : global::Java.Lang.Object {
		/// <summary>
		/// Like the others, holds nothing beyond its Java reference, so no response data can be
		/// read from it in C#.
		/// </summary>
		protected ApiResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvozo/commonssdk/models/AccessToken", DoNotGenerateAcw=true)]
	public partial class AccessToken : global::Java.Lang.Object {
		/// <summary>
		/// Unlike the rest, this class has another partial declaration that adds a public
		/// constructor and virtual auto-properties. Its token values are managed fields and are
		/// never read from the wrapped Java object.
		/// </summary>
		protected AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
