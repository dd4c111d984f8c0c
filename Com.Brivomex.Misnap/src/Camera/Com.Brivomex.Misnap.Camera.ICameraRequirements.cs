/*
 * Declares a managed view of a Java interface through Android.Runtime Register attributes, which
 * tie each member to a Java method name and a JNI type signature. The third Register argument
 * names a static handler getter on ICameraRequirementsInvoker in the
 * ValvaLor.LormenixSdk.Camera.Droid assembly; the runtime uses it when Java calls a managed
 * implementation. Java getters with get or is prefixes appear as read-only properties.
 * AreAspectRatiosDifferent and MinSdkForAutoCapture stay plain methods. On a property, the
 * attribute sits on the get accessor rather than the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']"
	[Register ("com/brivomex/misnap/camera/ICameraRequirements", "", "Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker")]
	public interface ICameraRequirements : IJavaObject, IDisposable, IJavaPeerable
		{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='areAspectRatiosDifferent' and count(parameter)=0]"
		[Register ("areAspectRatiosDifferent", "()Z", "GetAreAspectRatiosDifferentHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")]
		bool AreAspectRatiosDifferent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getFacingDirection' and count(parameter)=0]"
		int FacingDirection {
			[Register ("getFacingDirection", "()I", "GetGetFacingDirectionHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getHighResDimensions' and count(parameter)=0]"
		CameraSize HighResDimensions {
			// The L...; form returns a reference to the Java class
			// com/brivomex/misnap/camera/CameraSize, surfaced here as the CameraSize wrapper type.
			[Register ("getHighResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetHighResDimensionsHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='isAutoFocusRequired' and count(parameter)=0]"
		bool IsAutoFocusRequired {
			// ()Z is a Java boolean return; the Java name keeps its is prefix, while the C#
			// property drops the get.
			[Register ("isAutoFocusRequired", "()Z", "GetIsAutoFocusRequiredHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getLowResDimensions' and count(parameter)=0]"
		CameraSize LowResDimensions {
			// Same no-argument, CameraSize-returning shape as HighResDimensions, bound to a
			// different Java getter.
			[Register ("getLowResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetLowResDimensionsHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getMaxAspectRatioDifference' and count(parameter)=0]"
		float MaxAspectRatioDifference {
			// ()F returns a 32-bit Java float, the same width as C# float.
			[Register ("getMaxAspectRatioDifference", "()F", "GetGetMaxAspectRatioDifferenceHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='minSdkForAutoCapture' and count(parameter)=0]"
		[Register ("minSdkForAutoCapture", "()I", "GetMinSdkForAutoCaptureHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.LormenixSdk.Camera.Droid")]
		int MinSdkForAutoCapture ();

	} // <package name="com.brivomex.misnap.camera">
}
