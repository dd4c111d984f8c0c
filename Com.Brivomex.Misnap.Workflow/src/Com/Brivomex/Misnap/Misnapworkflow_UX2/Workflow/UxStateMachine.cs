/*
 * Exposes a Java workflow state machine to C# as a managed peer object. Each public member
 * forwards its call across JNI to the Java method of the same name, using the shared _members
 * table and this object's Handle as the target. Each virtual member also has a path back from
 * Java. A static cb_ field caches a delegate that a Get...Handler method builds on first use
 * around a static n_ method. The n_ method turns the raw JNI pointers back into managed objects
 * and then calls the virtual member, so a C# subclass can override it. Lifecycle calls, button and
 * tutorial callbacks, capture events and permission results all pass through this way, and the
 * Java side's integer state is read back through CurrentState.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type itself; the Java
	/// class named here must already exist in the bound library. The Register name is the JNI class
	/// name that _members resolves.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/workflow/UxStateMachine", DoNotGenerateAcw=true)]
	public class UxStateMachine : Java.Lang.Object {

		/// <summary>
		/// This is a C# const, so its value is copied into every calling assembly at compile time.
		/// A caller compiled against one value keeps that value until it is rebuilt.
		/// </summary>
		[Register ("PERMISSION_REQUEST_CAMERA")]
		public const int PermissionRequestCamera = 1;

		/// <summary>
		/// This is the single lookup table shared by every member of the class. It resolves the
		/// Java class by name and caches method IDs keyed by strings such as "pause.()V". A typo in
		/// any of those key strings fails only when that member is first called, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/workflow/UxStateMachine", typeof (UxStateMachine));

		/// <summary>
		/// Returns the raw JNI class reference from the shared _members table. Other binding code
		/// can use it to call into this Java class without holding an instance; the shown members
		/// do not use it.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member table, so instance calls made through the base
		/// Java.Lang.Object machinery resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle with the object's actual Java class. From that it
		/// decides whether a call may dispatch virtually or must be bound to this class's
		/// implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. A subclass whose runtime type differs from
		/// this one is treated as overriding, which affects how the InvokeVirtual calls below
		/// dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. It is used when the runtime builds a peer for a
		/// reference coming from Java, for example inside GetObject in the n_ handlers. transfer
		/// says whether this peer takes over the reference or only copies it.
		/// </summary>
		protected UxStateMachine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance bound to the given activity. The base call starts with no
		/// handle, and the steps below fill it in. A null activity is passed to Java as a null
		/// reference rather than being rejected here.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;)V", "")]
		public unsafe UxStateMachine (global::AndroidX.Fragment.App.FragmentActivity miWorkflowActivity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			// Handle is already set when Java itself created the instance and is now activating
			// its managed peer. Creating a second Java object in that case would detach this peer
			// from the real one, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only so that the KeepAlive below runs even if the Java
			// constructor throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The activity's handle is read at this point and stored raw. Nothing else in the
				// method keeps the managed activity wrapper reachable, which is why the finally
				// block holds on to it.
				__args [0] = new JniArgumentValue ((miWorkflowActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) miWorkflowActivity).Handle);
				// GetType() rather than typeof(UxStateMachine) is passed so that a C# subclass
				// gets an instance of its own Java wrapper class. This only allocates the Java
				// object; its constructor has not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;)V", GetType (), __args);
				// Takes ownership of the local reference returned above and turns it into this
				// peer's long-lived handle. It has to happen before FinishCreateInstance so that
				// any callback the Java constructor makes can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// now bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;)V", this, __args);
			} finally {
				// Keeps the managed activity wrapper alive until the JNI calls have finished.
				// Otherwise it could be collected, and its handle released, while the raw pointer
				// in __args is still in use.
				global::System.GC.KeepAlive (miWorkflowActivity);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getCurrentState. It stays null until
		/// GetGetCurrentStateHandler first runs, and is then reused for every registration.
		/// </summary>
		static Delegate cb_getCurrentState;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CurrentState names this method by string, and the runtime
		/// calls it when registering native methods for a subclass. Nothing in C# refers to it
		/// directly, which is why the unused-member warning is silenced around it.
		/// </summary>
		static Delegate GetGetCurrentStateHandler ()
		{
			// Built lazily, so classes that never override CurrentState never create the delegate.
			// The check has no lock: two racing first calls may each build one, and the last
			// assignment is the one kept.
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Java calls this when getCurrentState runs on an instance whose C# subclass overrides
		/// CurrentState. It returns that override's value to Java as a JNI int.
		/// </summary>
		static int n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI call frame, not
			// to the peer. The lookup returns the existing managed peer for that Java object.
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads the virtual property, so an override runs. An override that calls base
			// ends up in the getter below rather than looping back here.
			return __this.CurrentState;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java side holds the state. Every read is a fresh JNI call, and nothing is cached in
		/// C#.
		/// </summary>
		public virtual unsafe int CurrentState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='getCurrentState' and count(parameter)=0]"
			[Register ("getCurrentState", "()I", "GetGetCurrentStateHandler")]
			get {
				// InvokeVirtual dispatches virtually for an exact UxStateMachine, but calls this
				// class's Java method directly when the runtime type is a subclass. That is what
				// keeps a base call from an override out of endless recursion through
				// n_GetCurrentState.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentState.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java's callback into an overriding Destroy. It is created on first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point Java uses for destroy on a subclass instance. It resolves the managed peer
		/// and runs its Destroy override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Passes null for the arguments because destroy takes none. Only the Java object's own
			// teardown runs here; this call does not release the C# peer or its handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the int-taking nextMiSnapState callback. The _I suffix keeps it
		/// distinct from any overload with another signature.
		/// </summary>
		static Delegate cb_nextMiSnapState_I;
#pragma warning disable 0169
		static Delegate GetNextMiSnapState_IHandler ()
		{
			if (cb_nextMiSnapState_I == null)
				cb_nextMiSnapState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NextMiSnapState_I);
			return cb_nextMiSnapState_I;
		}

		/// <summary>
		/// nextState arrives as a plain JNI int and is passed on unchanged. No conversion or range
		/// check happens on this path.
		/// </summary>
		static void n_NextMiSnapState_I (IntPtr jnienv, IntPtr native__this, int nextState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NextMiSnapState (nextState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='nextMiSnapState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("nextMiSnapState", "(I)V", "GetNextMiSnapState_IHandler")]
		public virtual unsafe void NextMiSnapState (int nextState)
		{
			// One argument slot on the stack is enough. A primitive carries no managed object, so,
			// unlike the reference-typed calls, no KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nextState);
			// The integer goes to Java as is. Which values form valid states is decided on the
			// Java side, and nothing here limits the range.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nextMiSnapState.(I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the onAbortAfterDetailedFailover callback. Like the other cb_
		/// fields, it is per class, not per instance.
		/// </summary>
		static Delegate cb_onAbortAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnAbortAfterDetailedFailoverHandler ()
		{
			if (cb_onAbortAfterDetailedFailover == null)
				cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAbortAfterDetailedFailover);
			return cb_onAbortAfterDetailedFailover;
		}

		/// <summary>
		/// Called from Java when a subclass overrides OnAbortAfterDetailedFailover. The pattern is
		/// the same as the other no-argument handlers: look up the peer, then call the virtual
		/// method.
		/// </summary>
		static void n_OnAbortAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAbortAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onAbortAfterDetailedFailover' and count(parameter)=0]"
		[Register ("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler")]
		public virtual unsafe void OnAbortAfterDetailedFailover ()
		{
			// A no-argument void call into Java, dispatched with the same subclass rule as
			// CurrentState.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAbortAfterDetailedFailover.()V", this, null);
		}

		/// <summary>
		/// Cached delegate backing the Java-to-C# path for onBackPressed.
		/// </summary>
		static Delegate cb_onBackPressed;
#pragma warning disable 0169
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBackPressed);
			return cb_onBackPressed;
		}

		/// <summary>
		/// Forwards a Java onBackPressed call on a subclass instance to its C# override.
		/// </summary>
		static void n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackPressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		public virtual unsafe void OnBackPressed ()
		{
			// The Java method returns void, so this wrapper cannot report whether the back press
			// was handled.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBackPressed.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the cancel-button callback, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_onCancelButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelButtonClickedHandler ()
		{
			if (cb_onCancelButtonClicked == null)
				cb_onCancelButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelButtonClicked);
			return cb_onCancelButtonClicked;
		}

		/// <summary>
		/// Resolves the managed peer and runs its OnCancelButtonClicked override when Java reports
		/// the cancel click.
		/// </summary>
		static void n_OnCancelButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onCancelButtonClicked' and count(parameter)=0]"
		[Register ("onCancelButtonClicked", "()V", "GetOnCancelButtonClickedHandler")]
		public virtual unsafe void OnCancelButtonClicked ()
		{
			// Forwards the cancel-button notification to the Java implementation with no
			// arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCancelButtonClicked.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the capture-button callback path from Java.
		/// </summary>
		static Delegate cb_onCaptureButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnCaptureButtonClickedHandler ()
		{
			if (cb_onCaptureButtonClicked == null)
				cb_onCaptureButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCaptureButtonClicked);
			return cb_onCaptureButtonClicked;
		}

		/// <summary>
		/// Lets Java reach a C# override of OnCaptureButtonClicked through the peer bound to the
		/// calling Java object.
		/// </summary>
		static void n_OnCaptureButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptureButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onCaptureButtonClicked' and count(parameter)=0]"
		[Register ("onCaptureButtonClicked", "()V", "GetOnCaptureButtonClickedHandler")]
		public virtual unsafe void OnCaptureButtonClicked ()
		{
			// Forwards the capture-button notification to Java; any capture work is done on the
			// Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCaptureButtonClicked.()V", this, null);
		}

		/// <summary>
		/// The delegate cache and handler names carry the full Java parameter type. Several onEvent
		/// overloads share one Java name, and each needs its own registration entry keyed by
		/// signature.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ == null)
				cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_);
			return cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_;
		}

		/// <summary>
		/// Java passes the event as a raw reference. It is wrapped before the typed overload is
		/// called, so C# overload resolution picks the MiSnapAnalyzerResult version.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This wrapping does not take ownership of the event reference, which stays with the
			// JNI call frame. A null reference from Java reaches the override as a null argument.
			global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.analyzer.MiSnapAnalyzerResult']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult;)V", "GetOnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult e)
		{
			// The same marshalling pattern is used by all six OnEvent overloads: take the handle,
			// invoke, then keep the wrapper alive in finally.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null e is sent to Java as a null reference; this wrapper does not throw for
				// it.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The signature string in the key chooses which Java onEvent overload runs, so it
				// has to match the parameter type of this C# overload exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult;)V", this, __args);
			} finally {
				// Keeps e reachable until Java has returned, so the handle stored raw in __args
				// stays valid during the call.
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for the OnCapturedFrameEvent overload of onEvent, kept separate from the
		/// other onEvent caches.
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
		/// Wraps the captured-frame event reference and calls the matching typed override.
		/// Ownership of the reference stays with Java.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnCapturedFrameEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnCapturedFrameEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnCapturedFrameEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/events/OnCapturedFrameEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_events_OnCapturedFrameEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Events.OnCapturedFrameEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Chooses the Java onEvent overload that takes OnCapturedFrameEvent through the
				// exact JNI signature in the key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/events/OnCapturedFrameEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for the OnCaptureModeChangedEvent overload of onEvent.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_ == null)
				cb_onEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_);
			return cb_onEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_;
		}

		/// <summary>
		/// Java-to-C# path for mode-change events. The static type of e sends the call to the
		/// OnCaptureModeChangedEvent overload.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnCaptureModeChangedEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnCaptureModeChangedEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnCaptureModeChangedEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/events/OnCaptureModeChangedEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_events_OnCaptureModeChangedEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Events.OnCaptureModeChangedEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Forwards the mode-change event to the Java overload with the matching signature.
				// e is kept alive by the finally block below.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/events/OnCaptureModeChangedEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for the OnShutdownEvent overload of onEvent.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_ == null)
				cb_onEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_);
			return cb_onEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_;
		}

		/// <summary>
		/// Java-to-C# path for shutdown events. A subclass override sees the event after the
		/// reference has been wrapped without taking ownership.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnShutdownEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnShutdownEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnShutdownEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/events/OnShutdownEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_events_OnShutdownEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Events.OnShutdownEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Forwards the shutdown event to the Java onEvent overload declared for
				// OnShutdownEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/events/OnShutdownEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for the OnStartedEvent overload of onEvent.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_events_OnStartedEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_events_OnStartedEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_events_OnStartedEvent_ == null)
				cb_onEvent_Lcom_brivomex_misnap_events_OnStartedEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_events_OnStartedEvent_);
			return cb_onEvent_Lcom_brivomex_misnap_events_OnStartedEvent_;
		}

		/// <summary>
		/// Java-to-C# path for started events, wrapped the same way as the other event overloads.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_events_OnStartedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnStartedEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnStartedEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnStartedEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/events/OnStartedEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_events_OnStartedEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Events.OnStartedEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Forwards the started event to the Java onEvent overload declared for
				// OnStartedEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/events/OnStartedEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Delegate cache for the OnTorchStateEvent overload of onEvent.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_ == null)
				cb_onEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_);
			return cb_onEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_;
		}

		/// <summary>
		/// Java-to-C# path for torch-state events. It resolves the peer, wraps e, then calls the
		/// typed override.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Misnap.Events.OnTorchStateEvent e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Events.OnTorchStateEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.events.OnTorchStateEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/misnap/events/OnTorchStateEvent;)V", "GetOnEvent_Lcom_brivomex_misnap_events_OnTorchStateEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Events.OnTorchStateEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Forwards the torch-state event to the Java onEvent overload declared for
				// OnTorchStateEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/events/OnTorchStateEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for Java's callback when the manual tutorial step finishes.
		/// </summary>
		static Delegate cb_onFirstTimeManualTutorialFragmentDone;
#pragma warning disable 0169
		static Delegate GetOnFirstTimeManualTutorialFragmentDoneHandler ()
		{
			if (cb_onFirstTimeManualTutorialFragmentDone == null)
				cb_onFirstTimeManualTutorialFragmentDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFirstTimeManualTutorialFragmentDone);
			return cb_onFirstTimeManualTutorialFragmentDone;
		}

		/// <summary>
		/// Runs a C# override of OnFirstTimeManualTutorialFragmentDone when Java reports that step
		/// as done.
		/// </summary>
		static void n_OnFirstTimeManualTutorialFragmentDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstTimeManualTutorialFragmentDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onFirstTimeManualTutorialFragmentDone' and count(parameter)=0]"
		[Register ("onFirstTimeManualTutorialFragmentDone", "()V", "GetOnFirstTimeManualTutorialFragmentDoneHandler")]
		public virtual unsafe void OnFirstTimeManualTutorialFragmentDone ()
		{
			// A no-argument notification into Java. Whatever comes next after the tutorial is
			// decided there.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFirstTimeManualTutorialFragmentDone.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java's callback when the video tutorial step finishes.
		/// </summary>
		static Delegate cb_onFirstTimeVideoTutorialFragmentDone;
#pragma warning disable 0169
		static Delegate GetOnFirstTimeVideoTutorialFragmentDoneHandler ()
		{
			if (cb_onFirstTimeVideoTutorialFragmentDone == null)
				cb_onFirstTimeVideoTutorialFragmentDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFirstTimeVideoTutorialFragmentDone);
			return cb_onFirstTimeVideoTutorialFragmentDone;
		}

		/// <summary>
		/// Runs a C# override of OnFirstTimeVideoTutorialFragmentDone when Java reports that step
		/// as done.
		/// </summary>
		static void n_OnFirstTimeVideoTutorialFragmentDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstTimeVideoTutorialFragmentDone ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onFirstTimeVideoTutorialFragmentDone' and count(parameter)=0]"
		[Register ("onFirstTimeVideoTutorialFragmentDone", "()V", "GetOnFirstTimeVideoTutorialFragmentDoneHandler")]
		public virtual unsafe void OnFirstTimeVideoTutorialFragmentDone ()
		{
			// A no-argument notification into Java for the end of the video tutorial.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFirstTimeVideoTutorialFragmentDone.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the help-button callback.
		/// </summary>
		static Delegate cb_onHelpButtonClicked;
#pragma warning disable 0169
		static Delegate GetOnHelpButtonClickedHandler ()
		{
			if (cb_onHelpButtonClicked == null)
				cb_onHelpButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHelpButtonClicked);
			return cb_onHelpButtonClicked;
		}

		/// <summary>
		/// Lets Java reach a C# override of OnHelpButtonClicked.
		/// </summary>
		static void n_OnHelpButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHelpButtonClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onHelpButtonClicked' and count(parameter)=0]"
		[Register ("onHelpButtonClicked", "()V", "GetOnHelpButtonClickedHandler")]
		public virtual unsafe void OnHelpButtonClicked ()
		{
			// Forwards the help-button click to the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHelpButtonClicked.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the manual-capture choice that follows a detailed failover.
		/// </summary>
		static Delegate cb_onManualCaptureAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnManualCaptureAfterDetailedFailoverHandler ()
		{
			if (cb_onManualCaptureAfterDetailedFailover == null)
				cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualCaptureAfterDetailedFailover);
			return cb_onManualCaptureAfterDetailedFailover;
		}

		/// <summary>
		/// Java-to-C# path that runs an override of OnManualCaptureAfterDetailedFailover.
		/// </summary>
		static void n_OnManualCaptureAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnManualCaptureAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onManualCaptureAfterDetailedFailover' and count(parameter)=0]"
		[Register ("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler")]
		public virtual unsafe void OnManualCaptureAfterDetailedFailover ()
		{
			// Forwards the manual-capture choice to Java with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManualCaptureAfterDetailedFailover.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the abort action offered from manual help.
		/// </summary>
		static Delegate cb_onManualHelpAbortMiSnap;
#pragma warning disable 0169
		static Delegate GetOnManualHelpAbortMiSnapHandler ()
		{
			if (cb_onManualHelpAbortMiSnap == null)
				cb_onManualHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualHelpAbortMiSnap);
			return cb_onManualHelpAbortMiSnap;
		}

		/// <summary>
		/// Java-to-C# path that runs an override of OnManualHelpAbortMiSnap.
		/// </summary>
		static void n_OnManualHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnManualHelpAbortMiSnap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onManualHelpAbortMiSnap' and count(parameter)=0]"
		[Register ("onManualHelpAbortMiSnap", "()V", "GetOnManualHelpAbortMiSnapHandler")]
		public virtual unsafe void OnManualHelpAbortMiSnap ()
		{
			// Forwards the abort request from manual help to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManualHelpAbortMiSnap.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the restart action offered from manual help.
		/// </summary>
		static Delegate cb_onManualHelpRestartMiSnapSession;
#pragma warning disable 0169
		static Delegate GetOnManualHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onManualHelpRestartMiSnapSession == null)
				cb_onManualHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualHelpRestartMiSnapSession);
			return cb_onManualHelpRestartMiSnapSession;
		}

		/// <summary>
		/// Java-to-C# path that runs an override of OnManualHelpRestartMiSnapSession.
		/// </summary>
		static void n_OnManualHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnManualHelpRestartMiSnapSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onManualHelpRestartMiSnapSession' and count(parameter)=0]"
		[Register ("onManualHelpRestartMiSnapSession", "()V", "GetOnManualHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnManualHelpRestartMiSnapSession ()
		{
			// Forwards the restart request from manual help to Java; the session restart itself
			// happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onManualHelpRestartMiSnapSession.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the permission-result callback. Unlike most handlers here, it
		/// marshals two arrays and returns a bool.
		/// </summary>
		static Delegate cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI == null)
				cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_Z) n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// Java calls this with its own arrays. The handler makes managed copies, runs the
		/// override, and writes the copies back, so any change the override makes to an element
		/// reaches the Java arrays.
		/// </summary>
		static bool n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int requestCode, IntPtr native_permissions, IntPtr native_grantResults)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a copy, not a view. Changes to permissions affect Java only through the
			// CopyArray call after the override returns.
			string[] permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[] grantResults = (int[]) JNIEnv.GetArray (native_grantResults, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The result of the override is kept in __ret, so the copy-back steps below run before
			// it is returned to Java.
			bool __ret = __this.OnRequestPermissionsResult (requestCode, permissions, grantResults);
			// The copy-back is skipped when Java passed a null array, because no managed copy
			// exists in that case.
			if (permissions != null)
				JNIEnv.CopyArray (permissions, native_permissions);
			// The same rule applies to grantResults: the copy-back happens only when there is a
			// managed copy to write from.
			if (grantResults != null)
				JNIEnv.CopyArray (grantResults, native_grantResults);
			// The bool returned to Java is the override's answer, unchanged.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)Z", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual unsafe bool OnRequestPermissionsResult (int requestCode, string[] permissions, int[] grantResults)
		{
			// Each managed array is copied into a new Java array before the call, because JNI can
			// only pass Java references. Each copy returns a local reference that is deleted in
			// finally.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			// The finally block runs even if the Java call throws, so local references are
			// released and Java's changes are still copied back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (native_permissions);
				__args [2] = new JniArgumentValue (native_grantResults);
				// Returns the Java method's bool result; the copy-back in finally runs before that
				// value reaches the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onRequestPermissionsResult.(I[Ljava/lang/String;[I)Z", this, __args);
				return __rm;
			} finally {
				// Copying back keeps the managed arrays in step with any element the Java method
				// changed. The guard means a null argument gets neither a copy-back nor a
				// reference deletion.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					// Deleting the local reference here stops repeated calls within one JNI frame
					// from filling up the local reference table.
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				if (grantResults != null) {
					JNIEnv.CopyArray (native_grantResults, grantResults);
					JNIEnv.DeleteLocalRef (native_grantResults);
				}
				// Keeps both managed arrays reachable until the copy-back has finished.
				global::System.GC.KeepAlive (permissions);
				global::System.GC.KeepAlive (grantResults);
			}
		}

		/// <summary>
		/// Cached delegate for the retry choice that follows a detailed failover.
		/// </summary>
		static Delegate cb_onRetryAfterDetailedFailover;
#pragma warning disable 0169
		static Delegate GetOnRetryAfterDetailedFailoverHandler ()
		{
			if (cb_onRetryAfterDetailedFailover == null)
				cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRetryAfterDetailedFailover);
			return cb_onRetryAfterDetailedFailover;
		}

		/// <summary>
		/// Java-to-C# path that runs an override of OnRetryAfterDetailedFailover.
		/// </summary>
		static void n_OnRetryAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRetryAfterDetailedFailover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onRetryAfterDetailedFailover' and count(parameter)=0]"
		[Register ("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler")]
		public virtual unsafe void OnRetryAfterDetailedFailover ()
		{
			// Forwards the retry choice to Java with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRetryAfterDetailedFailover.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the rotation callback.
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
		/// Java-to-C# path that runs an override of OnRotate.
		/// </summary>
		static void n_OnRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRotate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onRotate' and count(parameter)=0]"
		[Register ("onRotate", "()V", "GetOnRotateHandler")]
		public virtual unsafe void OnRotate ()
		{
			// Forwards a rotation notification to Java. No orientation value is passed, so the
			// Java side has to read it itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRotate.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the torch-button callback that carries a boolean.
		/// </summary>
		static Delegate cb_onTorchButtonClicked_Z;
#pragma warning disable 0169
		static Delegate GetOnTorchButtonClicked_ZHandler ()
		{
			if (cb_onTorchButtonClicked_Z == null)
				cb_onTorchButtonClicked_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnTorchButtonClicked_Z);
			return cb_onTorchButtonClicked_Z;
		}

		/// <summary>
		/// shouldTurnOn arrives already converted from a JNI boolean to a C# bool and is passed
		/// straight to the override.
		/// </summary>
		static void n_OnTorchButtonClicked_Z (IntPtr jnienv, IntPtr native__this, bool shouldTurnOn)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTorchButtonClicked (shouldTurnOn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onTorchButtonClicked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onTorchButtonClicked", "(Z)V", "GetOnTorchButtonClicked_ZHandler")]
		public virtual unsafe void OnTorchButtonClicked (bool shouldTurnOn)
		{
			// As with the int methods, a single stack slot is enough and no KeepAlive is needed
			// because the argument is a value type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// true asks for the torch on and false for it off. The wrapper passes the value
			// through without comparing it with the current torch state.
			__args [0] = new JniArgumentValue (shouldTurnOn);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTorchButtonClicked.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the abort action offered from video help.
		/// </summary>
		static Delegate cb_onVideoHelpAbortMiSnap;
#pragma warning disable 0169
		static Delegate GetOnVideoHelpAbortMiSnapHandler ()
		{
			if (cb_onVideoHelpAbortMiSnap == null)
				cb_onVideoHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpAbortMiSnap);
			return cb_onVideoHelpAbortMiSnap;
		}

		/// <summary>
		/// Java-to-C# path that runs an override of OnVideoHelpAbortMiSnap.
		/// </summary>
		static void n_OnVideoHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoHelpAbortMiSnap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onVideoHelpAbortMiSnap' and count(parameter)=0]"
		[Register ("onVideoHelpAbortMiSnap", "()V", "GetOnVideoHelpAbortMiSnapHandler")]
		public virtual unsafe void OnVideoHelpAbortMiSnap ()
		{
			// Forwards the abort request from video help to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoHelpAbortMiSnap.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the restart action offered from video help.
		/// </summary>
		static Delegate cb_onVideoHelpRestartMiSnapSession;
#pragma warning disable 0169
		static Delegate GetOnVideoHelpRestartMiSnapSessionHandler ()
		{
			if (cb_onVideoHelpRestartMiSnapSession == null)
				cb_onVideoHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpRestartMiSnapSession);
			return cb_onVideoHelpRestartMiSnapSession;
		}

		/// <summary>
		/// Java-to-C# path that runs an override of OnVideoHelpRestartMiSnapSession.
		/// </summary>
		static void n_OnVideoHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoHelpRestartMiSnapSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='onVideoHelpRestartMiSnapSession' and count(parameter)=0]"
		[Register ("onVideoHelpRestartMiSnapSession", "()V", "GetOnVideoHelpRestartMiSnapSessionHandler")]
		public virtual unsafe void OnVideoHelpRestartMiSnapSession ()
		{
			// Forwards the restart request from video help to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoHelpRestartMiSnapSession.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the pause lifecycle callback.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Java-to-C# path that runs a subclass's Pause override.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Forwards pause to Java. No state is saved in C#, so a caller that wants to resume
			// later has to keep track of the state to pass to Resume itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pause.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the int-taking resume callback.
		/// </summary>
		static Delegate cb_resume_I;
#pragma warning disable 0169
		static Delegate GetResume_IHandler ()
		{
			if (cb_resume_I == null)
				cb_resume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Resume_I);
			return cb_resume_I;
		}

		/// <summary>
		/// resumedState comes from Java as a plain int and reaches the override unchanged.
		/// </summary>
		static void n_Resume_I (IntPtr jnienv, IntPtr native__this, int resumedState)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Workflow.UxStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume (resumedState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.workflow']/class[@name='UxStateMachine']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("resume", "(I)V", "GetResume_IHandler")]
		public virtual unsafe void Resume (int resumedState)
		{
			// A single value-type argument, packed the same way as in NextMiSnapState.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resumedState);
			// Passes the state to resume into on to Java. Pairing it with an earlier Pause, and
			// choosing a valid value, are left to the caller and the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resume.(I)V", this, __args);
		}
	}
}
