/*
 * Lets managed code call a Java object that implements the camera frame-generator interface, and
 * lets Java calls on that interface reach a managed implementation. Each interface member comes in
 * two halves: a public member that looks up a JNI method ID on the wrapped object's own class once
 * and invokes it on Handle, and a static n_ method that takes raw JNI pointers, finds the managed
 * peer for the Java this, and forwards to the matching member. The constructor checks that the
 * handle implements the interface and pins the object's class as a global reference, which every
 * method-ID lookup reads until Dispose releases it. Method IDs are cached per instance, and the n_
 * delegates are cached once per type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera {
	
	
	/// <java-name>com/brivomex/misnap/camera/IFrameGenerator</java-name>
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/IFrameGenerator", DoNotGenerateAcw=true)]
	internal class IFrameGeneratorInvoker : global::Java.Lang.Object, IFrameGenerator {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface;
		/// it is created in the constructor and deleted in Dispose, and every GetMethodID call
		/// resolves against it, so method IDs come from the implementing class.
		/// </summary>
		global::System.IntPtr class_ref;
		
		/// <summary>
		/// Interface class handle taken from _members; it is static because Validate needs it
		/// before any instance field exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, so the threshold is the concrete class of this instance, not the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates an IFrameGenerator instance</summary>
		/// <returns>Java.Lang.Object instance which is guaranteed to implement IFrameGenerator</returns>
		/// <param name='handle'>Java.Lang.Object instance handle</param>
		/// <param name='transfer'>Transfer of the handle</param>
		public static IFrameGenerator? GetObject (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<IFrameGenerator> (handle, transfer);

		/// <summary>
		/// Runs inside the base-constructor argument, before class_ref is set, which is why it is
		/// static and checks against java_class_ref; a handle whose object does not implement the
		/// interface throws InvalidCastException naming its actual class, so no invoker ever wraps
		/// a mismatched object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (JNIEnv.IsInstanceOf (handle, java_class_ref) == false)
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.brivomex.misnap.camera.IFrameGenerator'.");
			return handle;
		}

		/// <summary>
		/// Frees class_ref before the base disposal and zeroes it, so a second Dispose skips the
		/// delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrameGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame;
			// it is promoted to a global reference so later calls can use it, then the local one
			// is deleted so it does not linger in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and created on first request, then reused, so all instances and all requests
		/// share one delegate wrapping n_GetCameraRequirements.
		/// </summary>
		static Delegate? cb_getCameraRequirements;
		static Delegate GetGetCameraRequirementsHandler ()
		{
			if (cb_getCameraRequirements == null)
				cb_getCameraRequirements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraRequirements);
			return cb_getCameraRequirements;
		}

		/// <summary>
		/// Resolves the managed object for native__this with DoNotTransfer because the Java caller
		/// still owns that reference, reads its CameraRequirements, and returns it to Java as a
		/// fresh local JNI handle.
		/// </summary>
		static IntPtr n_GetCameraRequirements (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CameraRequirements);
		}

		/// <summary>
		/// Per-instance method ID, where zero means it has not been looked up yet; the first
		/// property read fills it in.
		/// </summary>
		IntPtr id_getCameraRequirements;
		/// <summary>
		/// The signature takes no arguments and returns an ICameraRequirements object;
		/// TransferLocalRef hands the local reference returned by CallObjectMethod to the resulting
		/// wrapper, which then owns its release.
		/// </summary>
		public unsafe global::Com.Brivomex.Misnap.Camera.ICameraRequirements? CameraRequirements {
			get {
				if (id_getCameraRequirements == IntPtr.Zero)
					id_getCameraRequirements = JNIEnv.GetMethodID (class_ref, "getCameraRequirements", "()Lcom/brivomex/misnap/camera/ICameraRequirements;");
				return Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (JNIEnv.CallObjectMethod (Handle, id_getCameraRequirements), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCurrentOpenedCameraId;
		static Delegate GetGetCurrentOpenedCameraIdHandler ()
		{
			if (cb_getCurrentOpenedCameraId == null)
				cb_getCurrentOpenedCameraId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentOpenedCameraId);
			return cb_getCurrentOpenedCameraId;
		}

		/// <summary>
		/// The int is returned directly to Java, so unlike the object-returning callbacks no handle
		/// conversion is needed.
		/// </summary>
		static int n_GetCurrentOpenedCameraId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentOpenedCameraId;
		}

		IntPtr id_getCurrentOpenedCameraId;
		/// <summary>
		/// Uses the "()I" signature and returns the raw value from CallIntMethod unchanged.
		/// </summary>
		public unsafe int CurrentOpenedCameraId {
			get {
				if (id_getCurrentOpenedCameraId == IntPtr.Zero)
					id_getCurrentOpenedCameraId = JNIEnv.GetMethodID (class_ref, "getCurrentOpenedCameraId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentOpenedCameraId);
			}
		}

		static Delegate? cb_isReady;
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// The bool from the managed IsReady is handed straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsReady;
		}

		IntPtr id_isReady;
		/// <summary>
		/// Uses the "()Z" signature; the first read caches id_isReady and later reads reuse it.
		/// </summary>
		public unsafe bool IsReady {
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		static Delegate? cb_getParameters;
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParameters);
			return cb_getParameters;
		}

		/// <summary>
		/// Same path as n_GetCameraRequirements: the managed Parameters value is converted to a new
		/// local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Parameters);
		}

		static Delegate? cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
		static Delegate GetSetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_Handler ()
		{
			if (cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ == null)
				cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_);
			return cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
		}

		/// <summary>
		/// Wraps the incoming argument with DoNotTransfer because the reference belongs to the Java
		/// caller; a null Java argument becomes a null p0 and is assigned as is.
		/// </summary>
		static void n_SetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper? p0 = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Parameters = p0;
		}

		IntPtr id_getParameters;
		IntPtr id_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
		/// <summary>
		/// Getter and setter use separate method IDs, each looked up on its own first use, so
		/// reading never fills in the setter ID and writing never fills in the getter ID.
		/// </summary>
		public unsafe global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper? Parameters {
			get {
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Lcom/brivomex/misnap/camera/CameraParametersWrapper;");
				return Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ == IntPtr.Zero)
					id_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ = JNIEnv.GetMethodID (class_ref, "setParameters", "(Lcom/brivomex/misnap/camera/CameraParametersWrapper;)V");
				// The one-element argument buffer lives on the stack and disappears when the
				// setter returns, so no heap allocation is made per call.
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as IntPtr.Zero, which Java receives as null; any other
				// value is sent by its existing Handle.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_, __args);
			}
		}

		static Delegate? cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
		static Delegate GetAutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_Handler ()
		{
			if (cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ == null)
				cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_);
			return cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
		}

		/// <summary>
		/// The ! only silences the nullability check; a null Java argument still reaches AutoFocus
		/// as null.
		/// </summary>
		static void n_AutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback? p0 = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AutoFocus (p0!);
		}

		IntPtr id_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
		/// <summary>
		/// Although the parameter is declared non-nullable, a null callback is passed to Java as a
		/// zero handle rather than rejected here.
		/// </summary>
		public unsafe void AutoFocus (global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback p0)
		{
			if (id_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ == IntPtr.Zero)
				id_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ = JNIEnv.GetMethodID (class_ref, "autoFocus", "(Lcom/brivomex/misnap/camera/AutoFocusCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_, __args);
		}

		static Delegate? cb_cancelAutoFocus;
		static Delegate GetCancelAutoFocusHandler ()
		{
			if (cb_cancelAutoFocus == null)
				cb_cancelAutoFocus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAutoFocus);
			return cb_cancelAutoFocus;
		}

		/// <summary>
		/// Takes no arguments beyond the JNI environment and this pointer, and forwards straight to
		/// CancelAutoFocus on the managed peer.
		/// </summary>
		static void n_CancelAutoFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAutoFocus ();
		}

		IntPtr id_cancelAutoFocus;
		/// <summary>
		/// A single void call with the "()V" signature; nothing is kept on the managed side about
		/// whether a focus request is pending.
		/// </summary>
		public unsafe void CancelAutoFocus ()
		{
			if (id_cancelAutoFocus == IntPtr.Zero)
				id_cancelAutoFocus = JNIEnv.GetMethodID (class_ref, "cancelAutoFocus", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancelAutoFocus);
		}

		static Delegate? cb_openCameraInstance;
		static Delegate GetOpenCameraInstanceHandler ()
		{
			if (cb_openCameraInstance == null)
				cb_openCameraInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenCameraInstance);
			return cb_openCameraInstance;
		}

		/// <summary>
		/// Forwards a Java openCameraInstance call to the managed peer without arguments or return
		/// value.
		/// </summary>
		static void n_OpenCameraInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenCameraInstance ();
		}

		IntPtr id_openCameraInstance;
		/// <summary>
		/// Makes one void JNI call; this wrapper keeps no record of whether a camera has been
		/// opened.
		/// </summary>
		public unsafe void OpenCameraInstance ()
		{
			if (id_openCameraInstance == IntPtr.Zero)
				id_openCameraInstance = JNIEnv.GetMethodID (class_ref, "openCameraInstance", "()V");
			JNIEnv.CallVoidMethod (Handle, id_openCameraInstance);
		}

		static Delegate? cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards a Java release call to the managed peer's Release, not to Dispose.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		IntPtr id_release;
		/// <summary>
		/// Invokes only the Java release method; it leaves this wrapper and class_ref alive, and
		/// only Dispose frees them.
		/// </summary>
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		static Delegate? cb_setDisplayOrientation_I;
		static Delegate GetSetDisplayOrientation_IHandler ()
		{
			if (cb_setDisplayOrientation_I == null)
				cb_setDisplayOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDisplayOrientation_I);
			return cb_setDisplayOrientation_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value and is passed to the managed
		/// SetDisplayOrientation without conversion.
		/// </summary>
		static void n_SetDisplayOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDisplayOrientation (p0);
		}

		IntPtr id_setDisplayOrientation_I;
		/// <summary>
		/// No range check is made here; whatever int the caller passes reaches Java unchanged in a
		/// single JValue.
		/// </summary>
		public unsafe void SetDisplayOrientation (int p0)
		{
			if (id_setDisplayOrientation_I == IntPtr.Zero)
				id_setDisplayOrientation_I = JNIEnv.GetMethodID (class_ref, "setDisplayOrientation", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setDisplayOrientation_I, __args);
		}

		static Delegate? cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
		static Delegate GetSetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_Handler ()
		{
			if (cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ == null)
				cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_);
			return cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
		}

		/// <summary>
		/// The callback argument is wrapped with DoNotTransfer, and a null Java argument reaches
		/// SetPreviewCallback as null despite the !.
		/// </summary>
		static void n_SetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brivomex.Misnap.Camera.IPreviewCallback? p0 = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPreviewCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewCallback (p0!);
		}

		IntPtr id_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
		/// <summary>
		/// Sends the callback's Handle, or a zero handle for null, with the
		/// "(Lcom/brivomex/misnap/camera/PreviewCallback;)V" signature.
		/// </summary>
		public unsafe void SetPreviewCallback (global::Com.Brivomex.Misnap.Camera.IPreviewCallback p0)
		{
			if (id_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ == IntPtr.Zero)
				id_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ = JNIEnv.GetMethodID (class_ref, "setPreviewCallback", "(Lcom/brivomex/misnap/camera/PreviewCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_, __args);
		}

		static Delegate? cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
		static Delegate GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ == null)
				cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPreviewDisplay_Landroid_view_SurfaceHolder_);
			return cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
		}

		/// <summary>
		/// The Android SurfaceHolder argument is wrapped as ISurfaceHolder with DoNotTransfer,
		/// since the Java caller keeps ownership of the reference.
		/// </summary>
		static void n_SetPreviewDisplay_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ISurfaceHolder? p0 = Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewDisplay (p0!);
		}

		IntPtr id_setPreviewDisplay_Landroid_view_SurfaceHolder_;
		/// <summary>
		/// Passes the holder by its existing Handle, so no new Java object is created for the call;
		/// null maps to a zero handle.
		/// </summary>
		public unsafe void SetPreviewDisplay (global::Android.Views.ISurfaceHolder p0)
		{
			if (id_setPreviewDisplay_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
				id_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "setPreviewDisplay", "(Landroid/view/SurfaceHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setPreviewDisplay_Landroid_view_SurfaceHolder_, __args);
		}

		static Delegate? cb_startPreview;
		static Delegate GetStartPreviewHandler ()
		{
			if (cb_startPreview == null)
				cb_startPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPreview);
			return cb_startPreview;
		}

		static void n_StartPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartPreview ();
		}

		IntPtr id_startPreview;
		/// <summary>
		/// A single void call; this side keeps no preview state between StartPreview and
		/// StopPreview.
		/// </summary>
		public unsafe void StartPreview ()
		{
			if (id_startPreview == IntPtr.Zero)
				id_startPreview = JNIEnv.GetMethodID (class_ref, "startPreview", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startPreview);
		}

		static Delegate? cb_stopPreview;
		static Delegate GetStopPreviewHandler ()
		{
			if (cb_stopPreview == null)
				cb_stopPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopPreview);
			return cb_stopPreview;
		}

		static void n_StopPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopPreview ();
		}

		IntPtr id_stopPreview;
		/// <summary>
		/// Mirrors StartPreview with its own cached method ID and the "()V" signature.
		/// </summary>
		public unsafe void StopPreview ()
		{
			if (id_stopPreview == IntPtr.Zero)
				id_stopPreview = JNIEnv.GetMethodID (class_ref, "stopPreview", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopPreview);
		}

		static Delegate? cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
		static Delegate GetTakePicture_Lcom_brivomex_misnap_camera_PictureCallback_Handler ()
		{
			if (cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ == null)
				cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TakePicture_Lcom_brivomex_misnap_camera_PictureCallback_);
			return cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
		}

		/// <summary>
		/// The picture callback is wrapped without taking ownership, and a null Java argument
		/// reaches TakePicture as null.
		/// </summary>
		static void n_TakePicture_Lcom_brivomex_misnap_camera_PictureCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.IFrameGenerator __this = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IFrameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Brivomex.Misnap.Camera.IPictureCallback? p0 = Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPictureCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TakePicture (p0!);
		}

		IntPtr id_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
		/// <summary>
		/// Sends the callback's existing Handle, or a zero handle for null, to the Java takePicture
		/// method.
		/// </summary>
		public unsafe void TakePicture (global::Com.Brivomex.Misnap.Camera.IPictureCallback p0)
		{
			if (id_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ == IntPtr.Zero)
				id_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ = JNIEnv.GetMethodID (class_ref, "takePicture", "(Lcom/brivomex/misnap/camera/PictureCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read their values from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/IFrameGenerator", typeof (IFrameGeneratorInvoker));
	}
}
