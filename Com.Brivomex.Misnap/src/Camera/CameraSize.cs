// Stand-in for the check-capture SDK's com.brivomex.misnap.camera.CameraSize class, which the binding names
// but does not hold.
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Camera {
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/CameraSize", DoNotGenerateAcw=true)]
	public partial class CameraSize : global::Java.Lang.Object {
		protected CameraSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
