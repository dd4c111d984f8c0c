/*
 * Binds a Java class that holds a static mFido instance and offers a static init(Context), a
 * static Instance() and instance methods getContext, isEnabled and showEulaDialog. Every access
 * goes through _members, which resolves fields and methods by "name.signature" keys on the Java
 * class. The virtual members also carry handler names, so a .NET subclass that overrides them is
 * called from Java through the matching n_* callback. Java object references created on the way in
 * are released or tied to wrappers with TransferLocalRef.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Fido.Android.Framework.Service {

	[global::Android.Runtime.Register ("com/fido/android/framework/service/Mfac", DoNotGenerateAcw=true)]
	public class Mfac : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java static field mFido. The getter wraps the returned local
		/// reference and takes ownership of it. The setter makes a temporary local reference for
		/// value and deletes it in finally once JNI has stored the field.
		/// </summary>
		[global::Android.Runtime.Register ("mFido")]
		protected static global::Com.Fido.Android.Framework.Service.Mfac? MFido {
			get {
				// Field key in the "name.JNI-type" form that StaticFields uses to find the field.
				const string __id = "mFido.Lcom/fido/android/framework/service/Mfac;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.Mfac> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mFido.Lcom/fido/android/framework/service/Mfac;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer metadata for the Java Mfac class; every field, method and constructor call in this
		/// class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fido/android/framework/service/Mfac", typeof (Mfac));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/xamarin/java.interop/pull/1020")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/xamarin/java.interop/pull/1020")]
		protected override IntPtr ThresholdClass {
			// Unlike an interface invoker, the threshold class here is the Java Mfac class itself,
			// taken from the shared metadata.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/xamarin/java.interop/pull/1020")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Mfac that already exists; transfer states who owns
		/// javaReference.
		/// </summary>
		protected Mfac (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe Mfac (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is being attached to a Java object that already
			// exists, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing this.GetType() lets a .NET subclass construct its own Java type rather
				// than plain Mfac. The handle is set before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has finished using its raw handle in
				// __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext is null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.Mfac? __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.Mfac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Context is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Content.Context? Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// No arguments are passed, so the argument pointer is null; the returned local
				// reference is given to the Context wrapper below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled is null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.Mfac? __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.Mfac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's isEnabled call to the managed property, so an override in a subclass
			// is the one that runs.
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEnabled.()Z", this, null);
			}
		}

		[global::Android.Runtime.Register ("Instance", "()Lcom/fido/android/framework/service/Mfac;", "")]
		public static unsafe global::Com.Fido.Android.Framework.Service.Mfac? Instance ()
		{
			// Calls the static Java method Instance() and wraps the reference it returns;
			// TransferLocalRef lets the wrapper release it.
			return global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.Mfac> (_members.StaticMethods.InvokeObjectMethod ("Instance.()Lcom/fido/android/framework/service/Mfac;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a zero handle, that is, a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_showEulaDialog;
#pragma warning disable 0169
		static Delegate GetShowEulaDialogHandler ()
		{
			if (cb_showEulaDialog is null)
				cb_showEulaDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowEulaDialog);
			return cb_showEulaDialog;
		}

		static void n_ShowEulaDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Android.Framework.Service.Mfac? __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Android.Framework.Service.Mfac> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's showEulaDialog call is forwarded to the managed virtual method.
			__this.ShowEulaDialog ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("showEulaDialog", "()V", "GetShowEulaDialogHandler")]
		public virtual unsafe void ShowEulaDialog ()
		{
			// showEulaDialog takes no parameters, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showEulaDialog.()V", this, null);
		}

	}
}
