using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='PreviewCallback']"
	[Register ("com/brivomex/misnap/camera/PreviewCallback", "", "Com.Brivomex.Misnap.Camera.IPreviewCallbackInvoker")]
	public interface IPreviewCallback : IJavaObject, IDisposable, IJavaPeerable
		{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='PreviewCallback']/method[@name='onPreviewFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onPreviewFrame", "([B)V", "GetOnPreviewFrame_arrayBHandler:Com.Brivomex.Misnap.Camera.IPreviewCallbackInvoker, ValvaLor.LormenixSdk.Camera.Droid")]
		void OnPreviewFrame (byte[] p0);

	} // <package name="com.brivomex.misnap.camera">
}
