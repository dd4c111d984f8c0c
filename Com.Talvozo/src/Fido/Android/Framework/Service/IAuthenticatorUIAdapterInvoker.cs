/*
 * Wraps a Java object that implements the authenticator UI adapter interface, and also supplies
 * the callbacks Java uses when a .NET class implements it. The constructor checks the handle
 * against the Java interface. It then keeps a global reference to the object's concrete class in
 * class_ref. Each property or method looks up its JNI method ID on that class once, caches it in a
 * field, and calls through JNIEnv. The static n_* methods run the other way: each finds the
 * managed peer for native__this and forwards the call, and each Get*Handler builds that delegate
 * once and reuses it. Dispose frees the global class reference before the base class releases the
 * object handle.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Android.Framework.Service {

	[global::Android.Runtime.Register ("com/fido/android/framework/service/IAuthenticatorUIAdapter", DoNotGenerateAcw=true)]
	internal class IAuthenticatorUIAdapterInvoker : global::Java.Lang.Object, global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter {

		/// <summary>
		/// Shared peer metadata for the Java interface type; java_class_ref reads the interface's
		/// class handle from it, which Validate uses for the type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fido/android/framework/service/IAuthenticatorUIAdapter", typeof (IAuthenticatorUIAdapterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface;
		/// method IDs are looked up on it. This instance owns it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/xamarin/java.interop/pull/1020")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the concrete class held in class_ref as the threshold class for this peer.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/xamarin/java.interop/pull/1020")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers receive the interface type; transfer states whether
		/// ownership of handle passes to the returned wrapper.
		/// </summary>
		public static new global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The InvalidCastException message reports the Java class name actually found, next to
			// the interface name that was expected.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.fido.android.framework.service.IAuthenticatorUIAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip deleting the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first and the object handle last, through the base
			// class.
			base.Dispose (disposing);
		}

		public IAuthenticatorUIAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so it lasts as long as this wrapper, and
			// the local one is deleted so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and returns the same one after that;
		/// Java reaches this method through the name in the interface's Register attribute.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled is null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled; }

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this; the lookup only finds
			// the existing managed peer.
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z is null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z; }

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches; zero means the method has not yet been looked up on
		/// class_ref.
		/// </summary>
		IntPtr id_isEnabled;
		IntPtr id_setEnabled_Z;
		public unsafe bool Enabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
			set {
				if (id_setEnabled_Z == IntPtr.Zero)
					id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
				// A single JNI argument slot on the stack; it lives only until the call returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setEnabled_Z, __args);
			}
		}

		static Delegate? cb_getIcon;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon is null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcon);
			return cb_getIcon; }

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned handle is a new local reference that Java receives as the method's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}
#pragma warning restore 0169

		IntPtr id_getIcon;
		public unsafe global::Android.Graphics.Drawables.Drawable? Icon {
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Landroid/graphics/drawable/Drawable;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// Drawable wrapper, which takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId is null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId; }

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed string into a Java string, returned to Java as a local
			// reference.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string? Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string; TransferLocalRef lets it
				// release the local reference afterward.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isTokenRegistered;
#pragma warning disable 0169
		static Delegate GetIsTokenRegisteredHandler ()
		{
			if (cb_isTokenRegistered is null)
				cb_isTokenRegistered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTokenRegistered);
			return cb_isTokenRegistered; }

		static bool n_IsTokenRegistered (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTokenRegistered;
		}
#pragma warning restore 0169

		IntPtr id_isTokenRegistered;
		public unsafe bool IsTokenRegistered {
			get {
				if (id_isTokenRegistered == IntPtr.Zero)
					id_isTokenRegistered = JNIEnv.GetMethodID (class_ref, "isTokenRegistered", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isTokenRegistered);
			}
		}

		static Delegate? cb_getUI;
#pragma warning disable 0169
		static Delegate GetGetUIHandler ()
		{
			if (cb_getUI is null)
				cb_getUI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUI);
			return cb_getUI; }

		static IntPtr n_GetUI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UI);
		}
#pragma warning restore 0169

		IntPtr id_getUI;
		public unsafe global::Com.Fido.Android.Framework.Service.AuthenticatorUIAdapterGetUIOut? UI {
			get {
				if (id_getUI == IntPtr.Zero)
					id_getUI = JNIEnv.GetMethodID (class_ref, "getUI", "()Lcom/fido/android/framework/service/IAuthenticatorUIAdapter$GetUIOut;");
				return global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.AuthenticatorUIAdapterGetUIOut> (JNIEnv.CallObjectMethod (Handle, id_getUI), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_openSettings_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenSettings_Ljava_lang_String_Handler ()
		{
			if (cb_openSettings_Ljava_lang_String_ is null)
				cb_openSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenSettings_Ljava_lang_String_);
			return cb_openSettings_Ljava_lang_String_; }

		static void n_OpenSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.IAuthenticatorUIAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument belongs to the Java caller, so it is copied with DoNotTransfer
			// and not released here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenSettings (p0);
		}
#pragma warning restore 0169

		IntPtr id_openSettings_Ljava_lang_String_;
		public unsafe void OpenSettings (string? p0)
		{
			if (id_openSettings_Ljava_lang_String_ == IntPtr.Zero)
				id_openSettings_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openSettings", "(Ljava/lang/String;)V");
			// Converts p0 to a new Java string local reference, which is passed by handle in the
			// argument slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_openSettings_Ljava_lang_String_, __args);
			// The Java string is no longer needed once the call returns, so it is deleted. Without
			// this, repeated calls would fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
