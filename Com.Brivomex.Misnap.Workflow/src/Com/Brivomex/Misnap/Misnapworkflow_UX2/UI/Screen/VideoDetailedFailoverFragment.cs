/*
 * Exposes a Java failover fragment class and its nested three-callback listener interface to
 * managed code through JNI. The fragment wrapper adopts or creates a Java instance, and its
 * factory sends a document type plus a managed list of strings, converted into a Java list for the
 * call. For the listener, the Invoker forwards managed calls for abort, manual capture and retry
 * to a wrapped Java object. The Implementor goes the other way, turning Java calls into
 * EventHandler invocations on a fixed sender. Each Register name and signature must match the Java
 * side, or the runtime cannot bind the members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment", DoNotGenerateAcw=true)]
	public class VideoDetailedFailoverFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// Hides the base member so this class reads its own Java class handle from _members.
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
			// Points runtime member lookups at this Java class through the shared static cache.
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected VideoDetailedFailoverFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoDetailedFailoverFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, such as when a subclass or
			// the runtime set the handle first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Start picks the Java object for the actual runtime type, SetHandle takes ownership
			// of its local reference, and Finish completes the ()V construction. Setting the
			// handle before Finish keeps the instance registered when construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("newInstance", "(Lcom/brivomex/misnap/params/DocType;Ljava/util/ArrayList;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment;", "")]
		public static unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment NewInstance (global::Com.Brivomex.Misnap.Params.DocType docType, global::System.Collections.Generic.IList<string> failureReasons)
		{
			// The managed list must become a Java list before it can cross JNI; for example, two
			// strings become a Java list holding the same two strings in order. The local
			// reference created here is released in the finally block.
			var native_failureReasons = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failureReasons);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null document type is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				__args [1] = new JniArgumentValue (native_failureReasons);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/brivomex/misnap/params/DocType;Ljava/util/ArrayList;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment;", __args);
				// Wraps the returned reference, taking ownership; an already registered peer is
				// reused.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the temporary list reference is always
				// freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_failureReasons);
				// Only raw handles were passed, so both managed arguments are kept alive until the
				// call returns.
				GC.KeepAlive (docType);
				GC.KeepAlive (failureReasons);
			}
		}

		/// <summary>
		/// JNI lookup cache for this class, keyed by its Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment", typeof (VideoDetailedFailoverFragment));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/interface[@name='VideoDetailedFailoverFragment.OnFragmentInteractionListener']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {
			/// <summary>
			/// Global reference to the wrapped object's actual class, so method IDs can be found
			/// for it; it is freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The listener interface's Java class, used only to check handles in Validate.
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

			/// <summary>
			/// Maps a handle to a managed listener, either an existing peer or a new wrapper.
			/// </summary>
			public static global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checked before the base constructor takes the handle, so a mismatched object
				// fails with InvalidCastException and the wrapper never owns it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.screen.VideoDetailedFailoverFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference at most once; zeroing it makes later Dispose calls
				// harmless.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Turns the frame-local class reference into a global one that lasts as long as
				// this wrapper, then drops the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lazily built delegate for the abort callback, returned by the getter that the
			/// interface's connector string names.
			/// </summary>
			static Delegate? cb_onAbortAfterDetailedFailover;
#pragma warning disable 0169
			static Delegate GetOnAbortAfterDetailedFailoverHandler ()
			{
				if (cb_onAbortAfterDetailedFailover == null)
					cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAbortAfterDetailedFailover);
				return cb_onAbortAfterDetailedFailover;
			}

			/// <summary>
			/// Java-to-managed path for abort: it looks up the peer without taking ownership and
			/// calls its method.
			/// </summary>
			static void n_OnAbortAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAbortAfterDetailedFailover ();
			}
#pragma warning restore 0169

			IntPtr id_onAbortAfterDetailedFailover;
			/// <summary>
			/// The method ID is looked up once per instance by name and ()V signature on class_ref,
			/// then reused.
			/// </summary>
			public unsafe void OnAbortAfterDetailedFailover ()
			{
				if (id_onAbortAfterDetailedFailover == IntPtr.Zero)
					id_onAbortAfterDetailedFailover = JNIEnv.GetMethodID (class_ref, "onAbortAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAbortAfterDetailedFailover);
			}

			static Delegate? cb_onManualCaptureAfterDetailedFailover;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy delegate caching, for the manual capture callback.
			/// </summary>
			static Delegate GetOnManualCaptureAfterDetailedFailoverHandler ()
			{
				if (cb_onManualCaptureAfterDetailedFailover == null)
					cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnManualCaptureAfterDetailedFailover);
				return cb_onManualCaptureAfterDetailedFailover;
			}

			/// <summary>
			/// Forwards a Java manual capture call to the managed peer without taking the
			/// reference.
			/// </summary>
			static void n_OnManualCaptureAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnManualCaptureAfterDetailedFailover ();
			}
#pragma warning restore 0169

			IntPtr id_onManualCaptureAfterDetailedFailover;
			/// <summary>
			/// Calls Java manual capture on the wrapped object, caching the method ID after the
			/// first call.
			/// </summary>
			public unsafe void OnManualCaptureAfterDetailedFailover ()
			{
				if (id_onManualCaptureAfterDetailedFailover == IntPtr.Zero)
					id_onManualCaptureAfterDetailedFailover = JNIEnv.GetMethodID (class_ref, "onManualCaptureAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onManualCaptureAfterDetailedFailover);
			}

			static Delegate? cb_onRetryAfterDetailedFailover;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy delegate caching, for the retry callback.
			/// </summary>
			static Delegate GetOnRetryAfterDetailedFailoverHandler ()
			{
				if (cb_onRetryAfterDetailedFailover == null)
					cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRetryAfterDetailedFailover);
				return cb_onRetryAfterDetailedFailover;
			}

			static void n_OnRetryAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRetryAfterDetailedFailover ();
			}
#pragma warning restore 0169

			IntPtr id_onRetryAfterDetailedFailover;
			/// <summary>
			/// Calls Java retry, looking up and caching its method ID on first use.
			/// </summary>
			public unsafe void OnRetryAfterDetailedFailover ()
			{
				if (id_onRetryAfterDetailedFailover == IntPtr.Zero)
					id_onRetryAfterDetailedFailover = JNIEnv.GetMethodID (class_ref, "onRetryAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRetryAfterDetailedFailover);
			}

			/// <summary>
			/// Cache keyed by the nested interface's Java name, with the $ separator, tied to the
			/// Invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));
		}

		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {

			/// <summary>
			/// Sender reported to every subscriber of the three events.
			/// </summary>
			object sender;

			/// <summary>
			/// Builds the Java counterpart class named in the Register attribute, which forwards
			/// Java listener calls back to the methods below.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment_OnFragmentInteractionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// When null, the abort callback from Java is silently ignored.
			/// </summary>
			public global::System.EventHandler? OnAbortAfterDetailedFailoverHandler;
#pragma warning restore 0649

			public void OnAbortAfterDetailedFailover ()
			{
				// Reads the field once so a concurrent unsubscribe cannot turn the call into a
				// null invocation.
				var __h = OnAbortAfterDetailedFailoverHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

#pragma warning disable 0649
			/// <summary>
			/// Subscriber for manual capture; null means the call does nothing.
			/// </summary>
			public global::System.EventHandler? OnManualCaptureAfterDetailedFailoverHandler;
#pragma warning restore 0649

			public void OnManualCaptureAfterDetailedFailover ()
			{
				var __h = OnManualCaptureAfterDetailedFailoverHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

#pragma warning disable 0649
			/// <summary>
			/// Subscriber for retry; null means the call does nothing.
			/// </summary>
			public global::System.EventHandler? OnRetryAfterDetailedFailoverHandler;
#pragma warning restore 0649

			public void OnRetryAfterDetailedFailover ()
			{
				var __h = OnRetryAfterDetailedFailoverHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Returns true only when all three handlers are null, meaning no subscriber remains.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnAbortAfterDetailedFailoverHandler == null && value.OnManualCaptureAfterDetailedFailoverHandler == null && value.OnRetryAfterDetailedFailoverHandler == null;
			}
		}

		/// <summary>
		/// Names the Invoker as the class used to wrap Java objects typed as this listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject {

			/// <summary>
			/// The connector pairs this method with its Invoker handler getter and assembly; a
			/// mismatch stops Java calls from reaching managed code.
			/// </summary>
			[global::Android.Runtime.Register ("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnAbortAfterDetailedFailover ();

			[global::Android.Runtime.Register ("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnManualCaptureAfterDetailedFailover ();

			[global::Android.Runtime.Register ("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnRetryAfterDetailedFailover ();
		}

	}
}
