/*
 * Wraps a Java fragment class so that managed code can create it and receive its listener
 * callbacks through JNI. The outer class keeps one static peer-member table that resolves the Java
 * class and dispatches both the parameterless constructor and the static newInstance factory. The
 * nested listener interface is served two ways. An invoker wraps a Java object that already
 * implements the listener and forwards calls to it through cached method IDs. An implementor is a
 * Java-side object whose callbacks raise managed EventHandler fields. Java reaches managed
 * listeners through static n_ callbacks, whose delegates come from the Get…Handler methods named
 * in the interface's Register attributes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen
{
	/// <summary>
	/// <para>This Fragment displays help in a video format.</para>
	/// </summary>
	/// <remarks>
	/// <para>This Fragment displays help in a video format.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment", DoNotGenerateAcw=true)]
	public class VideoHelpFragment : global::AndroidX.Fragment.App.Fragment {

		/// <summary>
		/// Returns the handle of the Java class that _members resolves, which is the same value
		/// ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists; transfer says whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected VideoHelpFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table for the class, shared by every instance; its JNI name must match the Register
		/// attribute or lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment", typeof (VideoHelpFragment)); 

		/// <summary>
		/// <para>Empty public constructor: used during re-instantiation.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoHelpFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first, so a second Java
			// instance must not be built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The object is started for GetType() rather than this class, so a managed
				// subclass gets its own Java class created.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be set before FinishCreateInstance runs the Java constructor
				// on it; the local reference is handed to this peer.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>This Fragment displays help in a video format.</para>
		/// </summary>
		/// <returns>
		/// <para>A new instance of <c> VideoHelpFragment </c></para>
		/// </returns>
		/// <java-name>
		/// newInstance
		/// </java-name>
		[global::Android.Runtime.Register ("newInstance", "(Lcom/brivomex/misnap/params/DocType;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment;", "")]
		public static unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment NewInstance (global::Com.Brivomex.Misnap.Params.DocType docType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null docType is passed as a null Java reference; otherwise its raw handle is
				// passed.
				__args [0] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/brivomex/misnap/params/DocType;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only docType's raw handle was passed, so it is kept reachable until the Java
				// call returns.
				GC.KeepAlive (docType);
			}
		}

		/// <java-name>
		/// com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {

			/// <summary>
			/// Keyed by the listener interface's JNI name, not by the concrete class of any wrapped
			/// object.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete class, used for method-ID lookups;
			/// this instance owns it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's class, which Validate checks incoming handles against.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnFragmentInteractionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs inside the base constructor call, so a handle of the wrong type throws
				// InvalidCastException before this wrapper takes ownership of it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.screen.VideoHelpFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete means a repeated Dispose does not delete the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global one and the local is freed at once.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is static and shared by all invokers, while the method ID is per
			/// instance because class_ref can differ for each wrapped object.
			/// </summary>
			static Delegate cb_onVideoHelpAbortMiSnap;
			IntPtr id_onVideoHelpAbortMiSnap;

			/// <summary>
			/// Looked up by name from the interface's Register attribute; it is created once and
			/// later calls return the same delegate.
			/// </summary>
			static Delegate GetOnVideoHelpAbortMiSnapHandler ()
			{
				if (cb_onVideoHelpAbortMiSnap == null)
					cb_onVideoHelpAbortMiSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpAbortMiSnap);
				return cb_onVideoHelpAbortMiSnap;
			}

			/// <summary>
			/// Entry point from Java; DoNotTransfer because JNI still owns native__this, and the
			/// call goes to whatever managed peer is registered for it.
			/// </summary>
			static void n_OnVideoHelpAbortMiSnap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoHelpAbortMiSnap ();
			}

			public unsafe void OnVideoHelpAbortMiSnap ()
			{
				// The method ID is resolved on first use against the concrete class and then
				// reused for later calls.
				if (id_onVideoHelpAbortMiSnap == IntPtr.Zero)
					id_onVideoHelpAbortMiSnap = JNIEnv.GetMethodID (class_ref, "onVideoHelpAbortMiSnap", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onVideoHelpAbortMiSnap);
			}

			static Delegate cb_onVideoHelpRestartMiSnapSession;
			IntPtr id_onVideoHelpRestartMiSnapSession;

			static Delegate GetOnVideoHelpRestartMiSnapSessionHandler ()
			{
				if (cb_onVideoHelpRestartMiSnapSession == null)
					cb_onVideoHelpRestartMiSnapSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnVideoHelpRestartMiSnapSession);
				return cb_onVideoHelpRestartMiSnapSession;
			}

			/// <summary>
			/// Same path as the abort callback, for the restart notification.
			/// </summary>
			static void n_OnVideoHelpRestartMiSnapSession (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVideoHelpRestartMiSnapSession ();
			}

			public unsafe void OnVideoHelpRestartMiSnapSession ()
			{
				if (id_onVideoHelpRestartMiSnapSession == IntPtr.Zero)
					id_onVideoHelpRestartMiSnapSession = JNIEnv.GetMethodID (class_ref, "onVideoHelpRestartMiSnapSession", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onVideoHelpRestartMiSnapSession);
			}

		}

		/// <summary>
		/// Java class under the mono/ prefix, whose native methods call back into this managed
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {
			/// <summary>
			/// Passed as the sender argument to every handler this implementor raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Follows the same start, then finish construction order as the fragment constructor,
			/// and stores sender only after the Java object exists.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment_OnFragmentInteractionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169

			public EventHandler OnVideoHelpAbortMiSnapHandler;
			public void OnVideoHelpAbortMiSnap ()
			{
				// Copying the field first means the delegate checked for null is the one invoked;
				// with no handler attached, the callback does nothing.
				var __h = OnVideoHelpAbortMiSnapHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler OnVideoHelpRestartMiSnapSessionHandler;
			public void OnVideoHelpRestartMiSnapSession ()
			{
				// Raises the restart handler the same way, with a fresh EventArgs on each call.
				var __h = OnVideoHelpRestartMiSnapSessionHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null; a null value throws because its fields
			/// are read directly.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnVideoHelpAbortMiSnapHandler == null && value.OnVideoHelpRestartMiSnapSessionHandler == null;
			}
#pragma warning restore 0169
		}

		/// <java-name>
		/// com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <java-name>
			/// onVideoHelpAbortMiSnap
			/// </java-name>
			[global::Android.Runtime.Register ("onVideoHelpAbortMiSnap", "()V", "GetOnVideoHelpAbortMiSnapHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.RaldaDor.Flow.Droid")]
			void OnVideoHelpAbortMiSnap ();

			/// <java-name>
			/// onVideoHelpRestartMiSnapSession
			/// </java-name>
			[global::Android.Runtime.Register ("onVideoHelpRestartMiSnapSession", "()V", "GetOnVideoHelpRestartMiSnapSessionHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.RaldaDor.Flow.Droid")]
			void OnVideoHelpRestartMiSnapSession ();
		}

	}
}
