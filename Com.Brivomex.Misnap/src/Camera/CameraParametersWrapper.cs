/*
 * Lets managed code use a Java camera-parameters object through JNI, and lets Java calls on that
 * object reach managed code. Managed calls go through the static _members table. It finds each
 * Java method by its name-and-signature string in __id and invokes it on this wrapper's handle,
 * converting strings, lists and objects to and from JNI references around each call. Calls from
 * Java go the other way. Each Get...Handler builds one delegate on first request and caches it in
 * a static field. That delegate's n_ method finds the managed wrapper for the raw handle and
 * forwards to the matching virtual member, so a managed override is what Java ends up running. A
 * constructor must create and bind the Java object before any member is used, because every member
 * acts on that handle.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Media;
using Android.Hardware;
using Java.IO;
using Java.Lang;
using Org.Json;

namespace Com.Brivomex.Misnap.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/camera/CameraParametersWrapper", DoNotGenerateAcw=true)]
	public partial class CameraParametersWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the bound Java class. It is read from the shared _members
		/// table, so no separate class lookup is done here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same _members table that every constructor, property and method
		/// below uses for lookups and invocation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the Java class handle that goes with ThresholdType below, so it can
		/// recognize this binding type when it dispatches members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref; both come from _members, so the two cannot drift apart.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, typeof(CameraParametersWrapper), paired
			// with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped rather than created. transfer tells the
		/// base class whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected CameraParametersWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/constructor[@name='CameraParametersWrapper' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera.Parameters']]"
		[Register (".ctor", "(Landroid/hardware/Camera$Parameters;)V", "")]
		public unsafe CameraParametersWrapper (global::Android.Hardware.Camera.Parameters p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature: one argument of the Java Camera.Parameters type,
			// returning void. _members uses it to find the Java constructor.
			const string __id = "(Landroid/hardware/Camera$Parameters;)V";

			// A non-zero handle means the Java peer already exists. Returning here keeps a second
			// Java object from being created and bound over it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack. It lives only for this call, so nothing has to
				// free it.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 is passed as a zero handle, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creates the Java object for this instance's runtime type using the signature and
				// arguments above. The result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper. TransferLocalRef hands over ownership
				// of the local reference, so it must not be deleted here. This has to happen
				// before FinishCreateInstance, which needs the bound handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction once the handle is set. The order Start, SetHandle,
				// Finish must be kept.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned, so p0's managed
				// wrapper cannot be collected while its handle is in use.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/constructor[@name='CameraParametersWrapper' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.brivomex.misnap.camera.CameraSize&gt;'] and parameter[2][@type='java.util.List&lt;com.brivomex.misnap.camera.CameraSize&gt;'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe CameraParametersWrapper (global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Camera.CameraSize> p0, global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Camera.CameraSize> p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<string> p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes four java.util.List arguments, in the
			// same order as p0 to p3.
			const string __id = "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed list becomes a local JNI reference to a java.util.List. These
			// references are created before the try, and the finally below deletes them.
			IntPtr native_p0 = JavaList<global::Com.Brivomex.Misnap.Camera.CameraSize>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaList<global::Com.Brivomex.Misnap.Camera.CameraSize>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			// Same Start, SetHandle, Finish sequence as the single-argument constructor, with four
			// argument slots.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the four local references whether construction succeeds or throws. This
				// removes only the local references, not the Java lists themselves, so anything
				// the Java object keeps is not affected.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps all four managed lists reachable until the Java call has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getFlashMode. It starts null and is set on first
		/// request.
		/// </summary>
		static Delegate cb_getFlashMode;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FlashMode's getter names this method. It returns the callback
		/// Java uses to reach the managed getter.
		/// </summary>
		static Delegate GetGetFlashModeHandler ()
		{
			// Builds the delegate only once. Every later request gets the same cached instance.
			if (cb_getFlashMode == null)
				cb_getFlashMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlashMode);
			return cb_getFlashMode;
		}

		/// <summary>
		/// Finds the managed wrapper for native__this without owning the reference, because it
		/// belongs to the JNI caller. It then reads the virtual FlashMode, so an override runs, and
		/// returns a new Java string local reference as the Java result.
		/// </summary>
		static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FlashMode);
		}

		/// <summary>
		/// Cached callback delegate for the setFlashMode(String) direction from Java.
		/// </summary>
		static Delegate cb_setFlashMode_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on FlashMode's setter. It builds and caches the delegate
		/// the same way the getter's handler does.
		/// </summary>
		static Delegate GetSetFlashMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFlashMode_Ljava_lang_String_ == null)
				cb_setFlashMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlashMode_Ljava_lang_String_);
			return cb_setFlashMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string into a managed string without taking ownership, then
		/// assigns it through the virtual FlashMode setter.
		/// </summary>
		static void n_SetFlashMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FlashMode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getFlashMode' and count(parameter)=0]"
		public virtual unsafe string FlashMode {
			// The getter calls Java getFlashMode. The string reference that comes back is owned by
			// the call (TransferLocalRef), so GetString converts it and releases it.
			[Register ("getFlashMode", "()Ljava/lang/String;", "GetGetFlashModeHandler")]
			get {
				const string __id = "getFlashMode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFlashMode", "(Ljava/lang/String;)V", "GetSetFlashMode_Ljava_lang_String_Handler")]
			set 
			{
				// The setter makes a Java string for value, passes it as the single argument and
				// deletes that local reference in the finally, even if the Java call throws.
				const string __id = "setFlashMode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getFocusMode. It follows the same lazy pattern as the FlashMode
		/// callbacks.
		/// </summary>
		static Delegate cb_getFocusMode;
#pragma warning disable 0169
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusMode);
			return cb_getFocusMode;
		}

		/// <summary>
		/// Java-to-managed entry for getFocusMode. It forwards to the virtual FocusMode getter and
		/// returns the result as a new Java string reference.
		/// </summary>
		static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FocusMode);
		}

		static Delegate cb_setFocusMode_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setFocusMode. It converts the unowned Java string and assigns
		/// it to FocusMode.
		/// </summary>
		static void n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FocusMode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getFocusMode' and count(parameter)=0]"
		public virtual unsafe string FocusMode {
			[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
			get {
				const string __id = "getFocusMode.()Ljava/lang/String;";
				// Invokes Java getFocusMode and converts the owned string reference that comes
				// back.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFocusMode", "(Ljava/lang/String;)V", "GetSetFocusMode_Ljava_lang_String_Handler")]
			set 
			{
				const string __id = "setFocusMode.(Ljava/lang/String;)V";
				// Creates the Java string argument. The finally below deletes it after the void
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getJpegQuality. The int result crosses JNI as a plain value, so the
		/// delegate is Func&lt;IntPtr, IntPtr, int&gt; and nothing has to be freed.
		/// </summary>
		static Delegate cb_getJpegQuality;
#pragma warning disable 0169
		static Delegate GetGetJpegQualityHandler ()
		{
			if (cb_getJpegQuality == null)
				cb_getJpegQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetJpegQuality);
			return cb_getJpegQuality;
		}

		/// <summary>
		/// Returns the virtual JpegQuality straight to Java. No reference conversion is needed.
		/// </summary>
		static int n_GetJpegQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JpegQuality;
		}

		static Delegate cb_setJpegQuality_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetJpegQuality_IHandler ()
		{
			if (cb_setJpegQuality_I == null)
				cb_setJpegQuality_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetJpegQuality_I);
			return cb_setJpegQuality_I;
		}

		/// <summary>
		/// Passes the int from Java into the JpegQuality setter unchanged.
		/// </summary>
		static void n_SetJpegQuality_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.JpegQuality = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getJpegQuality' and count(parameter)=0]"
		public virtual unsafe int JpegQuality {
			[Register ("getJpegQuality", "()I", "GetGetJpegQualityHandler")]
			get {
				const string __id = "getJpegQuality.()I";
				// Calls Java getJpegQuality and returns its int directly.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setJpegQuality", "(I)V", "GetSetJpegQuality_IHandler")]
			set 
			{
				// An int argument needs no JNI reference, so unlike the string setters this one
				// has no try/finally cleanup.
				const string __id = "setJpegQuality.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getMiscValues. Only a getter is bound, so there is no setter
		/// delegate.
		/// </summary>
		static Delegate cb_getMiscValues;
#pragma warning disable 0169
		static Delegate GetGetMiscValuesHandler ()
		{
			if (cb_getMiscValues == null)
				cb_getMiscValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMiscValues);
			return cb_getMiscValues;
		}

		static IntPtr n_GetMiscValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the JSONObject that the managed getter returned,
			// for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.MiscValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getMiscValues' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject MiscValues {
			[Register ("getMiscValues", "()Lorg/json/JSONObject;", "GetGetMiscValuesHandler")]
			get {
				const string __id = "getMiscValues.()Lorg/json/JSONObject;";
				// Wraps the JSONObject reference that Java returns in a managed peer and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getPictureFormat. The format crosses JNI as an int, like JpegQuality.
		/// </summary>
		static Delegate cb_getPictureFormat;
#pragma warning disable 0169
		static Delegate GetGetPictureFormatHandler ()
		{
			if (cb_getPictureFormat == null)
				cb_getPictureFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPictureFormat);
			return cb_getPictureFormat;
		}

		static int n_GetPictureFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual PictureFormat getter.
			return __this.PictureFormat;
		}

		static Delegate cb_setPictureFormat_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPictureFormat_IHandler ()
		{
			if (cb_setPictureFormat_I == null)
				cb_setPictureFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPictureFormat_I);
			return cb_setPictureFormat_I;
		}

		static void n_SetPictureFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int from Java to the PictureFormat setter.
			__this.PictureFormat = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getPictureFormat' and count(parameter)=0]"
		public virtual unsafe int PictureFormat {
			[Register ("getPictureFormat", "()I", "GetGetPictureFormatHandler")]
			get {
				const string __id = "getPictureFormat.()I";
				// Calls Java getPictureFormat and returns its int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setPictureFormat", "(I)V", "GetSetPictureFormat_IHandler")]
			set 
			{
				// Passes the new format to Java setPictureFormat as one int argument.
				const string __id = "setPictureFormat.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getPictureSize. The property has no setter; changes go through
		/// SetPictureSize(p0, p1) instead.
		/// </summary>
		static Delegate cb_getPictureSize;
#pragma warning disable 0169
		static Delegate GetGetPictureSizeHandler ()
		{
			if (cb_getPictureSize == null)
				cb_getPictureSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPictureSize);
			return cb_getPictureSize;
		}

		static IntPtr n_GetPictureSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed CameraSize result into a local reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.PictureSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getPictureSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraSize PictureSize {
			[Register ("getPictureSize", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetPictureSizeHandler")]
			get {
				const string __id = "getPictureSize.()Lcom/brivomex/misnap/camera/CameraSize;";
				// Wraps the CameraSize reference that Java returns, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getPreviewFormat, an int property bound like PictureFormat.
		/// </summary>
		static Delegate cb_getPreviewFormat;
#pragma warning disable 0169
		static Delegate GetGetPreviewFormatHandler ()
		{
			if (cb_getPreviewFormat == null)
				cb_getPreviewFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreviewFormat);
			return cb_getPreviewFormat;
		}

		static int n_GetPreviewFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual PreviewFormat getter.
			return __this.PreviewFormat;
		}

		static Delegate cb_setPreviewFormat_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPreviewFormat_IHandler ()
		{
			if (cb_setPreviewFormat_I == null)
				cb_setPreviewFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPreviewFormat_I);
			return cb_setPreviewFormat_I;
		}

		static void n_SetPreviewFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int from Java to the PreviewFormat setter.
			__this.PreviewFormat = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getPreviewFormat' and count(parameter)=0]"
		public virtual unsafe int PreviewFormat {
			[Register ("getPreviewFormat", "()I", "GetGetPreviewFormatHandler")]
			get {
				const string __id = "getPreviewFormat.()I";
				// Calls Java getPreviewFormat.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setPreviewFormat", "(I)V", "GetSetPreviewFormat_IHandler")]
			set 
			{
				// Passes value to Java setPreviewFormat as one int argument.
				const string __id = "setPreviewFormat.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getPreviewSize. Writes go through SetPreviewSize(p0, p1), since the
		/// property has no setter.
		/// </summary>
		static Delegate cb_getPreviewSize;
#pragma warning disable 0169
		static Delegate GetGetPreviewSizeHandler ()
		{
			if (cb_getPreviewSize == null)
				cb_getPreviewSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreviewSize);
			return cb_getPreviewSize;
		}

		static IntPtr n_GetPreviewSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed PreviewSize to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PreviewSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getPreviewSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraSize PreviewSize {
			[Register ("getPreviewSize", "()Lcom/brivomex/misnap/camera/CameraSize;", "GetGetPreviewSizeHandler")]
			get {
				const string __id = "getPreviewSize.()Lcom/brivomex/misnap/camera/CameraSize;";
				// Wraps the CameraSize reference that Java returns and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraSize> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRotation, an int property.
		/// </summary>
		static Delegate cb_getRotation;
#pragma warning disable 0169
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation == null)
				cb_getRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotation);
			return cb_getRotation;
		}

		static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Rotation getter.
			return __this.Rotation;
		}

		static Delegate cb_setRotation_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRotation_IHandler ()
		{
			if (cb_setRotation_I == null)
				cb_setRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotation_I);
			return cb_setRotation_I;
		}

		static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int from Java to the Rotation setter.
			__this.Rotation = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getRotation' and count(parameter)=0]"
		public virtual unsafe int Rotation {
			[Register ("getRotation", "()I", "GetGetRotationHandler")]
			get {
				const string __id = "getRotation.()I";
				// Calls Java getRotation and returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
			set 
			{
				// Passes value to Java setRotation as one int argument.
				const string __id = "setRotation.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getSupportedFlashModes. The list is read-only here, so only a getter
		/// is bound.
		/// </summary>
		static Delegate cb_getSupportedFlashModes;
#pragma warning disable 0169
		static Delegate GetGetSupportedFlashModesHandler ()
		{
			if (cb_getSupportedFlashModes == null)
				cb_getSupportedFlashModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedFlashModes);
			return cb_getSupportedFlashModes;
		}

		static IntPtr n_GetSupportedFlashModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed IList<string> into a local reference to a java.util.List, which
			// becomes the Java return value.
			return JavaList<string>.ToLocalJniHandle (__this.SupportedFlashModes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getSupportedFlashModes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> SupportedFlashModes {
			[Register ("getSupportedFlashModes", "()Ljava/util/List;", "GetGetSupportedFlashModesHandler")]
			get {
				const string __id = "getSupportedFlashModes.()Ljava/util/List;";
				// Wraps the java.util.List that comes back as an IList<string> and takes over its
				// local reference.
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getSupportedFocusModes, bound the same way as the flash-mode list.
		/// </summary>
		static Delegate cb_getSupportedFocusModes;
#pragma warning disable 0169
		static Delegate GetGetSupportedFocusModesHandler ()
		{
			if (cb_getSupportedFocusModes == null)
				cb_getSupportedFocusModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedFocusModes);
			return cb_getSupportedFocusModes;
		}

		static IntPtr n_GetSupportedFocusModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed focus-mode list to Java as a java.util.List local reference.
			return JavaList<string>.ToLocalJniHandle (__this.SupportedFocusModes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getSupportedFocusModes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> SupportedFocusModes {
			[Register ("getSupportedFocusModes", "()Ljava/util/List;", "GetGetSupportedFocusModesHandler")]
			get {
				const string __id = "getSupportedFocusModes.()Ljava/util/List;";
				// Wraps the returned Java list as IList<string>, owning its local reference.
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getSupportedPictureSizes, whose list elements are CameraSize.
		/// </summary>
		static Delegate cb_getSupportedPictureSizes;
#pragma warning disable 0169
		static Delegate GetGetSupportedPictureSizesHandler ()
		{
			if (cb_getSupportedPictureSizes == null)
				cb_getSupportedPictureSizes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedPictureSizes);
			return cb_getSupportedPictureSizes;
		}

		static IntPtr n_GetSupportedPictureSizes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed CameraSize list into a java.util.List local reference for the
			// Java caller.
			return JavaList<global::Com.Brivomex.Misnap.Camera.CameraSize>.ToLocalJniHandle (__this.SupportedPictureSizes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getSupportedPictureSizes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Camera.CameraSize> SupportedPictureSizes {
			[Register ("getSupportedPictureSizes", "()Ljava/util/List;", "GetGetSupportedPictureSizesHandler")]
			get {
				const string __id = "getSupportedPictureSizes.()Ljava/util/List;";
				// Wraps the returned Java list as IList<CameraSize> and takes over its local
				// reference.
				return JavaList<global::Com.Brivomex.Misnap.Camera.CameraSize>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getSupportedPreviewSizes, bound like the picture-size list.
		/// </summary>
		static Delegate cb_getSupportedPreviewSizes;
#pragma warning disable 0169
		static Delegate GetGetSupportedPreviewSizesHandler ()
		{
			if (cb_getSupportedPreviewSizes == null)
				cb_getSupportedPreviewSizes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedPreviewSizes);
			return cb_getSupportedPreviewSizes;
		}

		static IntPtr n_GetSupportedPreviewSizes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed preview-size list to Java as a java.util.List local reference.
			return JavaList<global::Com.Brivomex.Misnap.Camera.CameraSize>.ToLocalJniHandle (__this.SupportedPreviewSizes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='getSupportedPreviewSizes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Brivomex.Misnap.Camera.CameraSize> SupportedPreviewSizes {
			[Register ("getSupportedPreviewSizes", "()Ljava/util/List;", "GetGetSupportedPreviewSizesHandler")]
			get {
				const string __id = "getSupportedPreviewSizes.()Ljava/util/List;";
				// Wraps the returned Java list as IList<CameraSize>.
				return JavaList<global::Com.Brivomex.Misnap.Camera.CameraSize>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for set(String, int). The suffix in the field name encodes those two
		/// parameter types.
		/// </summary>
		static Delegate cb_set_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_IHandler ()
		{
			if (cb_set_Ljava_lang_String_I == null)
				cb_set_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Set_Ljava_lang_String_I);
			return cb_set_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the unowned Java string p0, then calls the virtual Set with p0 and the int p1
		/// in the same order.
		/// </summary>
		static void n_Set_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("set", "(Ljava/lang/String;I)V", "GetSet_Ljava_lang_String_IHandler")]
		public virtual unsafe void Set (string p0, int p1)
		{
			// The signature selects the Java set overload that takes a String and then an int.
			const string __id = "set.(Ljava/lang/String;I)V";
			// Creates the Java string for p0 before the try, so the finally can always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The int p1 goes in the second slot as a plain value.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for setPictureSize(int, int).
		/// </summary>
		static Delegate cb_setPictureSize_II;
#pragma warning disable 0169
		static Delegate GetSetPictureSize_IIHandler ()
		{
			if (cb_setPictureSize_II == null)
				cb_setPictureSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPictureSize_II);
			return cb_setPictureSize_II;
		}

		static void n_SetPictureSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both ints from Java unchanged and in order to the virtual SetPictureSize.
			__this.SetPictureSize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='setPictureSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPictureSize", "(II)V", "GetSetPictureSize_IIHandler")]
		public virtual unsafe void SetPictureSize (int p0, int p1)
		{
			const string __id = "setPictureSize.(II)V";
			// Two plain int slots. p0 and p1 become the Java method's first and second arguments,
			// so swapping them changes the call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for setPreviewSize(int, int).
		/// </summary>
		static Delegate cb_setPreviewSize_II;
#pragma warning disable 0169
		static Delegate GetSetPreviewSize_IIHandler ()
		{
			if (cb_setPreviewSize_II == null)
				cb_setPreviewSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPreviewSize_II);
			return cb_setPreviewSize_II;
		}

		static void n_SetPreviewSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both ints from Java, in order, to the virtual SetPreviewSize.
			__this.SetPreviewSize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='CameraParametersWrapper']/method[@name='setPreviewSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPreviewSize", "(II)V", "GetSetPreviewSize_IIHandler")]
		public virtual unsafe void SetPreviewSize (int p0, int p1)
		{
			const string __id = "setPreviewSize.(II)V";
			// Same two-int layout as SetPictureSize. No references are created, so no cleanup is
			// needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The single static table for this class. It names the Java class by its JNI path together
		/// with the managed type, and every __id string above is resolved through it. Because it is
		/// a static field initializer, it is ready before any constructor or member runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/camera/CameraParametersWrapper", typeof (CameraParametersWrapper));
	}
}
