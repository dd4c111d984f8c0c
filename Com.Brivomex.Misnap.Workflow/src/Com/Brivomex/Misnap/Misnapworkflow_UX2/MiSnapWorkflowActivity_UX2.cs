/*
 * Exposes a Java activity class to C# so managed code can create it, call its methods and subclass
 * it. Each Java method is wired through four parts: a static delegate field, a getter the runtime
 * calls when it registers native callbacks, a static n_ method that Java calls, and a public
 * virtual method that calls the Java body through JNI. A call that starts in Java passes through
 * the n_ method into the virtual method, so any C# override runs. Calling the C# method runs the
 * Java body. All of these lookups go through one static member table, _members, shared by every
 * instance. The same methods satisfy the fragment listener interfaces the class declares, so
 * fragments can report button presses, tutorial completion and failover choices back to the
 * activity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2
{
	/// <java-name>
	/// com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2
	/// </java-name>
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2", DoNotGenerateAcw=true)]
	public class MiSnapWorkflowActivity_UX2 : global::AndroidX.AppCompat.App.AppCompatActivity, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.YourCameraOverlayFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTVideoTutorialFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener {

		/// <summary>
		/// Returns the static member table shared by every instance. The runtime looks up this
		/// class's JNI class and method IDs through it, so it must describe the Java class named in
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The Java class handle the runtime compares against when it decides how to dispatch a
		/// call into Java. It is read from the same _members table as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The managed type paired with ThresholdClass. When the calling object's runtime type
		/// differs, as with a C# subclass, the invoke helpers call this class's Java body
		/// non-virtually. A subclass override that calls base therefore doesn't dispatch back into
		/// its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when it must
		/// surface a Java reference as this type, and transfer says whether the wrapper takes over
		/// that reference.
		/// </summary>
		protected MiSnapWorkflowActivity_UX2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, whose JNI signature is
		/// "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MiSnapWorkflowActivity_UX2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If construction began on the Java side, the handle is already set by the time this
			// runs. Allocating again would produce a second, unrelated Java object, so the
			// constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not this class, lets a managed subclass get an instance of
			// its own Java class. The object is allocated here, but its Java constructor has not
			// run yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference that the allocation returned, so the wrapper
			// holds its own reference from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor only after the handle is bound. Callbacks made
			// during that constructor can then find this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate once it has been requested. Keeping it in a static field
		/// keeps it reachable while Java can still call through it.
		/// </summary>
		static Delegate? cb_onAbortAfterDetailedFailover;
#pragma warning disable CA1416, CS0618

		/// <summary>
		/// Named as the third argument of the Register attribute on OnAbortAfterDetailedFailover.
		/// The runtime calls it when it registers a managed override, and it builds the delegate
		/// around n_OnAbortAfterDetailedFailover on the first call and returns the same one after
		/// that.
		/// </summary>
		static Delegate GetOnAbortAfterDetailedFailoverHandler ()
		{
			if (cb_onAbortAfterDetailedFailover == null)
				cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnAbortAfterDetailedFailover));
			return cb_onAbortAfterDetailedFailover;
		}

		/// <summary>
		/// Entry point from Java. The JNI call only lends the handle, so DoNotTransfer leaves its
		/// ownership untouched. The lookup yields the managed wrapper for that object, and the call
		/// below is virtual, so a C# override runs.
		/// </summary>
		static void n_OnAbortAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAbortAfterDetailedFailover ();
		}
#pragma warning restore CA1416, CS0618

		/// <summary>
		/// Binds this method to the Java name onAbortAfterDetailedFailover with signature "()V",
		/// meaning no arguments and a void return.
		/// </summary>
		[Register ("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler")]
		public virtual unsafe void OnAbortAfterDetailedFailover ()
		{
			// The string "name.signature" is the key _members uses to find the Java method ID.
			const string __id = "onAbortAfterDetailedFailover.()V";
			try {
				// No arguments are passed, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as the abort callback, here for the cancel-button notification.
		/// </summary>
		static Delegate? cb_onCancelButtonClicked;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnCancelButtonClickedHandler ()
		{
			if (cb_onCancelButtonClicked == null)
				cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCancelButtonClicked));
			return cb_onCancelButtonClicked;
		}

		/// <summary>
		/// Forwards a cancel press reported from Java to the virtual method, so a C# override can
		/// handle it.
		/// </summary>
		static void n_OnCancelButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelButtonClicked ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler")]
		public virtual unsafe void OnCancelButtonClicked ()
		{
			const string __id = "onCancelButtonClicked.()V";
			try {
				// Runs the Java implementation of the cancel handler for this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the capture-button callback. It is created only once a managed
		/// override needs registering.
		/// </summary>
		static Delegate? cb_onCaptureButtonClicked;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnCaptureButtonClickedHandler ()
		{
			if (cb_onCaptureButtonClicked == null)
				cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCaptureButtonClicked));
			return cb_onCaptureButtonClicked;
		}

		/// <summary>
		/// Java calls this when the capture button is reported. It recovers the wrapper for the
		/// borrowed handle and dispatches virtually.
		/// </summary>
		static void n_OnCaptureButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCaptureButtonClicked ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler")]
		public virtual unsafe void OnCaptureButtonClicked ()
		{
			const string __id = "onCaptureButtonClicked.()V";
			try {
				// Runs the Java capture handler. A subclass that overrides OnCaptureButtonClicked
				// reaches the Java body by calling base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the manual tutorial completion callback.
		/// </summary>
		static Delegate? cb_onFTManualTutorialDone;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnFTManualTutorialDoneHandler ()
		{
			if (cb_onFTManualTutorialDone == null)
				cb_onFTManualTutorialDone = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnFTManualTutorialDone));
			return cb_onFTManualTutorialDone;
		}

		static void n_OnFTManualTutorialDone (IntPtr jnienv, IntPtr native__this)
		{
			// The trailing ! asserts that a wrapper is found for the borrowed handle of this
			// activity.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFTManualTutorialDone ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onFTManualTutorialDone", "()V", "GetOnFTManualTutorialDoneHandler")]
		public virtual unsafe void OnFTManualTutorialDone ()
		{
			const string __id = "onFTManualTutorialDone.()V";
			try {
				// Runs the Java handler for the end of the manual tutorial.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the video tutorial completion callback.
		/// </summary>
		static Delegate? cb_onFTVideoTutorialDone;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnFTVideoTutorialDoneHandler ()
		{
			if (cb_onFTVideoTutorialDone == null)
				cb_onFTVideoTutorialDone = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnFTVideoTutorialDone));
			return cb_onFTVideoTutorialDone;
		}

		static void n_OnFTVideoTutorialDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends the video tutorial completion to any C# override before, or
			// instead of, the Java body.
			__this.OnFTVideoTutorialDone ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onFTVideoTutorialDone", "()V", "GetOnFTVideoTutorialDoneHandler")]
		public virtual unsafe void OnFTVideoTutorialDone ()
		{
			const string __id = "onFTVideoTutorialDone.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the help-button callback.
		/// </summary>
		static Delegate? cb_onHelpButtonClicked;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnHelpButtonClickedHandler ()
		{
			if (cb_onHelpButtonClicked == null)
				cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnHelpButtonClicked));
			return cb_onHelpButtonClicked;
		}

		static void n_OnHelpButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpButtonClicked ();
		}
#pragma warning restore CA1416, CS0618

		/// <summary>
		/// Bound to Java onHelpButtonClicked with "()V". Registering an override through
		/// GetOnHelpButtonClickedHandler routes Java calls to it.
		/// </summary>
		[Register ("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler")]
		public virtual unsafe void OnHelpButtonClicked ()
		{
			const string __id = "onHelpButtonClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the callback that reports a choice of manual capture after the
		/// detailed failover screen.
		/// </summary>
		static Delegate? cb_onManualCaptureAfterDetailedFailover;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnManualCaptureAfterDetailedFailoverHandler ()
		{
			if (cb_onManualCaptureAfterDetailedFailover == null)
				cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnManualCaptureAfterDetailedFailover));
			return cb_onManualCaptureAfterDetailedFailover;
		}

		static void n_OnManualCaptureAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnManualCaptureAfterDetailedFailover ();
		}
#pragma warning restore CA1416, CS0618

		/// <summary>
		/// Sibling of OnRetryAfterDetailedFailover and OnAbortAfterDetailedFailover. These three
		/// are the choices this class receives from the detailed failover fragment.
		/// </summary>
		[Register ("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler")]
		public virtual unsafe void OnManualCaptureAfterDetailedFailover ()
		{
			const string __id = "onManualCaptureAfterDetailedFailover.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the abort callback from the manual help screen.
		/// </summary>
		static Delegate? cb_onManualHelpAbortMiSnap;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnManualHelpAbortMiSnapHandler ()
		{
			if (cb_onManualHelpAbortMiSnap == null)
				cb_onManualHelpAbortMiSnap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnManualHelpAbortMiSnap));
			return cb_onManualHelpAbortMiSnap;
		}

		static void n_OnManualHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnManualHelpAbortMiSnap ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onManualHelpAbortMiSnap", "()V", "GetOnManualHelpAbortMiSnapHandler")]
		public virtual unsafe void OnManualHelpAbortMiSnap ()
		{
			const string __id = "onManualHelpAbortMiSnap.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the restart callback from the manual help screen.
		/// </summary>
		static Delegate? cb_onManualHelpRestartMiSnapSession;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnManualHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onManualHelpRestartMiSnapSession == null)
				cb_onManualHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnManualHelpRestartMiSnapSession));
			return cb_onManualHelpRestartMiSnapSession;
		}

		static void n_OnManualHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnManualHelpRestartMiSnapSession ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onManualHelpRestartMiSnapSession", "()V", "GetOnManualHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnManualHelpRestartMiSnapSession ()
		{
			const string __id = "onManualHelpRestartMiSnapSession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Uses _JniMarshal_PPL_V, the delegate shape for the JNI environment, this, one object
		/// reference and a void return, to match the Bundle parameter.
		/// </summary>
		static Delegate? cb_onRestoreInstanceState_Landroid_os_Bundle_;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnRestoreInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Bundle_ == null)
				cb_onRestoreInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnRestoreInstanceState_Landroid_os_Bundle_));
			return cb_onRestoreInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Receives two handles: the activity and the Bundle. The Bundle is converted separately
		/// and may come back null, which its nullable type allows.
		/// </summary>
		static void n_OnRestoreInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (savedInstanceState);
		}
#pragma warning restore CA1416, CS0618

		/// <summary>
		/// Binds to the Java onRestoreInstanceState with signature "(Landroid/os/Bundle;)V",
		/// meaning one Bundle argument.
		/// </summary>
		[Register ("onRestoreInstanceState", "(Landroid/os/Bundle;)V", "GetOnRestoreInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnRestoreInstanceState (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "onRestoreInstanceState.(Landroid/os/Bundle;)V";
			try {
				// A one-slot argument buffer on the stack. stackalloc is why the method is marked
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle becomes IntPtr.Zero, which Java receives as null, so null is
				// passed through rather than rejected.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call returns, so its handle
				// isn't released while Java still uses it. This runs even if the call throws.
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Cached delegate for the retry choice after detailed failover.
		/// </summary>
		static Delegate? cb_onRetryAfterDetailedFailover;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnRetryAfterDetailedFailoverHandler ()
		{
			if (cb_onRetryAfterDetailedFailover == null)
				cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnRetryAfterDetailedFailover));
			return cb_onRetryAfterDetailedFailover;
		}

		static void n_OnRetryAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRetryAfterDetailedFailover ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler")]
		public virtual unsafe void OnRetryAfterDetailedFailover ()
		{
			const string __id = "onRetryAfterDetailedFailover.()V";
			try {
				// Runs the Java retry handler for this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the save-state callback. It is built with the same one-reference
		/// delegate shape as the restore callback.
		/// </summary>
		static Delegate? cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnSaveInstanceState_Landroid_os_Bundle_));
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the restore path, a zero Bundle handle yields a null Bundle, which is
			// forwarded unchanged.
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (savedInstanceState);
		}
#pragma warning restore CA1416, CS0618

		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "onSaveInstanceState.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The save and restore paths marshal the Bundle the same way: its handle, or
				// IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this, the Bundle wrapper could be collected between reading its handle
				// and the end of the Java call.
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Uses _JniMarshal_PPZ_V, whose extra parameter is a boolean, for the torch callback.
		/// </summary>
		static Delegate? cb_onTorchButtonClicked_Z;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnTorchButtonClicked_ZHandler ()
		{
			if (cb_onTorchButtonClicked_Z == null)
				cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_OnTorchButtonClicked_Z));
			return cb_onTorchButtonClicked_Z;
		}

		/// <summary>
		/// shouldTurnOn arrives as a plain bool, so no object lookup is needed for it.
		/// </summary>
		static void n_OnTorchButtonClicked_Z (IntPtr jnienv, IntPtr native__this, bool shouldTurnOn)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTorchButtonClicked (shouldTurnOn);
		}
#pragma warning restore CA1416, CS0618

		[Register ("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler")]
		public virtual unsafe void OnTorchButtonClicked (bool shouldTurnOn)
		{
			const string __id = "onTorchButtonClicked.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored directly as a JNI boolean. Because no managed object is
				// involved, the finally block has nothing to keep alive.
				__args [0] = new JniArgumentValue (shouldTurnOn);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the abort callback from the video help screen.
		/// </summary>
		static Delegate? cb_onVideoHelpAbortMiSnap;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnVideoHelpAbortMiSnapHandler ()
		{
			if (cb_onVideoHelpAbortMiSnap == null)
				cb_onVideoHelpAbortMiSnap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnVideoHelpAbortMiSnap));
			return cb_onVideoHelpAbortMiSnap;
		}

		static void n_OnVideoHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoHelpAbortMiSnap ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onVideoHelpAbortMiSnap", "()V", "GetOnVideoHelpAbortMiSnapHandler")]
		public virtual unsafe void OnVideoHelpAbortMiSnap ()
		{
			// Identifies the Java onVideoHelpAbortMiSnap method, which takes no arguments.
			const string __id = "onVideoHelpAbortMiSnap.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the restart callback from the video help screen.
		/// </summary>
		static Delegate? cb_onVideoHelpRestartMiSnapSession;
#pragma warning disable CA1416, CS0618

		static Delegate GetOnVideoHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onVideoHelpRestartMiSnapSession == null)
				cb_onVideoHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnVideoHelpRestartMiSnapSession));
			return cb_onVideoHelpRestartMiSnapSession;
		}

		static void n_OnVideoHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoHelpRestartMiSnapSession ();
		}
#pragma warning restore CA1416, CS0618

		[Register ("onVideoHelpRestartMiSnapSession", "()V", "GetOnVideoHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnVideoHelpRestartMiSnapSession ()
		{
			const string __id = "onVideoHelpRestartMiSnapSession.()V";
			try {
				// Runs the Java handler for a restart chosen from video help.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Uses _JniMarshal_PPI_V, whose extra parameter is an int, for setNextState.
		/// </summary>
		static Delegate? cb_setNextState_I;
#pragma warning disable CA1416, CS0618

		static Delegate GetSetNextState_IHandler ()
		{
			if (cb_setNextState_I == null)
				cb_setNextState_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetNextState_I));
			return cb_setNextState_I;
		}

		/// <summary>
		/// Forwards the int from Java unchanged to the virtual SetNextState.
		/// </summary>
		static void n_SetNextState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2 __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.MiSnapWorkflowActivity_UX2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNextState (state);
		}
#pragma warning restore CA1416, CS0618

		[Register ("setNextState", "(I)V", "GetSetNextState_IHandler")]
		public virtual unsafe void SetNextState (int state)
		{
			const string __id = "setNextState.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes state as a Java int without any range check here, so any value reaches
				// the Java method as given.
				__args [0] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Built once from the JNI class name and the managed type. Every property and method above
		/// resolves class and method IDs through it, so the name must match the one in the class's
		/// Register attribute.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members =
			new Android.Runtime.XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2", typeof (MiSnapWorkflowActivity_UX2));

		/// <summary>
		/// Declared with new, so code that reads class_ref on this type gets this Java class's
		/// handle instead of the base activity's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
