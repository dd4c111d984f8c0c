/*
 * Wraps a Java camera overlay fragment so that .NET code can call it and subclass it. Each public
 * member forwards to the Java method of the same name through JNI, looking up method IDs in the
 * shared `_members` table. Each static `n_` callback does the reverse: it lets Java invoke a
 * managed override after resolving the managed peer of the Java object. The handler getters create
 * those callback delegates on first use and cache them in static fields. The nested listener
 * interface is served two ways: the invoker wraps a Java listener object and calls it by cached
 * method IDs, while the implementor turns Java callbacks into .NET events.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment", DoNotGenerateAcw=true)]
	public class YourCameraOverlayFragment : global::AndroidX.Fragment.App.Fragment, global::Android.Views.View.IOnClickListener {

		/// <summary>
		/// The JNI class name and the managed type are paired here, and every instance call in this
		/// class resolves and caches its method ID through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment", typeof (YourCameraOverlayFragment));
		/// <summary>
		/// Hides the base class's `class_ref` so that code in this type gets the JNI class handle
		/// of this Java class rather than the base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes base `Fragment` members use this class's peer table when they are
		/// invoked on this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares an instance against this class and type to tell a plain wrapper
		/// from a managed subclass that overrides Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; `transfer` says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected YourCameraOverlayFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']/constructor[@name='YourCameraOverlayFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe YourCameraOverlayFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A managed subclass's constructor chain may already have created and attached the
			// Java object; returning keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` lets a managed subclass get an instance of its own Java
			// counterpart class rather than of the base class; the local reference is then handed
			// to `SetHandle`, and the `()V` constructor runs in `FinishCreateInstance`.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the callback that lets Java reach a managed override of the `CameraOverlay`
		/// getter; the getter's `Register` attribute names `GetGetCameraOverlayHandler` as its
		/// factory.
		/// </summary>
		static Delegate? cb_getCameraOverlay;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first call; later calls return the cached one.
		/// </summary>
		static Delegate GetGetCameraOverlayHandler ()
		{
			if (cb_getCameraOverlay == null)
				cb_getCameraOverlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraOverlay);
			return cb_getCameraOverlay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the managed peer without taking ownership of `native__this`, reads
		/// `CameraOverlay`, and returns a new local reference that the Java caller then owns.
		/// </summary>
		static IntPtr n_GetCameraOverlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraOverlay);
		}

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached Java-to-managed callback for `getDisplayedHints`, built by
		/// `GetGetDisplayedHintsHandler`.
		/// </summary>
		static Delegate? cb_getDisplayedHints;
#pragma warning restore 0169, 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']/method[@name='getDisplayedHints' and count(parameter)=0]"
		[Register ("getDisplayedHints", "()[Ljava/lang/String;", "GetGetDisplayedHintsHandler")]
		public virtual unsafe string[] GetDisplayedHints ()
		{
			// The key is the method name followed by its JNI signature, and the peer table uses it
			// to find the method ID; it must match the Java declaration exactly.
			const string __id = "getDisplayedHints.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `GetArray` copies the Java string array into a managed `string[]`, and
			// `TransferLocalRef` frees the local reference returned by the call.
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string))!;
		}
#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached Java-to-managed callback for `onClick`.
		/// </summary>
		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning restore 0169, 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? view)
		{
			const string __id = "onClick.(Landroid/view/View;)V";
			try {
				// One JNI argument slot on the stack; a null `view` is passed as a null handle
				// (`IntPtr.Zero`).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `view` and its handle alive until the Java call has returned, even if
				// nothing else refers to it.
				GC.KeepAlive (view);
			}
		}
		/// <summary>
		/// Cached Java-to-managed callback for `onEstablishedPreviewSizeStickyEvent`.
		/// </summary>
		static Delegate? cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_;
#pragma warning restore 0169

		/// <summary>
		/// Turns both raw pointers into managed peers without taking ownership; `e` stays null when
		/// Java passed null, and the override receives it as null.
		/// </summary>
		static void n_OnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Brivomex.Misnap.Events.ScaledPreviewSizeStickyEvent? e = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Events.ScaledPreviewSizeStickyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEstablishedPreviewSizeStickyEvent (e);
		}

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached Java-to-managed callback for `showManualCaptureButton`.
		/// </summary>
		static Delegate? cb_showManualCaptureButton;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']/method[@name='showManualCaptureButton' and count(parameter)=0]"
		[Register ("showManualCaptureButton", "()V", "GetShowManualCaptureButtonHandler")]
		public virtual unsafe void ShowManualCaptureButton ()
		{
			const string __id = "showManualCaptureButton.()V";
			// The method takes no arguments, so no argument array is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169, 0649

		/// <summary>
		/// Creates the sticky-event callback delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate? GetOnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_Handler ()
		{
			if (cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_ == null)
				cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_);
			return cb_onEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']/method[@name='onEstablishedPreviewSizeStickyEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.ScaledPreviewSizeStickyEvent']]"
		[Register ("onEstablishedPreviewSizeStickyEvent", "(Lcom/brivomex/misnap/events/ScaledPreviewSizeStickyEvent;)V", "GetOnEstablishedPreviewSizeStickyEvent_Lcom_brivomex_misnap_events_ScaledPreviewSizeStickyEvent_Handler")]
		public virtual unsafe void OnEstablishedPreviewSizeStickyEvent (global::Com.Brivomex.Misnap.Events.ScaledPreviewSizeStickyEvent? e)
		{
			const string __id = "onEstablishedPreviewSizeStickyEvent.(Lcom/brivomex/misnap/events/ScaledPreviewSizeStickyEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as a null handle.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `e` from being collected while Java may still read it during the call.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Creates the manual-capture-button callback delegate on first use and reuses it
		/// afterwards.
		/// </summary>
		static Delegate? GetShowManualCaptureButtonHandler ()
		{
			if (cb_showManualCaptureButton == null)
				cb_showManualCaptureButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowManualCaptureButton);
			return cb_showManualCaptureButton;
		}

		/// <summary>
		/// Lets Java reach a managed override of `ShowManualCaptureButton` by resolving the peer
		/// and calling the virtual method.
		/// </summary>
		static void n_ShowManualCaptureButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowManualCaptureButton ();
		}

		/// <summary>
		/// Creates the click callback delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate? GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Both the fragment and the clicked view are resolved without taking ownership; a null
		/// view arrives as null.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (view);
		}

		/// <summary>
		/// Creates the displayed-hints callback delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate? GetGetDisplayedHintsHandler ()
		{
			if (cb_getDisplayedHints == null)
				cb_getDisplayedHints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayedHints);
			return cb_getDisplayedHints;
		}

		static IntPtr n_GetDisplayedHints (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the possibly overridden managed method and copies its `string[]` into a new
			// Java array, returned as a local reference.
			return JNIEnv.NewArray (__this.GetDisplayedHints ());
		}
		/// <summary>
		/// Reads the overlay from the Java object on every access; nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay CameraOverlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='YourCameraOverlayFragment']/method[@name='getCameraOverlay' and count(parameter)=0]"
			[Register ("getCameraOverlay", "()Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;", "GetGetCameraOverlayHandler")]
			get {
				const string __id = "getCameraOverlay.()Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `GetObject` reuses the managed peer already registered for that Java object if
				// one exists, otherwise it creates a wrapper; either way it takes over and frees
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Stands in for a Java object that implements the listener but has no managed
		/// implementation, forwarding each interface call to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete Java class of the wrapped object rather than the interface
			/// class, which is why `class_ref` is fetched per instance.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class; this invoker owns it, uses
			/// it for method ID lookups, and releases it in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, typed as the listener interface.
			/// </summary>
			public static IOnFragmentInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor accepts the handle. An object that does not
			/// implement the listener is rejected with an exception naming its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.overlay.YourCameraOverlayFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference only once; zeroing the field makes a second
				// `Dispose` skip the delete. The base then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` yields a local reference that would be freed when the current
				// JNI frame ends. It is promoted to a global reference so later calls can use it,
				// and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached Java-to-managed callback for `onCancelButtonClicked`.
			/// </summary>
			static Delegate? cb_onCancelButtonClicked;
#pragma warning restore 0169

			static Delegate? GetOnCancelButtonClickedHandler ()
			{
				if (cb_onCancelButtonClicked == null)
					cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancelButtonClicked);
				return cb_onCancelButtonClicked;
			}

			/// <summary>
			/// Resolves the peer as the interface, so whichever managed implementation is
			/// registered for the Java object gets the call.
			/// </summary>
			static void n_OnCancelButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCancelButtonClicked ();
			}

			/// <summary>
			/// Method ID cached per invoker instance, looked up against the concrete class on the
			/// first call and reused afterwards.
			/// </summary>
			IntPtr id_onCancelButtonClicked;
			public unsafe void OnCancelButtonClicked ()
			{
				if (id_onCancelButtonClicked == IntPtr.Zero)
					id_onCancelButtonClicked = JNIEnv.GetMethodID (class_ref, "onCancelButtonClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onCancelButtonClicked);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached Java-to-managed callback for `onCaptureButtonClicked`.
			/// </summary>
			static Delegate? cb_onCaptureButtonClicked;
#pragma warning restore 0169

			static Delegate? GetOnCaptureButtonClickedHandler ()
			{
				if (cb_onCaptureButtonClicked == null)
					cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCaptureButtonClicked);
				return cb_onCaptureButtonClicked;
			}

			static void n_OnCaptureButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCaptureButtonClicked ();
			}

			/// <summary>
			/// Method ID looked up on the first capture call and reused afterwards.
			/// </summary>
			IntPtr id_onCaptureButtonClicked;
			public unsafe void OnCaptureButtonClicked ()
			{
				if (id_onCaptureButtonClicked == IntPtr.Zero)
					id_onCaptureButtonClicked = JNIEnv.GetMethodID (class_ref, "onCaptureButtonClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onCaptureButtonClicked);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached Java-to-managed callback for `onHelpButtonClicked`.
			/// </summary>
			static Delegate? cb_onHelpButtonClicked;
#pragma warning restore 0169

			static Delegate? GetOnHelpButtonClickedHandler ()
			{
				if (cb_onHelpButtonClicked == null)
					cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHelpButtonClicked);
				return cb_onHelpButtonClicked;
			}

			static void n_OnHelpButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnHelpButtonClicked ();
			}

			/// <summary>
			/// Method ID looked up on the first help call and reused afterwards.
			/// </summary>
			IntPtr id_onHelpButtonClicked;
			public unsafe void OnHelpButtonClicked ()
			{
				if (id_onHelpButtonClicked == IntPtr.Zero)
					id_onHelpButtonClicked = JNIEnv.GetMethodID (class_ref, "onHelpButtonClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onHelpButtonClicked);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached callback for `onTorchButtonClicked`; its delegate has a third `bool`
			/// parameter for the Java boolean argument.
			/// </summary>
			static Delegate? cb_onTorchButtonClicked_Z;
#pragma warning restore 0169

			static Delegate? GetOnTorchButtonClicked_ZHandler ()
			{
				if (cb_onTorchButtonClicked_Z == null)
					cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnTorchButtonClicked_Z);
				return cb_onTorchButtonClicked_Z;
			}

			/// <summary>
			/// The Java boolean arrives already converted to `p0` and is passed through unchanged.
			/// </summary>
			static void n_OnTorchButtonClicked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTorchButtonClicked (p0);
			}

			IntPtr id_onTorchButtonClicked_Z;
			public unsafe void OnTorchButtonClicked (bool p0)
			{
				if (id_onTorchButtonClicked_Z == IntPtr.Zero)
					id_onTorchButtonClicked_Z = JNIEnv.GetMethodID (class_ref, "onTorchButtonClicked", "(Z)V");
				// The single boolean is wrapped in a one-element `JValue` array, which is what the
				// argument-taking `CallVoidMethod` overload expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onTorchButtonClicked_Z, __args);
			}
		}

		/// <summary>
		/// Carries the boolean from `onTorchButtonClicked` to the .NET event handlers as `P0`.
		/// </summary>
		public class TorchButtonClickedEventArgs : global::System.EventArgs {
			public TorchButtonClickedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java object of a companion class whose listener methods call back into this instance,
		/// which then raises the matching handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {
			/// <summary>
			/// Passed as the sender to every handler this implementor raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the companion Java object with its no-argument constructor:
			/// `StartCreateInstance` allocates it, and `FinishCreateInstance` runs the constructor
			/// on the handle.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment_OnFragmentInteractionListenerImplementor", "()V", new JValue [] {}),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [] {});
				this.sender = sender;
			}

			public EventHandler? OnCancelButtonClickedHandler;
			public void OnCancelButtonClicked ()
			{
				// The handler is copied to a local first, so a removal between the null check and
				// the call cannot lead to invoking null.
				var h = OnCancelButtonClickedHandler;
				if (h != null)
					h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Handler raised by `OnCaptureButtonClicked`.
			/// </summary>
			public EventHandler? OnCaptureButtonClickedHandler;
			public void OnCaptureButtonClicked ()
			{
				var h = OnCaptureButtonClickedHandler;
				if (h != null)
					h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Handler raised by `OnHelpButtonClicked`.
			/// </summary>
			public EventHandler? OnHelpButtonClickedHandler;
			public void OnHelpButtonClicked ()
			{
				var h = OnHelpButtonClickedHandler;
				if (h != null)
					h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Handler raised by `OnTorchButtonClicked`; unlike the others it is typed to receive
			/// the boolean through `TorchButtonClickedEventArgs`.
			/// </summary>
			public EventHandler<TorchButtonClickedEventArgs>? OnTorchButtonClickedHandler;
			public void OnTorchButtonClicked (bool p0)
			{
				var h = OnTorchButtonClickedHandler;
				if (h != null)
					h (sender, new TorchButtonClickedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all four handler fields are null; a single attached handler
			/// makes the implementor non-empty.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnCancelButtonClickedHandler == null && value.OnCaptureButtonClickedHandler == null && value.OnHelpButtonClickedHandler == null && value.OnTorchButtonClickedHandler == null;
			}
		}

		/// <summary>
		/// The third `Register` argument names the invoker type that the runtime uses to wrap Java
		/// objects implementing this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/YourCameraOverlayFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector string names the handler getter and the type and assembly that hold
			/// it, so a managed implementation can be reached from Java through that delegate.
			/// </summary>
			[global::Android.Runtime.Register ("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnCancelButtonClicked ();

			[global::Android.Runtime.Register ("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnCaptureButtonClicked ();

			[global::Android.Runtime.Register ("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnHelpButtonClicked ();

			/// <summary>
			/// `p0` is the boolean passed by the Java caller.
			/// </summary>
			[global::Android.Runtime.Register ("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnTorchButtonClicked (bool p0);

		}
	}
}
