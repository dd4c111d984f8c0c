/*
 * Exposes a Java fragment class and its nested listener interface to managed code through JNI. The
 * fragment wrapper either adopts an existing Java object or creates one for its runtime type, and
 * it calls the Java static factory with a document type handle. The listener interface has two
 * callbacks, abort and restart. The Invoker lets managed code call into a Java object that
 * implements the listener. The Implementor is a Java-visible managed object that turns those Java
 * calls into EventHandler invocations. Every Register string must match the Java name and
 * signature exactly, or binding fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment", DoNotGenerateAcw=true)]
	public class ManualHelpFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// The new modifier hides the base member, so code in this class gets the fragment's own
		/// Java class handle, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.PeerReference' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static _members, so runtime lookups of instance and static
			// methods resolve against this Java class rather than the base fragment class.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the JNI reference it is given.
		/// </summary>
		protected ManualHelpFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ManualHelpFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object exists for this instance, and
			// creating another would leave an orphan.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split in three steps: Start obtains a Java object for the runtime type,
			// so a managed subclass gets its own Java counterpart; SetHandle binds it here and
			// takes ownership of the local reference; Finish completes construction with the ()V
			// signature. The handle must be set before Finish runs so this wrapper is registered
			// first.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("newInstance", "(Lcom/brivomex/misnap/params/DocType;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment;", "")]
		public static unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment NewInstance (global::Com.Brivomex.Misnap.Params.DocType docType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null docType is sent as a null Java reference, so the Java factory receives
				// null instead of failing here.
				__args [0] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/brivomex/misnap/params/DocType;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment;", __args);
				// Takes ownership of the returned local reference and yields a managed wrapper for
				// it, reusing an existing peer if one is registered.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went to Java, so this keeps the managed docType from being
				// collected before the call returns.
				GC.KeepAlive (docType);
			}
		}

		/// <summary>
		/// Per-class cache of JNI lookups, keyed by the Java class name; every member above
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment", typeof (ManualHelpFragment));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/interface[@name='ManualHelpFragment.OnFragmentInteractionListener']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not the interface.
			/// Method IDs are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's own Java class, used only by Validate for the type check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.PeerReference' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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

			public static global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs inside the base constructor call, so an object of the wrong type throws
				// InvalidCastException before the wrapper takes ownership of the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.screen.ManualHelpFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing after the delete means a second Dispose skips the delete instead of
				// freeing the reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so it outlives the frame, and the
				// local one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate, created lazily the first time Java binds the abort callback. The
			/// Register connector on the interface names this getter, so renaming it breaks the
			/// binding.
			/// </summary>
			static Delegate? cb_onManualHelpAbortMiSnap;
#pragma warning disable 0169
			static Delegate GetOnManualHelpAbortMiSnapHandler ()
			{
				if (cb_onManualHelpAbortMiSnap == null)
					cb_onManualHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualHelpAbortMiSnap);
				return cb_onManualHelpAbortMiSnap;
			}

			/// <summary>
			/// Entry point when Java calls the abort callback. It finds the managed peer without
			/// taking ownership of the reference and forwards the call to it.
			/// </summary>
			static void n_OnManualHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnManualHelpAbortMiSnap ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance; it stays zero until the first call, which looks up the ID by
			/// name and ()V signature on class_ref.
			/// </summary>
			IntPtr id_onManualHelpAbortMiSnap;
			public unsafe void OnManualHelpAbortMiSnap ()
			{
				if (id_onManualHelpAbortMiSnap == IntPtr.Zero)
					id_onManualHelpAbortMiSnap = JNIEnv.GetMethodID (class_ref, "onManualHelpAbortMiSnap", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onManualHelpAbortMiSnap);
			}

			static Delegate? cb_onManualHelpRestartMiSnapSession;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy caching as the abort handler, for the restart callback.
			/// </summary>
			static Delegate GetOnManualHelpRestartMiSnapSessionHandler ()
			{
				if (cb_onManualHelpRestartMiSnapSession == null)
					cb_onManualHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualHelpRestartMiSnapSession);
				return cb_onManualHelpRestartMiSnapSession;
			}

			static void n_OnManualHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnManualHelpRestartMiSnapSession ();
			}
#pragma warning restore 0169

			IntPtr id_onManualHelpRestartMiSnapSession;
			/// <summary>
			/// Calls the Java restart method on the wrapped object, caching its method ID after the
			/// first lookup.
			/// </summary>
			public unsafe void OnManualHelpRestartMiSnapSession ()
			{
				if (id_onManualHelpRestartMiSnapSession == IntPtr.Zero)
					id_onManualHelpRestartMiSnapSession = JNIEnv.GetMethodID (class_ref, "onManualHelpRestartMiSnapSession", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onManualHelpRestartMiSnapSession);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));
		}

		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {

			/// <summary>
			/// Passed as the sender argument of every event this object raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java counterpart class named in the Register attribute; Java receives it
			/// as a listener and calls back into the two methods below.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment_OnFragmentInteractionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Null means no subscriber, and then the matching callback does nothing.
			/// </summary>
			public global::System.EventHandler? OnManualHelpAbortMiSnapHandler;
#pragma warning restore 0649

			public void OnManualHelpAbortMiSnap ()
			{
				// Copying to a local means an unsubscribe between the null check and the call
				// cannot lead to invoking null.
				var __h = OnManualHelpAbortMiSnapHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

#pragma warning disable 0649
			public global::System.EventHandler? OnManualHelpRestartMiSnapSessionHandler;
#pragma warning restore 0649

			public void OnManualHelpRestartMiSnapSession ()
			{
				var __h = OnManualHelpRestartMiSnapSessionHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when both handlers are null, so a caller can tell that this listener no
			/// longer serves any subscriber.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnManualHelpAbortMiSnapHandler == null && value.OnManualHelpRestartMiSnapSessionHandler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the Invoker, so any Java object that arrives typed as
		/// this interface is wrapped with that class.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/ManualHelpFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject {

			/// <summary>
			/// The connector names the Invoker's handler getter and the assembly that holds it;
			/// both must match for Java calls to reach managed code.
			/// </summary>
			[global::Android.Runtime.Register ("onManualHelpAbortMiSnap", "()V", "GetOnManualHelpAbortMiSnapHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnManualHelpAbortMiSnap ();

			[global::Android.Runtime.Register ("onManualHelpRestartMiSnapSession", "()V", "GetOnManualHelpRestartMiSnapSessionHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.ManualHelpFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnManualHelpRestartMiSnapSession ();
		}

	}
}
