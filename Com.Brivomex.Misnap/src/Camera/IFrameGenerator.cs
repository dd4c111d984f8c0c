// Stand-in for the check-capture SDK's com.brivomex.misnap.camera.IFrameGenerator interface: its invoker
// (IMisnapFrameGenerator.generated.cs) is held, the interface itself was not; members as the invoker has them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera {
	[Register ("com/brivomex/misnap/camera/IFrameGenerator", "", "Com.Brivomex.Misnap.Camera.IFrameGeneratorInvoker")]
	public partial interface IFrameGenerator : IJavaObject, IDisposable, IJavaPeerable {
		global::Com.Brivomex.Misnap.Camera.ICameraRequirements CameraRequirements { get; }
		int CurrentOpenedCameraId { get; }
		bool IsReady { get; }
		global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper Parameters { get; set; }
		void AutoFocus (global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback p0);
		void CancelAutoFocus ();
		void OpenCameraInstance ();
		void Release ();
		void SetDisplayOrientation (int p0);
		void SetPreviewCallback (global::Com.Brivomex.Misnap.Camera.IPreviewCallback p0);
		void SetPreviewDisplay (global::Android.Views.ISurfaceHolder p0);
		void StartPreview ();
		void StopPreview ();
		void TakePicture (global::Com.Brivomex.Misnap.Camera.IPictureCallback p0);
	}
}
