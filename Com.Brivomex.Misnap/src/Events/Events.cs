// Stand-in for the check-capture SDK's com.brivomex.misnap.events classes, the event types the workflow
// binding's subscribers take, which no part holds.
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Events {
	[global::Android.Runtime.Register ("com/brivomex/misnap/events/OnCaptureModeChangedEvent", DoNotGenerateAcw=true)]
	public partial class OnCaptureModeChangedEvent : global::Java.Lang.Object {
		/// <summary>
		/// Like every event class here, it has no managed members and only the JNI handle
		/// constructor, so managed code never creates one. DoNotGenerateAcw means no Java class is
		/// generated, so a Java class of the registered name must already exist at run time.
		/// </summary>
		protected OnCaptureModeChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/events/OnCapturedFrameEvent", DoNotGenerateAcw=true)]
	public partial class OnCapturedFrameEvent : global::Java.Lang.Object {
		protected OnCapturedFrameEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/events/OnShutdownEvent", DoNotGenerateAcw=true)]
	public partial class OnShutdownEvent : global::Java.Lang.Object {
		/// <summary>
		/// A wrapper handed over for this event carries only its Java reference, so nothing about
		/// the shutdown can be read from it in C#.
		/// </summary>
		protected OnShutdownEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/events/OnStartedEvent", DoNotGenerateAcw=true)]
	public partial class OnStartedEvent : global::Java.Lang.Object {
		protected OnStartedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/events/OnTorchStateEvent", DoNotGenerateAcw=true)]
	public partial class OnTorchStateEvent : global::Java.Lang.Object {
		protected OnTorchStateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/events/ScaledPreviewSizeStickyEvent", DoNotGenerateAcw=true)]
	public partial class ScaledPreviewSizeStickyEvent : global::Java.Lang.Object {
		/// <summary>
		/// The Register name is the only thing tying this wrapper to its Java class; changing that
		/// string breaks the mapping for every wrapped instance.
		/// </summary>
		protected ScaledPreviewSizeStickyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
