/*
 * Presents a Java overlay view, a RelativeLayout subclass, to managed code. Each method and
 * property forwards through JNI to the Java member it is registered for, found by a
 * "name.signature" key in the shared _members table. In the other direction, each virtual member
 * has a cached delegate and a static n_ callback, so a Java call on an instance of a managed
 * subclass runs the managed override. Object arguments cross as handles, with GC.KeepAlive holding
 * their wrappers; strings and lists cross as temporary local references that are freed afterwards;
 * arrays are copied across and written back after the call. The nested HintBubble peer follows the
 * same scheme, and two protected properties read and write the Java fields mCurrentHintBubble and
 * mHintBubbles directly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay", DoNotGenerateAcw=true)]
	public class CameraOverlay : global::Android.Widget.RelativeLayout {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/field[@name='mCurrentHintBubble']"
		[Register ("mCurrentHintBubble")]
		protected CameraOverlay.HintBubble? MCurrentHintBubble {
			// GetObjectValue returns a local reference to whatever the Java field holds right now.
			// TransferLocalRef lets GetObject take over and release that reference once the
			// wrapper exists. The key is the field name, a dot and its JNI type signature, where
			// "$" marks the nested class. If the Java field holds null, the getter returns null.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble> (_members.InstanceFields.GetObjectValue ("mCurrentHintBubble.Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes IntPtr.Zero, which sets the Java field to null. Any other
				// value gets a fresh local reference, which is used only for the assignment.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mCurrentHintBubble.Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is released in finally so it is not leaked if SetValue
					// throws. Once assigned, the Java field holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/field[@name='mHintBubbles']"
		[Register ("mHintBubbles")]
		protected global::System.Collections.IList? MHintBubbles {
			get {
				// The returned java.util.List handle is wrapped as a managed IList.
				// TransferLocalRef hands the local reference to the wrapper, and a null field
				// yields null.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("mHintBubbles.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Any IList is accepted here. One that is not already a Java list is converted to
				// one before being stored in the field. A null list stores Java null.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mHintBubbles.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class lookup table for this Java class. It resolves field and method IDs from the
		/// "name.signature" strings used below and keeps them for later calls, which is why those
		/// strings must match the Java declarations exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay", typeof (CameraOverlay));

		/// <summary>
		/// Hides the inherited class_ref so that code using this type gets the handle of this Java
		/// class rather than the base layout's class.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists instead of creating one.
		/// The transfer value says whether the new wrapper takes over the reference passed in.
		/// </summary>
		protected CameraOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='android.view.View.OnClickListener']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context activityContext, global::Android.Util.IAttributeSet attrs, int defStyle, global::Org.Json.JSONObject @params, global::Android.Views.View.IOnClickListener onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is activating this managed object for an
			// existing Java instance. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter. The slots must follow the order of the
				// JNI signature string: Context, AttributeSet, int, JSONObject, OnClickListener.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// A null argument becomes IntPtr.Zero, which Java sees as null. Parameters typed
				// as interfaces are cast to Java.Lang.Object to reach their handle, so an
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyle is a plain JNI int, so it needs no handle and no KeepAlive.
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				// The runtime type is passed so that a managed subclass is created with its own
				// Java class and not just this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", ((object) this).GetType (), __args);
				// The handle is registered before the Java constructor finishes, so any call the
				// Java constructor makes back into overridden members can find this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor with the same argument
				// slots.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				// Keeps each wrapper from being collected and finalized while its handle is still
				// in use by the JNI calls above.
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (onClickListener);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='android.view.View.OnClickListener']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context activityContext, global::Android.Util.IAttributeSet attrs, global::Org.Json.JSONObject @params, global::Android.Views.View.IOnClickListener onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same steps as the five-argument constructor without defStyle. The four slots
				// must match the signature order Context, AttributeSet, JSONObject,
				// OnClickListener.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				// The KeepAlive calls cover every reference argument passed to this constructor.
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (onClickListener);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='android.view.View.OnClickListener']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context activityContext, global::Org.Json.JSONObject @params, global::Android.Views.View.IOnClickListener onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three-argument form with no AttributeSet. The slot order is Context, JSONObject,
				// OnClickListener.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (onClickListener);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java getter. It stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate cb_getAnimationRectanglePaint;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on AnimationRectanglePaint. The runtime
		/// calls it when registering native methods for a managed subclass, and the delegate is
		/// created once and then reused.
		/// </summary>
		static Delegate GetGetAnimationRectanglePaintHandler ()
		{
			if (cb_getAnimationRectanglePaint == null)
				cb_getAnimationRectanglePaint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnimationRectanglePaint);
			return cb_getAnimationRectanglePaint;
		}

		/// <summary>
		/// Entry point when Java calls getAnimationRectanglePaint on an instance of a managed
		/// subclass. DoNotTransfer is used because the incoming reference belongs to the Java
		/// caller's frame.
		/// </summary>
		static IntPtr n_GetAnimationRectanglePaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the possibly overridden property, then returns a new local reference
			// that Java receives as the result. A null Paint returns Java null.
			return JNIEnv.ToLocalJniHandle (__this.AnimationRectanglePaint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: no setter is registered, so a subclass can override only the getter.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Paint AnimationRectanglePaint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getAnimationRectanglePaint' and count(parameter)=0]"
			[Register ("getAnimationRectanglePaint", "()Landroid/graphics/Paint;", "GetGetAnimationRectanglePaintHandler")]
			get {
				// The Paint returned by Java is wrapped with TransferLocalRef, so the wrapper owns
				// and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnimationRectanglePaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getTorchStatus callbacks from Java.
		/// </summary>
		static Delegate cb_getTorchStatus;
#pragma warning disable 0169
		static Delegate GetGetTorchStatusHandler ()
		{
			if (cb_getTorchStatus == null)
				cb_getTorchStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTorchStatus);
			return cb_getTorchStatus;
		}

		/// <summary>
		/// Returns the managed value directly as a JNI boolean, with no handle to create or
		/// release.
		/// </summary>
		static bool n_GetTorchStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TorchStatus;
		}
#pragma warning restore 0169

		public virtual unsafe bool TorchStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getTorchStatus' and count(parameter)=0]"
			[Register ("getTorchStatus", "()Z", "GetGetTorchStatusHandler")]
			get {
				// When this object's runtime type is CameraOverlay itself, the Java method is
				// called virtually. When it is a managed subclass, the Java implementation
				// declared here is called nonvirtually, so an override calling base.TorchStatus
				// does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getTorchStatus.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the addBlackBarsIfNecessary callback.
		/// </summary>
		static Delegate cb_addBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_;
#pragma warning disable 0169
		static Delegate GetAddBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_Handler ()
		{
			if (cb_addBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_ == null)
				cb_addBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_);
			return cb_addBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_;
		}

		/// <summary>
		/// Java's event object is wrapped without taking over its reference. A null Java argument
		/// reaches the managed method as null.
		/// </summary>
		static void n_AddBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.ScaledPreviewSizeStickyEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.ScaledPreviewSizeStickyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.AddBlackBarsIfNecessary (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='addBlackBarsIfNecessary' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.ScaledPreviewSizeStickyEvent']]"
		[Register ("addBlackBarsIfNecessary", "(Lcom/brivomex/misnap/events/ScaledPreviewSizeStickyEvent;)V", "GetAddBlackBarsIfNecessary_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_Handler")]
		public virtual unsafe void AddBlackBarsIfNecessary (global::Com.Brivomex.Misnap.Events.ScaledPreviewSizeStickyEvent e)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null event is passed to Java as null and not rejected here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBlackBarsIfNecessary.(Lcom/brivomex/misnap/events/ScaledPreviewSizeStickyEvent;)V", this, __args);
			} finally {
				// Keeps the event wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for cleanup callbacks.
		/// </summary>
		static Delegate cb_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// The instance is looked up from the Java reference and Cleanup is dispatched virtually,
		/// so a managed override runs.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			// No arguments, so null is passed for the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cleanup.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for drawDocumentCenter callbacks taking a two-level int array.
		/// </summary>
		static Delegate cb_drawDocumentCenter_arrayarrayI;
#pragma warning disable 0169
		static Delegate GetDrawDocumentCenter_arrayarrayIHandler ()
		{
			if (cb_drawDocumentCenter_arrayarrayI == null)
				cb_drawDocumentCenter_arrayarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawDocumentCenter_arrayarrayI);
			return cb_drawDocumentCenter_arrayarrayI;
		}

		static void n_DrawDocumentCenter_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_l4Corners)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[][] into a managed jagged array, with int[] as the
			// element type. A null Java array gives null, which the "!" below lets through to the
			// method despite its non-nullable parameter.
			int[][]? l4Corners = (int[][]?) JNIEnv.GetArray (native_l4Corners, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			__this.DrawDocumentCenter (l4Corners!);
			// Edits the managed override made to the arrays are copied back into the Java arrays,
			// so the Java caller sees them. With no array there is nothing to copy.
			if (l4Corners != null)
				JNIEnv.CopyArray (l4Corners, native_l4Corners);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='drawDocumentCenter' and count(parameter)=1 and parameter[1][@type='int[][]']]"
		[Register ("drawDocumentCenter", "([[I)V", "GetDrawDocumentCenter_arrayarrayIHandler")]
		public virtual unsafe void DrawDocumentCenter (int[][] l4Corners)
		{
			// NewArray builds a Java int[][] holding the managed values; for example, a managed
			// {{1,2},{3,4}} becomes a Java array of two int[2] rows. A null array gives
			// IntPtr.Zero.
			IntPtr native_l4Corners = JNIEnv.NewArray (l4Corners);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_l4Corners);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawDocumentCenter.([[I)V", this, __args);
			} finally {
				// Any change the Java method made to the array contents is copied back into the
				// managed array. Both the copy and the release happen only when an array was sent,
				// since a null array has no Java reference.
				if (l4Corners != null) {
					JNIEnv.CopyArray (native_l4Corners, l4Corners);
					JNIEnv.DeleteLocalRef (native_l4Corners);
				}
				global::System.GC.KeepAlive (l4Corners);
			}
		}

		/// <summary>
		/// Cached delegate for drawReplayFrame callbacks taking a byte array.
		/// </summary>
		static Delegate cb_drawReplayFrame_arrayB;
#pragma warning disable 0169
		static Delegate GetDrawReplayFrame_arrayBHandler ()
		{
			if (cb_drawReplayFrame_arrayB == null)
				cb_drawReplayFrame_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawReplayFrame_arrayB);
			return cb_drawReplayFrame_arrayB;
		}

		static void n_DrawReplayFrame_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_finalFrame)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is copied into a new managed byte[], with typeof(byte) as the
			// element type. A null Java array becomes null.
			byte[]? finalFrame = (byte[]?) JNIEnv.GetArray (native_finalFrame, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DrawReplayFrame (finalFrame!);
			// Writes back any edits the override made, so the Java buffer ends up matching the
			// managed one.
			if (finalFrame != null)
				JNIEnv.CopyArray (finalFrame, native_finalFrame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='drawReplayFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("drawReplayFrame", "([B)V", "GetDrawReplayFrame_arrayBHandler")]
		public virtual unsafe void DrawReplayFrame (byte[] finalFrame)
		{
			// The managed buffer is copied into a new Java byte[] for the call. Together with the
			// copy back in finally, a 1,000,000-byte frame moves 2,000,000 bytes across JNI per
			// call.
			IntPtr native_finalFrame = JNIEnv.NewArray (finalFrame);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_finalFrame);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawReplayFrame.([B)V", this, __args);
			} finally {
				if (finalFrame != null) {
					// The Java copy is written back into the caller's array before the local
					// reference is released.
					JNIEnv.CopyArray (native_finalFrame, finalFrame);
					JNIEnv.DeleteLocalRef (native_finalFrame);
				}
				global::System.GC.KeepAlive (finalFrame);
			}
		}

		/// <summary>
		/// Cached delegate for getDisplayedHints callbacks.
		/// </summary>
		static Delegate cb_getDisplayedHints;
#pragma warning disable 0169
		static Delegate GetGetDisplayedHintsHandler ()
		{
			if (cb_getDisplayedHints == null)
				cb_getDisplayedHints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayedHints);
			return cb_getDisplayedHints;
		}

		static IntPtr n_GetDisplayedHints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string[] from the override is turned into a new Java String[], and its
			// local reference is returned to Java. A null result returns Java null.
			return JNIEnv.NewArray (__this.GetDisplayedHints ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getDisplayedHints' and count(parameter)=0]"
		[Register ("getDisplayedHints", "()[Ljava/lang/String;", "GetGetDisplayedHintsHandler")]
		public virtual unsafe string[] GetDisplayedHints ()
		{
			// The returned Java String[] is copied into a managed string[], and TransferLocalRef
			// releases the Java reference afterwards. A null Java result yields null even though
			// the return type is not marked nullable.
			return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDisplayedHints.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Cached delegate for hideButtons callbacks.
		/// </summary>
		static Delegate cb_hideButtons;
#pragma warning disable 0169
		static Delegate GetHideButtonsHandler ()
		{
			if (cb_hideButtons == null)
				cb_hideButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideButtons);
			return cb_hideButtons;
		}

		/// <summary>
		/// Reaches the managed HideButtons from Java, so a subclass override runs in place of the
		/// Java body.
		/// </summary>
		static void n_HideButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideButtons ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='hideButtons' and count(parameter)=0]"
		[Register ("hideButtons", "()V", "GetHideButtonsHandler")]
		public virtual unsafe void HideButtons ()
		{
			// Goes through the same virtual-or-nonvirtual choice as TorchStatus.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hideButtons.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for initGhostImage callbacks.
		/// </summary>
		static Delegate cb_initGhostImage;
#pragma warning disable 0169
		static Delegate GetInitGhostImageHandler ()
		{
			if (cb_initGhostImage == null)
				cb_initGhostImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitGhostImage);
			return cb_initGhostImage;
		}

		/// <summary>
		/// Maps the Java "this" reference back to its managed object before dispatching.
		/// </summary>
		static void n_InitGhostImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitGhostImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='initGhostImage' and count(parameter)=0]"
		[Register ("initGhostImage", "()V", "GetInitGhostImageHandler")]
		public virtual unsafe void InitGhostImage ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initGhostImage.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for initialize callbacks.
		/// </summary>
		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Java calls to initialize on a managed subclass come through here and reach the
		/// overridden Initialize.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			// No arguments and no handles to release, so no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onEvent callbacks carrying a captured-frame event.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_ == null)
				cb_onEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_);
			return cb_onEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_;
		}

		/// <summary>
		/// Wraps the incoming event without taking over its reference and dispatches to the managed
		/// OnEvent overload for that event type.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnCapturedFrameEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnCapturedFrameEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnCapturedFrameEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/events/OnCapturedFrameEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Events.OnCapturedFrameEvent e)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null maps to Java null. Any other event passes its existing handle and is not
				// copied.
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/events/OnCapturedFrameEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for the onEventMainThread overload that takes the analyzer result type.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_;
#pragma warning disable 0169
		static Delegate GetOnEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_Handler ()
		{
			if (cb_onEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ == null)
				cb_onEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_);
			return cb_onEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_;
		}

		/// <summary>
		/// Each onEventMainThread overload has its own JNI signature, delegate and callback. The
		/// Java parameter type decides which managed overload is entered.
		/// </summary>
		static void n_OnEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.analyzer.MiSnapAnalyzerResult']]"
		[Register ("onEventMainThread", "(Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult;)V", "GetOnEventMainThread_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_Handler")]
		public virtual unsafe void OnEventMainThread (global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult e)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// C# overload resolution on the argument's static type picks which of the three
				// Java onEventMainThread methods is called.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEventMainThread.(Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for the onEventMainThread overload taking a started event.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_;
#pragma warning disable 0169
		static Delegate GetOnEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_Handler ()
		{
			if (cb_onEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_ == null)
				cb_onEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_);
			return cb_onEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_;
		}

		/// <summary>
		/// Callback for the started-event overload. Its separate static field keeps it apart from
		/// the other two overloads.
		/// </summary>
		static void n_OnEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnStartedEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnStartedEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnStartedEvent']]"
		[Register ("onEventMainThread", "(Lcom/brivomex/misnap/events/OnStartedEvent;)V", "GetOnEventMainThread_Lcom_brivomex_misnap_events_OnStartedEvent_Handler")]
		public virtual unsafe void OnEventMainThread (global::Com.Brivomex.Misnap.Events.OnStartedEvent e)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The signature string is the only thing that tells the Java side which overload
				// is meant, so it must match this parameter type.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEventMainThread.(Lcom/brivomex/misnap/events/OnStartedEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for the onEventMainThread overload taking a torch-state event.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_;
#pragma warning disable 0169
		static Delegate GetOnEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_Handler ()
		{
			if (cb_onEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_ == null)
				cb_onEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_);
			return cb_onEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_;
		}

		/// <summary>
		/// Callback for the torch-state overload. A null Java event reaches the managed method as
		/// null.
		/// </summary>
		static void n_OnEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnTorchStateEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnTorchStateEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnTorchStateEvent']]"
		[Register ("onEventMainThread", "(Lcom/brivomex/misnap/events/OnTorchStateEvent;)V", "GetOnEventMainThread_Lcom_brivomex_misnap_events_OnTorchStateEvent_Handler")]
		public virtual unsafe void OnEventMainThread (global::Com.Brivomex.Misnap.Events.OnTorchStateEvent e)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Passes the torch-state event handle to the Java overload with the matching
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEventMainThread.(Lcom/brivomex/misnap/events/OnTorchStateEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for onRotate callbacks.
		/// </summary>
		static Delegate cb_onRotate;
#pragma warning disable 0169
		static Delegate GetOnRotateHandler ()
		{
			if (cb_onRotate == null)
				cb_onRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRotate);
			return cb_onRotate;
		}

		/// <summary>
		/// Dispatches Java onRotate calls to the managed OnRotate, including overrides.
		/// </summary>
		static void n_OnRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRotate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onRotate' and count(parameter)=0]"
		[Register ("onRotate", "()V", "GetOnRotateHandler")]
		public virtual unsafe void OnRotate ()
		{
			// Uses the same dispatch rule as the other forwarding methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRotate.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for removeGhostImage, whose single boolean makes the marshal shape
		/// _JniMarshal_PPZ_V.
		/// </summary>
		static Delegate cb_removeGhostImage_Z;
#pragma warning disable 0169
		static Delegate GetRemoveGhostImage_ZHandler ()
		{
			if (cb_removeGhostImage_Z == null)
				cb_removeGhostImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RemoveGhostImage_Z);
			return cb_removeGhostImage_Z;
		}

		/// <summary>
		/// The boolean arrives by value and is passed through unchanged.
		/// </summary>
		static void n_RemoveGhostImage_Z (IntPtr jnienv, IntPtr native__this, bool bImmediateHide)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGhostImage (bImmediateHide);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='removeGhostImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("removeGhostImage", "(Z)V", "GetRemoveGhostImage_ZHandler")]
		public virtual unsafe void RemoveGhostImage (bool bImmediateHide)
		{
			// Only a value argument is sent, so there is no handle to release and nothing to keep
			// alive, hence no try/finally.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (bImmediateHide);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeGhostImage.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for resetVariables callbacks.
		/// </summary>
		static Delegate cb_resetVariables;
#pragma warning disable 0169
		static Delegate GetResetVariablesHandler ()
		{
			if (cb_resetVariables == null)
				cb_resetVariables = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetVariables);
			return cb_resetVariables;
		}

		/// <summary>
		/// Maps the Java call to the managed ResetVariables so subclasses can replace it.
		/// </summary>
		static void n_ResetVariables (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetVariables ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='resetVariables' and count(parameter)=0]"
		[Register ("resetVariables", "()V", "GetResetVariablesHandler")]
		public virtual unsafe void ResetVariables ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetVariables.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for showFPSData callbacks taking a string.
		/// </summary>
		static Delegate cb_showFPSData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowFPSData_Ljava_lang_String_Handler ()
		{
			if (cb_showFPSData_Ljava_lang_String_ == null)
				cb_showFPSData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowFPSData_Ljava_lang_String_);
			return cb_showFPSData_Ljava_lang_String_;
		}

		static void n_ShowFPSData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sData)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking over its reference. A
			// null Java string becomes null.
			string? sData = JNIEnv.GetString (native_sData, JniHandleOwnership.DoNotTransfer);
			__this.ShowFPSData (sData!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showFPSData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showFPSData", "(Ljava/lang/String;)V", "GetShowFPSData_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowFPSData (string sData)
		{
			// Creates a new Java string local reference for the call. A null string gives
			// IntPtr.Zero, which Java receives as null.
			IntPtr native_sData = JNIEnv.NewString (sData);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showFPSData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary Java string even if the call throws.
				JNIEnv.DeleteLocalRef (native_sData);
			}
		}

		/// <summary>
		/// Cached delegate for showGhostImage callbacks.
		/// </summary>
		static Delegate cb_showGhostImage;
#pragma warning disable 0169
		static Delegate GetShowGhostImageHandler ()
		{
			if (cb_showGhostImage == null)
				cb_showGhostImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowGhostImage);
			return cb_showGhostImage;
		}

		/// <summary>
		/// Entry point for Java calls to showGhostImage on a managed subclass.
		/// </summary>
		static void n_ShowGhostImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowGhostImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showGhostImage' and count(parameter)=0]"
		[Register ("showGhostImage", "()V", "GetShowGhostImageHandler")]
		public virtual unsafe void ShowGhostImage ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showGhostImage.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for showManualCaptureButton callbacks.
		/// </summary>
		static Delegate cb_showManualCaptureButton;
#pragma warning disable 0169
		static Delegate GetShowManualCaptureButtonHandler ()
		{
			if (cb_showManualCaptureButton == null)
				cb_showManualCaptureButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowManualCaptureButton);
			return cb_showManualCaptureButton;
		}

		/// <summary>
		/// Routes Java showManualCaptureButton calls to the managed method or its override.
		/// </summary>
		static void n_ShowManualCaptureButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowManualCaptureButton ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showManualCaptureButton' and count(parameter)=0]"
		[Register ("showManualCaptureButton", "()V", "GetShowManualCaptureButtonHandler")]
		public virtual unsafe void ShowManualCaptureButton ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showManualCaptureButton.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for snapshotGood, which takes a byte array and a list and so uses the
		/// two-reference shape _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate cb_snapshotGood_arrayBLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetSnapshotGood_arrayBLjava_util_List_Handler ()
		{
			if (cb_snapshotGood_arrayBLjava_util_List_ == null)
				cb_snapshotGood_arrayBLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SnapshotGood_arrayBLjava_util_List_);
			return cb_snapshotGood_arrayBLjava_util_List_;
		}

		static void n_SnapshotGood_arrayBLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_finalFrame, IntPtr native_fourCorners)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The frame bytes are copied into a managed array. A null Java array becomes null.
			byte[]? finalFrame = (byte[]?) JNIEnv.GetArray (native_finalFrame, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java list is exposed as an IList of Point for the managed method.
			global::System.Collections.Generic.IList<global::Android.Graphics.Point>? fourCorners = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (native_fourCorners, JniHandleOwnership.DoNotTransfer)!;
			__this.SnapshotGood (finalFrame!, fourCorners!);
			// Only the byte array gets a copy-back step. The list has none.
			if (finalFrame != null)
				JNIEnv.CopyArray (finalFrame, native_finalFrame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='snapshotGood' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.List&lt;android.graphics.Point&gt;']]"
		[Register ("snapshotGood", "([BLjava/util/List;)V", "GetSnapshotGood_arrayBLjava_util_List_Handler")]
		public virtual unsafe void SnapshotGood (byte[] finalFrame, global::System.Collections.Generic.IList<global::Android.Graphics.Point> fourCorners)
		{
			// Two temporaries are created before the try: a Java byte[] copy of the frame and a
			// Java list handle for the corners.
			IntPtr native_finalFrame = JNIEnv.NewArray (finalFrame);
			// A managed list that is not already a Java list is converted into one for this call.
			// A null list passes Java null.
			IntPtr native_fourCorners = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (fourCorners);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_finalFrame);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fourCorners);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("snapshotGood.([BLjava/util/List;)V", this, __args);
			} finally {
				// The frame copy is written back and released only when a frame was passed.
				if (finalFrame != null) {
					JNIEnv.CopyArray (native_finalFrame, finalFrame);
					JNIEnv.DeleteLocalRef (native_finalFrame);
				}
				// The list reference is released outside the null check.
				JNIEnv.DeleteLocalRef (native_fourCorners);
				// Both managed arguments stay alive until the Java call and the copy back are
				// done.
				global::System.GC.KeepAlive (finalFrame);
				global::System.GC.KeepAlive (fourCorners);
			}
		}

		/// <summary>
		/// Cached delegate for the obsolete startBalloonOpenAnimation.
		/// </summary>
		static Delegate cb_startBalloonOpenAnimation_I;
#pragma warning disable 0169
		/// <summary>
		/// Marked Obsolete because it refers to an obsolete method. In C#, a caller that is itself
		/// obsolete does not get the obsolete-use warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetStartBalloonOpenAnimation_IHandler ()
		{
			if (cb_startBalloonOpenAnimation_I == null)
				cb_startBalloonOpenAnimation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StartBalloonOpenAnimation_I);
			return cb_startBalloonOpenAnimation_I;
		}

		/// <summary>
		/// Also Obsolete, so that calling StartBalloonOpenAnimation here raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static void n_StartBalloonOpenAnimation_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			// The int id arrives by value and is passed through unchanged.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBalloonOpenAnimation (id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='startBalloonOpenAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("startBalloonOpenAnimation", "(I)V", "GetStartBalloonOpenAnimation_IHandler")]
		protected virtual unsafe void StartBalloonOpenAnimation (int id)
		{
			// Protected and obsolete, so only subclasses can call it, and they get a warning when
			// they do.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (id);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startBalloonOpenAnimation.(I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for toggleTorch callbacks.
		/// </summary>
		static Delegate cb_toggleTorch_Z;
#pragma warning disable 0169
		static Delegate GetToggleTorch_ZHandler ()
		{
			if (cb_toggleTorch_Z == null)
				cb_toggleTorch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ToggleTorch_Z);
			return cb_toggleTorch_Z;
		}

		/// <summary>
		/// Passes the requested torch state from Java to the managed ToggleTorch.
		/// </summary>
		static void n_ToggleTorch_Z (IntPtr jnienv, IntPtr native__this, bool bTorchState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleTorch (bTorchState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='toggleTorch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("toggleTorch", "(Z)V", "GetToggleTorch_ZHandler")]
		public virtual unsafe void ToggleTorch (bool bTorchState)
		{
			// The desired state is sent as a JNI boolean. No reference arguments are involved, so
			// there is no finally block.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (bTorchState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("toggleTorch.(Z)V", this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay/HintBubble']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble", DoNotGenerateAcw=true)]
		protected internal class HintBubble : global::Java.Lang.Object {
			/// <summary>
			/// HintBubble's own lookup table, keyed by the "$" inner-class name, so its members
			/// resolve against the inner Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble", typeof (HintBubble));

			/// <summary>
			/// Hides the inherited class_ref with the inner class's handle.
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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java HintBubble, for example one read from the mCurrentHintBubble
			/// field.
			/// </summary>
			protected HintBubble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay.HintBubble' and count(parameter)=3 and parameter[1][@type='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay.CameraOverlay'] and parameter[2][@type='com.brivomex.misnap.analyzer.MiSnapAnalyzerResult.FrameChecks'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult$FrameChecks;I)V", "")]
			public unsafe HintBubble (global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __self, global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult.FrameChecks checkThatNeedsToFail, int speechResId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is assembled at run time. Its first parameter is the JNI name of
				// the enclosing declaring type, matching the outer-instance argument Java
				// inner-class constructors expect.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (this.GetType ().DeclaringType) + ";Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult$FrameChecks;I)V";
				// An already-set handle means an existing Java object is being activated, so none
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					// The outer CameraOverlay is passed as the first JNI argument. Null becomes
					// Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// The frame-check value is passed by handle. Null becomes Java null.
					__args [1] = new global::Java.Interop.JniArgumentValue ((checkThatNeedsToFail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkThatNeedsToFail).Handle);
					// The resource id is a plain int and needs no KeepAlive.
					__args [2] = new global::Java.Interop.JniArgumentValue (speechResId);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The handle is registered before the Java constructor completes, so callbacks
					// made during construction find this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the two reference arguments need KeepAlive.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (checkThatNeedsToFail);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay.HintBubble' and count(parameter)=4 and parameter[1][@type='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay.CameraOverlay'] and parameter[2][@type='com.brivomex.misnap.analyzer.MiSnapAnalyzerResult.FrameChecks'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult$FrameChecks;II)V", "")]
			public unsafe HintBubble (global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __self, global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult.FrameChecks checkThatNeedsToFail, int balloonDrawableResId, int speechResId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same as the three-argument form with one more int. Both ints are plain values,
				// so swapping balloonDrawableResId and speechResId would still compile but send
				// each id to the wrong Java parameter.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (this.GetType ().DeclaringType) + ";Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult$FrameChecks;II)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((checkThatNeedsToFail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkThatNeedsToFail).Handle);
					// Slot 2 must hold the balloon drawable id and slot 3 the speech id, matching
					// the "II" at the end of the signature.
					__args [2] = new global::Java.Interop.JniArgumentValue (balloonDrawableResId);
					__args [3] = new global::Java.Interop.JniArgumentValue (speechResId);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// KeepAlive covers the outer overlay and the frame-check object until
					// construction is finished.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (checkThatNeedsToFail);
				}
			}

			/// <summary>
			/// Cached delegate for canDisplayHint callbacks on the inner class.
			/// </summary>
			static Delegate cb_canDisplayHint;
#pragma warning disable 0169
			static Delegate GetCanDisplayHintHandler ()
			{
				if (cb_canDisplayHint == null)
					cb_canDisplayHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanDisplayHint);
				return cb_canDisplayHint;
			}

			/// <summary>
			/// Looks up the HintBubble peer and returns its managed answer to Java as a boolean.
			/// </summary>
			static bool n_CanDisplayHint (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CanDisplayHint ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='canDisplayHint' and count(parameter)=0]"
			[Register ("canDisplayHint", "()Z", "GetCanDisplayHintHandler")]
			public virtual unsafe bool CanDisplayHint ()
			{
				// Follows the same dispatch rule as CameraOverlay's members, using HintBubble's
				// own table and threshold type.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canDisplayHint.()Z", this, null);
			}

		}
	}

}
