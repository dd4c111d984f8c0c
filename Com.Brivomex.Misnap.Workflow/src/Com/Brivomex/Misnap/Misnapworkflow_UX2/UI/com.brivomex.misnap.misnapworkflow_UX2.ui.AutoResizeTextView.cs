/*
 * Wraps the Java AutoResizeTextView so C# code can create it and call its text-sizing methods over
 * JNI. Each constructor asks the shared member table to build the Java object and binds this
 * wrapper to the returned handle. Each public method packs its arguments into a stack array and
 * invokes the Java method with the matching JNI name. For each method, a paired static n_ callback
 * and a cached delegate route calls from Java back to the managed virtual, so a C# subclass can
 * override it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI {
	[Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/AutoResizeTextView", DoNotGenerateAcw = true)]
	public class AutoResizeTextView : AndroidX.AppCompat.Widget.AppCompatTextView {
		/// <summary>
		/// Shared lookup table for the Java class. Every constructor, method call and threshold
		/// property below resolves through it, so the class name string must match the Java class
		/// exactly or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/AutoResizeTextView", typeof (AutoResizeTextView));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds. The base uses them to tell a call on this exact type
		/// from a call on a C# subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists: it only wraps the given reference, with the
		/// ownership stated by transfer, and creates nothing.
		/// </summary>
		protected AutoResizeTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Chains to the base with a zero handle, so no Java object exists yet. The check below
		/// returns early when the handle is already set, which keeps a second Java instance from
		/// being built.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoResizeTextView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference (IntPtr.Zero) instead of failing
				// here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so the
				// wrapper takes over the new object's local reference and is bound to it before
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI call returns, so its handle stays valid
				// while Java uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AutoResizeTextView (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// IAttributeSet is an interface, so the cast to Java.Lang.Object is needed to
				// reach its Handle.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AutoResizeTextView (Context context, IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyle is a plain int, so unlike the two objects it needs no KeepAlive below.
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		private static Delegate cb_enableSizeCache_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on first use and caches it in the static field. The
		/// Register attribute on EnableSizeCache names this method so the runtime can find it.
		/// </summary>
		static Delegate GetEnableSizeCache_ZHandler ()
		{
			if (cb_enableSizeCache_Z == null)
				cb_enableSizeCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableSizeCache_Z);
			return cb_enableSizeCache_Z;
		}

		static void n_EnableSizeCache_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			// Finds the managed wrapper for the Java object without taking ownership of the
			// reference, then calls the virtual method. That way a C# override runs when Java
			// calls enableSizeCache.
			AutoResizeTextView __this = global::Java.Lang.Object.GetObject<AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableSizeCache (enable);
		}
#pragma warning restore 0169

		[Register ("enableSizeCache", "(Z)V", "GetEnableSizeCache_ZHandler")]
		public virtual unsafe void EnableSizeCache (bool enable)
		{
			// Method name plus JNI signature: (Z)V means one boolean argument and no result. It
			// must match the Java method exactly.
			const string __id = "enableSizeCache.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		private static Delegate cb_reAdjust;
#pragma warning disable 0169
		static Delegate GetReAdjustHandler ()
		{
			if (cb_reAdjust == null)
				cb_reAdjust = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReAdjust);
			return cb_reAdjust;
		}

		static void n_ReAdjust (IntPtr jnienv, IntPtr native__this)
		{
			AutoResizeTextView __this = global::Java.Lang.Object.GetObject<AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReAdjust ();
		}
#pragma warning restore 0169

		[Register ("reAdjust", "()V", "GetReAdjustHandler")]
		public virtual unsafe void ReAdjust ()
		{
			const string __id = "reAdjust.()V";
			// reAdjust takes no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		private static Delegate cb_setMaxTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMaxTextSize_FHandler ()
		{
			if (cb_setMaxTextSize_F == null)
				cb_setMaxTextSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxTextSize_F);
			return cb_setMaxTextSize_F;
		}

		static void n_SetMaxTextSize_F (IntPtr jnienv, IntPtr native__this, float maxTextSize)
		{
			AutoResizeTextView __this = global::Java.Lang.Object.GetObject<AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxTextSize (maxTextSize);
		}
#pragma warning restore 0169

		[Register ("setMaxTextSize", "(F)V", "GetSetMaxTextSize_FHandler")]
		public virtual unsafe void SetMaxTextSize (float maxTextSize)
		{
			const string __id = "setMaxTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float goes to Java unchanged; nothing on this side checks its range or how it
			// compares with the minimum size.
			__args [0] = new JniArgumentValue (maxTextSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		private static Delegate cb_setMinTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_FHandler ()
		{
			if (cb_setMinTextSize_F == null)
				cb_setMinTextSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMinTextSize_F);
			return cb_setMinTextSize_F;
		}

		static void n_SetMinTextSize_F (IntPtr jnienv, IntPtr native__this, float minTextSize)
		{
			AutoResizeTextView __this = global::Java.Lang.Object.GetObject<AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinTextSize (minTextSize);
		}
#pragma warning restore 0169

		[Register ("setMinTextSize", "(F)V", "GetSetMinTextSize_FHandler")]
		public virtual unsafe void SetMinTextSize (float minTextSize)
		{
			const string __id = "setMinTextSize.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minTextSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
