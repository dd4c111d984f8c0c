using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.utils']/interface[@name='OnAnimationStoppedListener']"
	[Register ("com/brivomex/misnap/utils/OnAnimationStoppedListener", "", "Com.Brivomex.Misnap.Utils.IOnAnimationStoppedListenerInvoker")]
	public interface IOnAnimationStoppedListener : IJavaObject, IDisposable, IJavaPeerable
		{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.utils']/interface[@name='OnAnimationStoppedListener']/method[@name='onAnimationStopped' and count(parameter)=0]"
		[Register ("onAnimationStopped", "()V", "GetOnAnimationStoppedHandler:Com.Brivomex.Misnap.Utils.IOnAnimationStoppedListenerInvoker, ValvaLor.LormenixSdk.Camera.Droid")]
		void OnAnimationStopped ();

	} // <package name="com.brivomex.misnap.utils">
}
