/*
 * Binds a Java class that implements the camera-requirements interface, so C# can read its seven
 * members and C# subclasses can override them. Calls from C# go through the static _members
 * object, which resolves each Java method by name and signature and invokes it virtually on the
 * wrapped instance. Calls from Java into an override run the other way. Each member's Register
 * attribute names a handler getter, which lazily builds and caches a delegate to the matching n_
 * method. That method finds the managed object and reads the member. Either constructor ties the
 * managed object to the Java instance that every member call then targets.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Com.Brivomex.Misnap.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/FrontCameraRequirements", DoNotGenerateAcw=true)]
	public class FrontCameraRequirements : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Camera.ICameraRequirements {

		/// <summary>
		/// Shared by every instance. It ties this type to the Java class named by the string,
		/// supplies that class's handle, and caches the method IDs looked up from the
		/// "name.signature" keys used by the getters below, so each Java method is resolved once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/FrontCameraRequirements", typeof (FrontCameraRequirements));

		/// <summary>
		/// Handle of the Java class itself, not of any instance. The new modifier hides the base
		/// member of the same name, and ThresholdClass hands this value to the runtime.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// declares. They stay fixed to this class even when the instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs. The transfer value
		/// tells the base whether this wrapper takes over the reference and releases it later.
		/// </summary>
		protected FrontCameraRequirements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/constructor[@name='FrontCameraRequirements' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FrontCameraRequirements () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this managed object,
			// so the creation steps are skipped rather than making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get a Java object
			// of its own matching class. The result is a local reference to the new Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored and the local reference handed over before
			// FinishCreateInstance, so the Java object already maps to this managed object when
			// creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the no-argument constructor signature "()V", the only Java
			// constructor bound here.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built on first request and then reused by every instance. Each member below follows the
		/// same cache, handler and n_ method pattern.
		/// </summary>
		static Delegate cb_getFacingDirection;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on FacingDirection, so the runtime
		/// reaches it by name rather than through any C# call. It wraps n_GetFacingDirection for
		/// use as a JNI native method.
		/// </summary>
		static Delegate GetGetFacingDirectionHandler ()
		{
			if (cb_getFacingDirection == null)
				cb_getFacingDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFacingDirection);
			return cb_getFacingDirection;
		}

		/// <summary>
		/// Runs when Java calls getFacingDirection on an object backed by a managed subclass.
		/// native__this belongs to the JNI call frame, hence DoNotTransfer, and reading the virtual
		/// property lets the override supply the int.
		/// </summary>
		static int n_GetFacingDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FacingDirection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getFacingDirection on this object. "()I" means no arguments and an int
		/// result, which is returned unchanged.
		/// </summary>
		public virtual unsafe int FacingDirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='getFacingDirection' and count(parameter)=0]"
			[Register ("getFacingDirection", "()I", "GetGetFacingDirectionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFacingDirection.()I", this, null);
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

		/// <summary>
		/// ToLocalJniHandle gives Java its own local reference to return, so the managed wrapper
		/// keeps its own reference.
		/// </summary>
		static IntPtr n_GetHighResDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HighResDimensions);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraSize HighResDimensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='getHighResDimensions' and count(parameter)=0]"
			[Register ("getHighResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetHighResDimensionsHandler")]
			get {
				// InvokeVirtualObjectMethod yields a local reference, and TransferLocalRef lets
				// GetObject take and release it. A null Java result becomes a null CameraSize.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHighResDimensions.()Lcom/brivomex/misnap/camera/CameraSize;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoFocusRequired;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAutoFocusRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='isAutoFocusRequired' and count(parameter)=0]"
			[Register ("isAutoFocusRequired", "()Z", "GetIsAutoFocusRequiredHandler")]
			get {
				// "()Z" marks a Java boolean result, read here as a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoFocusRequired.()Z", this, null);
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
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowResDimensions);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraSize LowResDimensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='getLowResDimensions' and count(parameter)=0]"
			[Register ("getLowResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetLowResDimensionsHandler")]
			get {
				// Same path as HighResDimensions, but through a separate Java getter, so the two
				// sizes are read independently.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLowResDimensions.()Lcom/brivomex/misnap/camera/CameraSize;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxAspectRatioDifference;
		}
#pragma warning restore 0169

		public virtual unsafe float MaxAspectRatioDifference {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='getMaxAspectRatioDifference' and count(parameter)=0]"
			[Register ("getMaxAspectRatioDifference", "()F", "GetGetMaxAspectRatioDifferenceHandler")]
			get {
				// "()F" marks a Java float, which maps to a C# float with no conversion.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaxAspectRatioDifference.()F", this, null);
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

		static bool n_AreAspectRatiosDifferent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AreAspectRatiosDifferent and MinSdkForAutoCapture are bound as methods rather than
			// properties, but their n_ callbacks follow the same path of finding the peer and
			// making a virtual call.
			return __this.AreAspectRatiosDifferent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='areAspectRatiosDifferent' and count(parameter)=0]"
		[Register ("areAspectRatiosDifferent", "()Z", "GetAreAspectRatiosDifferentHandler")]
		public virtual unsafe bool AreAspectRatiosDifferent ()
		{
			// Returns the Java areAspectRatiosDifferent result directly. "()Z" means no arguments
			// and a boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("areAspectRatiosDifferent.()Z", this, null);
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
			global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrontCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinSdkForAutoCapture ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrontCameraRequirements']/method[@name='minSdkForAutoCapture' and count(parameter)=0]"
		[Register ("minSdkForAutoCapture", "()I", "GetMinSdkForAutoCaptureHandler")]
		public virtual unsafe int MinSdkForAutoCapture ()
		{
			// Returns the Java int unchanged; no range check is applied on the managed side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("minSdkForAutoCapture.()I", this, null);
		}

	}
}
