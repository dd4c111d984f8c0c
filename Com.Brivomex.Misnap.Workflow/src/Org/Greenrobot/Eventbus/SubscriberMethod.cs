// Stand-in for greenrobot EventBus's org.greenrobot.eventbus.SubscriberMethod and meta.AbstractSubscriberInfo,
// which the binding's AbstractSubscriberInfoInvoker names but no part holds.
using System;
using Android.Runtime;

namespace Org.Greenrobot.Eventbus {
	[global::Android.Runtime.Register ("org/greenrobot/eventbus/SubscriberMethod", DoNotGenerateAcw=true)]
	public partial class SubscriberMethod : global::Java.Lang.Object {
		/// <summary>
		/// The only constructor takes a JNI handle, so managed code gets a SubscriberMethod only as
		/// a wrapper around an existing Java object; transfer says whether the wrapper takes over
		/// that reference.
		/// </summary>
		protected SubscriberMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Org.Greenrobot.Eventbus.Meta {
	[global::Android.Runtime.Register ("org/greenrobot/eventbus/meta/AbstractSubscriberInfo", DoNotGenerateAcw=true)]
	public abstract partial class AbstractSubscriberInfo : global::Java.Lang.Object {
		protected AbstractSubscriberInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Abstract with no body here, so every concrete subclass must supply the array of
		/// subscriber methods itself.
		/// </summary>
		public abstract global::Org.Greenrobot.Eventbus.SubscriberMethod[] GetSubscriberMethods ();
	}
}
