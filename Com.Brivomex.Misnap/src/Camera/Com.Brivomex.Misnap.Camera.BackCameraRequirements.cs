/*
 * Exposes a Java class from com/brivomex/misnap/camera to C# and forwards each query to the Java
 * method of the same name. It also lets C# subclasses override those queries. Calls from C# go
 * through the static _members table, which invokes the Java method by its name and signature
 * string. Calls from Java into an overriding subclass enter through the static n_ methods. The
 * Get...Handler methods build the delegates for those n_ methods once and cache them. The Register
 * attribute on each member pairs the Java name and signature with its handler, and object results
 * cross the boundary as local references whose ownership each side hands over explicitly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/BackCameraRequirements", DoNotGenerateAcw=true)]
	public class BackCameraRequirements : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Camera.ICameraRequirements {

		/// <summary>
		/// JNI class handle for the Java type. It is read from the shared _members table, so the
		/// class is resolved once per type rather than once per instance; `new` hides the base
		/// class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Tells the base Java.Lang.Object which JNI class this wrapper stands for. It comes
			// from the same _members table, so it always agrees with class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members. The invoke helpers compare the instance's runtime
			// type against it to choose between a virtual and a non-virtual Java call.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type table that binds the Java class name to this managed type. Every property,
		/// method and constructor below resolves its JNI method through it, so the name string must
		/// match the one in the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/BackCameraRequirements", typeof (BackCameraRequirements));

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// over the incoming reference or leaves it with the caller.
		/// </summary>
		protected BackCameraRequirements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/constructor[@name='BackCameraRequirements' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BackCameraRequirements () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object was already bound to this instance before
			// the constructor body ran. Returning early avoids creating a second Java object for
			// the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a C# subclass gets
			// its own Java type. TransferLocalRef makes this wrapper take over the returned local
			// reference. The handle must be set before the next step, because that step passes
			// this.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef
			          );

			// Runs the Java no-argument constructor on the object that was just allocated,
			// completing construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding getFacingDirection. It stays null
		/// until a handler is first requested.
		/// </summary>
		static Delegate cb_getFacingDirection;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute. It creates the wrapped
		/// delegate on the first call and returns the same instance on later calls.
		/// </summary>
		static Delegate GetGetFacingDirectionHandler ()
		{
			if (cb_getFacingDirection == null)
				cb_getFacingDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFacingDirection);
			return cb_getFacingDirection;
		}

		/// <summary>
		/// Runs when Java calls getFacingDirection on an object whose C# type overrides it. The raw
		/// handle is mapped back to its managed wrapper with DoNotTransfer, because the reference
		/// belongs to the JNI caller. The virtual property then dispatches to the override.
		/// </summary>
		static int n_GetFacingDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FacingDirection;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='getFacingDirection' and count(parameter)=0]"
		public virtual unsafe int FacingDirection {
			[Register ("getFacingDirection", "()I", "GetGetFacingDirectionHandler")]
			get {
				// When the runtime type is this class, the helper makes a virtual Java call. For a
				// subclass it calls this class's Java method non-virtually, so an override that
				// calls base does not loop back into itself. Each other getter and method here
				// follows the same rule.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFacingDirection.()I", this, null);
			}
		}

		static Delegate cb_getHighResDimensions;
		#pragma warning disable 0169
		static Delegate GetGetHighResDimensionsHandler ()
		{
			if (cb_getHighResDimensions == null)
				cb_getHighResDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHighResDimensions);
			return cb_getHighResDimensions;
		}

		static IntPtr n_GetHighResDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed result back to Java as a new local reference, which Java then
			// owns. A null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.HighResDimensions);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='getHighResDimensions' and count(parameter)=0]"
		public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraSize HighResDimensions {
			[Register ("getHighResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetHighResDimensionsHandler")]
			get {
				// TransferLocalRef makes GetObject take over and release the local reference
				// returned by the Java call. A null Java result gives a zero handle and so a null
				// CameraSize.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHighResDimensions.()Lcom/brivomex/misnap/camera/CameraSize;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAutoFocusRequired;
		#pragma warning disable 0169
		static Delegate GetIsAutoFocusRequiredHandler ()
		{
			if (cb_isAutoFocusRequired == null)
				cb_isAutoFocusRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoFocusRequired);
			return cb_isAutoFocusRequired;
		}

		static bool n_IsAutoFocusRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean from the overriding property is returned to Java as the JNI result of
			// isAutoFocusRequired.
			return __this.IsAutoFocusRequired;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='isAutoFocusRequired' and count(parameter)=0]"
		public virtual unsafe bool IsAutoFocusRequired {
			[Register ("isAutoFocusRequired", "()Z", "GetIsAutoFocusRequiredHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoFocusRequired.()Z", this, null);
			}
		}

		static Delegate cb_getLowResDimensions;
		#pragma warning disable 0169
		static Delegate GetGetLowResDimensionsHandler ()
		{
			if (cb_getLowResDimensions == null)
				cb_getLowResDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLowResDimensions);
			return cb_getLowResDimensions;
		}

		static IntPtr n_GetLowResDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same handover as the high-resolution path: the returned CameraSize becomes a local
			// reference owned by Java, and null becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.LowResDimensions);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='getLowResDimensions' and count(parameter)=0]"
		public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraSize LowResDimensions {
			[Register ("getLowResDimensions", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetLowResDimensionsHandler")]
			get {
				// Reads the low-resolution size from Java and wraps it. The local reference is
				// released once GetObject takes it over.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLowResDimensions.()Lcom/brivomex/misnap/camera/CameraSize;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxAspectRatioDifference;
		#pragma warning disable 0169
		static Delegate GetGetMaxAspectRatioDifferenceHandler ()
		{
			if (cb_getMaxAspectRatioDifference == null)
				cb_getMaxAspectRatioDifference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxAspectRatioDifference);
			return cb_getMaxAspectRatioDifference;
		}

		static float n_GetMaxAspectRatioDifference (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float from the override goes back to Java unchanged as the result of
			// getMaxAspectRatioDifference.
			return __this.MaxAspectRatioDifference;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='getMaxAspectRatioDifference' and count(parameter)=0]"
		public virtual unsafe float MaxAspectRatioDifference {
			[Register ("getMaxAspectRatioDifference", "()F", "GetGetMaxAspectRatioDifferenceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMaxAspectRatioDifference.()F", this, null);
			}
		}

		static Delegate cb_areAspectRatiosDifferent;
		#pragma warning disable 0169
		static Delegate GetAreAspectRatiosDifferentHandler ()
		{
			if (cb_areAspectRatiosDifferent == null)
				cb_areAspectRatiosDifferent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AreAspectRatiosDifferent);
			return cb_areAspectRatiosDifferent;
		}

		static bool n_AreAspectRatiosDifferent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a method rather than a property, so the virtual call here dispatches to an
			// overriding AreAspectRatiosDifferent.
			return __this.AreAspectRatiosDifferent ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='areAspectRatiosDifferent' and count(parameter)=0]"
		[Register ("areAspectRatiosDifferent", "()Z", "GetAreAspectRatiosDifferentHandler")]
		public virtual unsafe bool AreAspectRatiosDifferent ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("areAspectRatiosDifferent.()Z", this, null);
		}

		static Delegate cb_minSdkForAutoCapture;
		#pragma warning disable 0169
		static Delegate GetMinSdkForAutoCaptureHandler ()
		{
			if (cb_minSdkForAutoCapture == null)
				cb_minSdkForAutoCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_MinSdkForAutoCapture);
			return cb_minSdkForAutoCapture;
		}

		static int n_MinSdkForAutoCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.BackCameraRequirements __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.BackCameraRequirements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overriding subclass's integer to Java as the result of
			// minSdkForAutoCapture.
			return __this.MinSdkForAutoCapture ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='BackCameraRequirements']/method[@name='minSdkForAutoCapture' and count(parameter)=0]"
		[Register ("minSdkForAutoCapture", "()I", "GetMinSdkForAutoCaptureHandler")]
		public virtual unsafe int MinSdkForAutoCapture ()
		{
			// Invoked through the same virtual-or-non-virtual rule as the getters. The integer
			// comes straight from the Java method.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("minSdkForAutoCapture.()I", this, null);
		}

	}
}
