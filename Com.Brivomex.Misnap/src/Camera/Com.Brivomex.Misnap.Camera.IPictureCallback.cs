using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='PictureCallback']"
	[Register ("com/brivomex/misnap/camera/PictureCallback", "", "Com.Brivomex.Misnap.Camera.IPictureCallbackInvoker")]
	public interface IPictureCallback : IJavaObject, IDisposable, IJavaPeerable
		{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='PictureCallback']/method[@name='onPictureTaken' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onPictureTaken", "([B)V", "GetOnPictureTaken_arrayBHandler:Com.Brivomex.Misnap.Camera.IPictureCallbackInvoker, ValvaLor.LormenixSdk.Camera.Droid")]
		void OnPictureTaken (byte[] p0);

	} // <package name="com.brivomex.misnap.camera">
}
