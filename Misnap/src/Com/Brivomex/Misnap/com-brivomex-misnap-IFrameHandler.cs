/*
 * Binds a Java interface that has two void methods, each taking a byte array followed by integer
 * arguments. IFrameHandlerInvoker forwards managed calls to an existing Java object. It resolves
 * the Java class once, when the type is initialized, and resolves each method ID on that method's
 * first call on each instance. For each call it copies the managed byte array into a new Java
 * array, calls the method through JNI and copies the Java array's contents back into the caller's
 * array.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap
{
	[global::Android.Runtime.Register ("com/brivomex/misnap/IFrameHandler", "", "Com.Brivomex.Misnap.IFrameHandlerInvoker")]
	public interface IFrameHandler : global::Android.Runtime.IJavaObject
	{

		[global::Android.Runtime.Register ("handleManuallyCapturedFrame", "([BIIII)V", "GetHandleManuallyCapturedFrame_arrayBIIIIHandler:Com.Brivomex.Misnap.IFrameHandlerInvoker, ValvaLor.LormenixSdk.Api.Droid")]
		void HandleManuallyCapturedFrame (byte[] p0, int p1, int p2, int p3, int p4);

		[global::Android.Runtime.Register ("handlePreviewFrame", "([BIIIII)V", "GetHandlePreviewFrame_arrayBIIIIIHandler:Com.Brivomex.Misnap.IFrameHandlerInvoker, ValvaLor.LormenixSdk.Api.Droid")]
		void HandlePreviewFrame (byte[] p0, int p1, int p2, int p3, int p4, int p5);

	}

	[global::Android.Runtime.Register ("com/brivomex/misnap/IFrameHandler", DoNotGenerateAcw=true)]
	internal class IFrameHandlerInvoker : global::Java.Lang.Object, IFrameHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/brivomex/misnap/IFrameHandler");

		public IFrameHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static new global::Com.Brivomex.Misnap.IFrameHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.IFrameHandler> (handle, transfer);
		}

		protected override IntPtr ThresholdClass {
			get {
				return java_class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (IFrameHandler);
			}
		}

		IntPtr id_handleManuallyCapturedFrame_arrayBIIII;
		public virtual unsafe void HandleManuallyCapturedFrame (byte[] p0, int p1, int p2, int p3, int p4)
		{
			if (id_handleManuallyCapturedFrame_arrayBIIII == IntPtr.Zero)
				id_handleManuallyCapturedFrame_arrayBIIII = JNIEnv.GetMethodID (java_class_ref, "handleManuallyCapturedFrame", "([BIIII)V");
			JValue* __args = stackalloc JValue [5];
			// The managed bytes are copied into a new Java array, so the Java method works on that
			// copy and not on p0 itself.
			__args [0] = new JValue (JNIEnv.NewArray (p0));
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_handleManuallyCapturedFrame_arrayBIIII, __args);
			// The copy-back brings any writes the Java method made to the array into p0. After
			// that, the local reference to the temporary Java array is released. When p0 is null,
			// neither step runs.
			if (p0 != null) {
				JNIEnv.CopyArray (__args [0].L, p0);
				JNIEnv.DeleteLocalRef (__args [0].L); 
			}
		}

		IntPtr id_handlePreviewFrame_arrayBIIIII;
		public virtual unsafe void HandlePreviewFrame (byte[] p0, int p1, int p2, int p3, int p4, int p5)
		{
			if (id_handlePreviewFrame_arrayBIIIII == IntPtr.Zero)
				id_handlePreviewFrame_arrayBIIIII = JNIEnv.GetMethodID (java_class_ref, "handlePreviewFrame", "([BIIIII)V");
			// Marshals its arguments the same way as HandleManuallyCapturedFrame, with one more
			// int, to match the ([BIIIII)V signature.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (JNIEnv.NewArray (p0));
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_handlePreviewFrame_arrayBIIIII, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (__args [0].L, p0);
				JNIEnv.DeleteLocalRef (__args [0].L); 
			}
		}

	}

}
