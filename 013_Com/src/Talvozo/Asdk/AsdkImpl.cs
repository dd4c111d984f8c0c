// Stand-in for the SDK's com.talvozo.asdk AsdkImpl and AsdkContextProvider, which the head calls to get its
// sign-in agent. The sign-in service behind the agent can't be had: GetInstance has nothing behind it and
// returns no agent (the configured jobs sign in through the mock service instead).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Talvozo.Asdk {
	[global::Android.Runtime.Register ("com/talvozo/asdk/AsdkImpl", DoNotGenerateAcw=true)]
	public partial class AsdkImpl : global::Java.Lang.Object {
		protected AsdkImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static IAsdkAgent GetInstance (global::Android.Content.Context context, global::Com.Talvozo.Environmentsdk.Environment environment, string transactionId, IDictionary<string, string> oAuthParams) => null;
	}

	[global::Android.Runtime.Register ("com/talvozo/asdk/AsdkContextProvider", DoNotGenerateAcw=true)]
	public partial class AsdkContextProvider : global::Java.Lang.Object {
		protected AsdkContextProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public static global::Android.Content.Context AndroidContext { get; set; }
	}
}
