/*
 * Lets C# code create and call a Java fragment class through JNI. The public constructor, the
 * static NewInstance factory and OnCheckedChanged pack their arguments and call into Java through
 * the shared _members lookup table. When Java calls onCheckedChanged on a managed subclass, a
 * cached native callback sends it back to the C# override. The nested listener interface works in
 * both directions: the Invoker wraps a Java object that implements it so C# can call
 * onFTManualTutorialDone on it, and the Implementor is a Java-visible object that turns that Java
 * call into an EventHandler call. NewInstance and OnCheckedChanged keep the wrappers whose raw
 * handles they pass alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='FTManualTutorialFragment']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment", DoNotGenerateAcw=true)]
	public class FTManualTutorialFragment : global::AndroidX.Fragment.App.Fragment, global::Android.Widget.CompoundButton.IOnCheckedChangeListener {

		/// <summary>
		/// Java-visible object that implements the listener on the Java side, and forwards each
		/// onFTManualTutorialDone call it receives to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment.IOnFragmentInteractionListener {
			object sender;

			/// <summary>
			/// The Java instance is started before the base constructor runs and finished after it,
			/// so the Java object and this wrapper are linked before any callback can arrive; the
			/// wrapper owns the local reference that is returned.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment_OnFragmentInteractionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			public EventHandler? Handler;
			#pragma warning restore 0649

			public void OnFTManualTutorialDone ()
			{
				// Copying the field first means a handler cleared on another thread between the
				// check and the call cannot throw NullReferenceException; with no handler the call
				// does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/interface[@name='FTManualTutorialFragment.OnFragmentInteractionListener']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/interface[@name='FTManualTutorialFragment.OnFragmentInteractionListener']/method[@name='onFTManualTutorialDone' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onFTManualTutorialDone", "()V", "GetOnFTManualTutorialDoneHandler:Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment/IOnFragmentInteractionListenerInvoker, ValvaLor.LormenixSdk.Flow.Droid")]
			void OnFTManualTutorialDone ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so C# can call onFTManualTutorialDone
		/// on it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The wrapped object's own Java class, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class; it is created in the constructor,
			/// released in Dispose, and used for method-ID lookup.
			/// </summary>
			IntPtr class_ref;

			public static new IOnFragmentInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that lacks the
			/// interface is rejected with an InvalidCastException that names its real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.misnap.misnapworkflow_UX2.ui.screen.FTManualTutorialFragment.OnFragmentInteractionListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after the delete makes a second Dispose skip the delete instead of
			/// freeing the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is only valid during the current
				// native call, so it is promoted to a global reference and then freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Once the delegate is built, it stays referenced here so it is not collected while
			/// Java holds a pointer to it.
			/// </summary>
			static Delegate? cb_onFTManualTutorialDone;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface method's Register attribute. The runtime calls it
			/// to get the native entry point, which is built on first request.
			/// </summary>
			static Delegate GetOnFTManualTutorialDoneHandler ()
			{
				if (cb_onFTManualTutorialDone == null)
					cb_onFTManualTutorialDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFTManualTutorialDone);
				return cb_onFTManualTutorialDone;
			}

			/// <summary>
			/// Java enters here. The managed peer is looked up without taking over the caller's
			/// reference, and then its C# method is called.
			/// </summary>
			static void n_OnFTManualTutorialDone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment.IOnFragmentInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFTManualTutorialDone ();
			}
#pragma warning restore 0169

			IntPtr id_onFTManualTutorialDone;
			public unsafe void OnFTManualTutorialDone ()
			{
				// The method ID is looked up once per invoker, on the first call, from the
				// object's own class.
				if (id_onFTManualTutorialDone == IntPtr.Zero)
					id_onFTManualTutorialDone = JNIEnv.GetMethodID (class_ref, "onFTManualTutorialDone", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFTManualTutorialDone);
			}

		}

		/// <summary>
		/// Lookup table for the Java fragment class, through which the constructor, NewInstance and
		/// OnCheckedChanged reach Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment", typeof (FTManualTutorialFragment));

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

		protected FTManualTutorialFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='FTManualTutorialFragment']/constructor[@name='FTManualTutorialFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FTManualTutorialFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, as when the fragment is
			// created from the Java side, so no second instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// GetType() lets a managed subclass create its own registered Java class. Setting the
			// handle before finishing links the wrapper before the Java constructor completes.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='FTManualTutorialFragment']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.brivomex.misnap.params.DocType'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("newInstance", "(Lcom/brivomex/misnap/params/DocType;I)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment;", "")]
		public static unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment? NewInstance (global::Com.Brivomex.Misnap.Params.DocType? docChecker, int requestedOrientation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null docChecker becomes a Java null; requestedOrientation passes unchanged as
				// a Java int.
				__args [0] = new JniArgumentValue ((docChecker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docChecker).Handle);
				__args [1] = new JniArgumentValue (requestedOrientation);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/brivomex/misnap/params/DocType;I)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/screen/FTManualTutorialFragment;", __args);
				// The returned wrapper takes over the call's local reference; a null result from
				// Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps docChecker from being finalized while Java still uses the handle copied
				// into the argument array.
				global::System.GC.KeepAlive (docChecker);
			}
		}

		static Delegate cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnCheckedChanged's Register attribute. The runtime uses it when a
		/// managed subclass overrides the method, and the delegate is cached in the same way as the
		/// listener callback.
		/// </summary>
		static Delegate GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler ()
		{
			if (cb_onCheckedChanged_Landroid_widget_CompoundButton_Z == null)
				cb_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnCheckedChanged_Landroid_widget_CompoundButton_Z);
			return cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		}

		/// <summary>
		/// Java calls this on a managed subclass when the checked state changes. Both objects are
		/// looked up without taking ownership, and then the C# override runs; buttonView is null if
		/// Java passes null.
		/// </summary>
		static void n_OnCheckedChanged_Landroid_widget_CompoundButton_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonView, bool dontShowAgain)
		{
			global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Screen.FTManualTutorialFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.CompoundButton? buttonView = global::Java.Lang.Object.GetObject<global::Android.Widget.CompoundButton> (native_buttonView, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckedChanged (buttonView, dontShowAgain);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.screen']/class[@name='FTManualTutorialFragment']/method[@name='onCheckedChanged' and count(parameter)=2 and parameter[1][@type='android.widget.CompoundButton'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V", "GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.CompoundButton? buttonView, bool dontShowAgain)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((buttonView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonView).Handle);
				__args [1] = new JniArgumentValue (dontShowAgain);
				// Calling through _members lets a subclass override reach the Java implementation
				// via base without looping back through the native callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCheckedChanged.(Landroid/widget/CompoundButton;Z)V", this, __args);
			} finally {
				// Keeps buttonView alive until Java returns.
				global::System.GC.KeepAlive (buttonView);
			}
		}

	}

}
