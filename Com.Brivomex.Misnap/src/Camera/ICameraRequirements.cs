/*
 * Defines the managed interface for the seven camera-requirements members, plus an invoker that
 * forwards them to any Java object implementing the Java interface when no managed class wraps it.
 * The invoker validates the handle against the interface class, then caches a global reference to
 * the object's own class. Each member lazily looks up its method ID on that class, stores it per
 * instance, and calls it through JNIEnv. When Java calls a managed implementer, each member's
 * Register attribute names a handler that caches a delegate to its n_ method. That method looks up
 * the managed object and calls the member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']"
	[Register ("com/brivomex/misnap/camera/ICameraRequirements", "", "Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker")]
	public interface ICameraRequirements : global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getFacingDirection' and count(parameter)=0]"
		[Register ("getFacingDirection", "()I", "GetGetFacingDirectionHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		int FacingDirection { get; }
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getHighResDimensions' and count(parameter)=0]"
		[Register ("getHighResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetHighResDimensionsHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		global::Com.Brivomex.Misnap.Camera.CameraSize HighResDimensions { get; }
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='isAutoFocusRequired' and count(parameter)=0]"
		[Register ("isAutoFocusRequired", "()Z", "GetIsAutoFocusRequiredHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		bool IsAutoFocusRequired { get; }
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getLowResDimensions' and count(parameter)=0]"
		[Register ("getLowResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetLowResDimensionsHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		global::Com.Brivomex.Misnap.Camera.CameraSize LowResDimensions { get; }
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='getMaxAspectRatioDifference' and count(parameter)=0]"
		[Register ("getMaxAspectRatioDifference", "()F", "GetGetMaxAspectRatioDifferenceHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		float MaxAspectRatioDifference { get; }
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='areAspectRatiosDifferent' and count(parameter)=0]"
		[Register ("areAspectRatiosDifferent", "()Z", "GetAreAspectRatiosDifferentHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		bool AreAspectRatiosDifferent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/interface[@name='ICameraRequirements']/method[@name='minSdkForAutoCapture' and count(parameter)=0]"
		[Register ("minSdkForAutoCapture", "()I", "GetMinSdkForAutoCaptureHandler:Com.Brivomex.Misnap.Camera.ICameraRequirementsInvoker, ValvaLor.RaldaDor.Camera.Droid")]
		int MinSdkForAutoCapture ();

	}

	/// <summary>
	/// Internal wrapper that the runtime picks, as named in the interface's Register attribute, for
	/// Java objects that implement the interface but have no managed peer type.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/ICameraRequirements", DoNotGenerateAcw=true)]
	internal class ICameraRequirementsInvoker : global::Java.Lang.Object, ICameraRequirements {

		/// <summary>
		/// Tied to the Java interface, not a class. It supplies java_class_ref and the managed type
		/// reported as ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/ICameraRequirements", typeof (ICameraRequirementsInvoker));

		/// <summary>
		/// Handle of the interface class, used by Validate for the instance check. It is not the
		/// class that member IDs are looked up on.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference, so it reports the wrapped object's runtime
			// class rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor, read by every member lookup and by ThresholdClass, and zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw handle to the interface, reusing an existing managed peer or wrapping the
		/// handle. The transfer value decides whether the caller's reference is taken over.
		/// </summary>
		public static ICameraRequirements GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICameraRequirements> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to an object whose class lacks this interface fails the check,
			// and the exception names that class. A passing handle is returned unchanged so it can
			// feed the base constructor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.camera.ICameraRequirements"));
			return handle;
		}

		/// <summary>
		/// The class reference is released before base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing it lets a repeated Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so a wrongly typed handle is rejected
		/// before the wrapper takes ownership of it.
		/// </summary>
		public ICameraRequirementsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from the object rather than taken from java_class_ref, so
			// lookups find the implementing class's methods.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so it stays valid after this JNI frame ends. The
			// local reference is deleted right after so it does not pile up.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request; the later cb_ fields follow the same
		/// rule.
		/// </summary>
		static Delegate cb_getFacingDirection;
#pragma warning disable 0169
		/// <summary>
		/// The interface's Register attribute names this method together with the invoker type, so
		/// the runtime finds it by name.
		/// </summary>
		static Delegate GetGetFacingDirectionHandler ()
		{
			if (cb_getFacingDirection == null)
				cb_getFacingDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFacingDirection);
			return cb_getFacingDirection;
		}

		/// <summary>
		/// Entry point for Java calling getFacingDirection on a managed implementer. The peer is
		/// found without taking over native__this, and the int result goes back to Java as is.
		/// </summary>
		static int n_GetFacingDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FacingDirection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call. Each invoker instance looks its IDs up again, since they come
		/// from its own class_ref.
		/// </summary>
		IntPtr id_getFacingDirection;
		public unsafe int FacingDirection {
			get {
				if (id_getFacingDirection == IntPtr.Zero)
					id_getFacingDirection = JNIEnv.GetMethodID (class_ref, "getFacingDirection", "()I");
				// CallIntMethod dispatches virtually on the Java object, so the implementing
				// class's method answers.
				return JNIEnv.CallIntMethod (Handle, id_getFacingDirection);
			}
		}

		static Delegate cb_getHighResDimensions;
#pragma warning disable 0169
		static Delegate GetGetHighResDimensionsHandler ()
		{
			if (cb_getHighResDimensions == null)
				cb_getHighResDimensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHighResDimensions);
			return cb_getHighResDimensions;
		}

		static IntPtr n_GetHighResDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is returned for Java to own, while the managed CameraSize
			// stays referenced by its wrapper.
			return JNIEnv.ToLocalJniHandle (__this.HighResDimensions);
		}
#pragma warning restore 0169

		IntPtr id_getHighResDimensions;
		public unsafe global::Com.Brivomex.Misnap.Camera.CameraSize HighResDimensions {
			get {
				if (id_getHighResDimensions == IntPtr.Zero)
					id_getHighResDimensions = JNIEnv.GetMethodID (class_ref, "getHighResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;");
				// CallObjectMethod returns a local reference, which TransferLocalRef hands to
				// GetObject to manage. A null result from Java gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (JNIEnv.CallObjectMethod (Handle, id_getHighResDimensions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAutoFocusRequired;
#pragma warning disable 0169
		static Delegate GetIsAutoFocusRequiredHandler ()
		{
			if (cb_isAutoFocusRequired == null)
				cb_isAutoFocusRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoFocusRequired);
			return cb_isAutoFocusRequired;
		}

		static bool n_IsAutoFocusRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoFocusRequired;
		}
#pragma warning restore 0169

		IntPtr id_isAutoFocusRequired;
		public unsafe bool IsAutoFocusRequired {
			get {
				if (id_isAutoFocusRequired == IntPtr.Zero)
					id_isAutoFocusRequired = JNIEnv.GetMethodID (class_ref, "isAutoFocusRequired", "()Z");
				// "()Z" yields a JNI boolean, returned as a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isAutoFocusRequired);
			}
		}

		static Delegate cb_getLowResDimensions;
#pragma warning disable 0169
		static Delegate GetGetLowResDimensionsHandler ()
		{
			if (cb_getLowResDimensions == null)
				cb_getLowResDimensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowResDimensions);
			return cb_getLowResDimensions;
		}

		static IntPtr n_GetLowResDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowResDimensions);
		}
#pragma warning restore 0169

		IntPtr id_getLowResDimensions;
		public unsafe global::Com.Brivomex.Misnap.Camera.CameraSize LowResDimensions {
			get {
				if (id_getLowResDimensions == IntPtr.Zero)
					id_getLowResDimensions = JNIEnv.GetMethodID (class_ref, "getLowResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;");
				// Read the same way as HighResDimensions through its own cached ID, so each getter
				// costs at most one lookup per instance.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (JNIEnv.CallObjectMethod (Handle, id_getLowResDimensions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxAspectRatioDifference;
#pragma warning disable 0169
		static Delegate GetGetMaxAspectRatioDifferenceHandler ()
		{
			if (cb_getMaxAspectRatioDifference == null)
				cb_getMaxAspectRatioDifference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxAspectRatioDifference);
			return cb_getMaxAspectRatioDifference;
		}

		static float n_GetMaxAspectRatioDifference (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxAspectRatioDifference;
		}
#pragma warning restore 0169

		IntPtr id_getMaxAspectRatioDifference;
		public unsafe float MaxAspectRatioDifference {
			get {
				if (id_getMaxAspectRatioDifference == IntPtr.Zero)
					id_getMaxAspectRatioDifference = JNIEnv.GetMethodID (class_ref, "getMaxAspectRatioDifference", "()F");
				// Float results pass through CallFloatMethod without conversion.
				return JNIEnv.CallFloatMethod (Handle, id_getMaxAspectRatioDifference);
			}
		}

		static Delegate cb_areAspectRatiosDifferent;
#pragma warning disable 0169
		static Delegate GetAreAspectRatiosDifferentHandler ()
		{
			if (cb_areAspectRatiosDifferent == null)
				cb_areAspectRatiosDifferent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreAspectRatiosDifferent);
			return cb_areAspectRatiosDifferent;
		}

		/// <summary>
		/// Java reaches this only for a managed implementer; the boolean result goes back as a JNI
		/// boolean.
		/// </summary>
		static bool n_AreAspectRatiosDifferent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AreAspectRatiosDifferent ();
		}
#pragma warning restore 0169

		IntPtr id_areAspectRatiosDifferent;
		public unsafe bool AreAspectRatiosDifferent ()
		{
			// Same lazy, per-instance lookup as the getters above, although this member is bound
			// as a C# method.
			if (id_areAspectRatiosDifferent == IntPtr.Zero)
				id_areAspectRatiosDifferent = JNIEnv.GetMethodID (class_ref, "areAspectRatiosDifferent", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_areAspectRatiosDifferent);
		}

		static Delegate cb_minSdkForAutoCapture;
#pragma warning disable 0169
		static Delegate GetMinSdkForAutoCaptureHandler ()
		{
			if (cb_minSdkForAutoCapture == null)
				cb_minSdkForAutoCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_MinSdkForAutoCapture);
			return cb_minSdkForAutoCapture;
		}

		static int n_MinSdkForAutoCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.ICameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed implementer's method and returns its int to Java unchanged.
			return __this.MinSdkForAutoCapture ();
		}
#pragma warning restore 0169

		IntPtr id_minSdkForAutoCapture;
		public unsafe int MinSdkForAutoCapture ()
		{
			if (id_minSdkForAutoCapture == IntPtr.Zero)
				id_minSdkForAutoCapture = JNIEnv.GetMethodID (class_ref, "minSdkForAutoCapture", "()I");
			// Returns the Java int as is; no range is checked on the managed side.
			return JNIEnv.CallIntMethod (Handle, id_minSdkForAutoCapture);
		}

	}
}
