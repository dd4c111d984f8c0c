/*
 * Lets managed code hand an IFrameHandler to a Java object that implements a Java interface.
 * ICamera is the managed contract. ICameraInvoker implements it on top of an existing Java object
 * handle: it finds the Java class once, when the type is initialized, and finds the method ID on
 * the first call. Every call is then forwarded through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap
{
	[global::Android.Runtime.Register ("com/brivomex/misnap/ICamera", "", "Com.Brivomex.Misnap.ICameraInvoker")]
	public interface ICamera : global::Android.Runtime.IJavaObject
	{

		[global::Android.Runtime.Register ("addFrameHandler", "(Lcom/brivomex/misnap/IFrameHandler;)V", "GetAddFrameHandler_Lcom_brivomex_misnap_IFrameHandler_Handler:Com.Brivomex.Misnap.ICameraInvoker, ValvaLor.LormenixSdk.Api.Droid")]
		void AddFrameHandler (global::Com.Brivomex.Misnap.IFrameHandler p0);

	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/ICamera", DoNotGenerateAcw=true)]
	internal class ICameraInvoker : global::Java.Lang.Object, ICamera {
		/// <summary>
		/// This handle is resolved a single time, when the type is initialized. All invoker
		/// instances share it, and ThresholdClass returns it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/brivomex/misnap/ICamera");

		public ICameraInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static new global::Com.Brivomex.Misnap.ICamera? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.ICamera> (handle, transfer);
		}

		protected override IntPtr ThresholdClass {
			get {
				return java_class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (ICamera);
			}
		}

		IntPtr id_addFrameHandler_Lcom_brivomex_misnap_IFrameHandler_;
		public virtual unsafe void AddFrameHandler (global::Com.Brivomex.Misnap.IFrameHandler p0)
		{
			// The ID field belongs to each instance, so each invoker looks the method up on its
			// first call and reuses the ID after that.
			if (id_addFrameHandler_Lcom_brivomex_misnap_IFrameHandler_ == IntPtr.Zero)
				id_addFrameHandler_Lcom_brivomex_misnap_IFrameHandler_ = JNIEnv.GetMethodID (java_class_ref, "addFrameHandler", "(Lcom/brivomex/misnap/IFrameHandler;)V");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed by its Java object reference, which fills the single JNI argument slot.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addFrameHandler_Lcom_brivomex_misnap_IFrameHandler_, __args);
		}

	}

}
