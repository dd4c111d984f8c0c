/*
 * Exposes the static helpers of the Java FragmentLoader so C# code can find, show and remove
 * fragments through an AndroidX FragmentManager over JNI. Each helper follows one pattern. It
 * turns any string into a Java local reference and packs the arguments into a stack array in the
 * order of the JNI signature. It then invokes the static Java method, and in a finally block frees
 * the string and keeps the managed arguments alive. Results come back as a Fragment wrapper, a
 * .NET string or a bool straight from Java, and no helper needs an instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI {
	[Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/FragmentLoader", DoNotGenerateAcw = true)]
	public class FragmentLoader : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class; the static helpers resolve their method ids through its
		/// StaticMethods using the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/FragmentLoader", typeof (FragmentLoader));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference with the given ownership and creates no new object.
		/// </summary>
		protected FragmentLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java FragmentLoader only if this wrapper has no handle yet; the static helpers
		/// below never use an instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe FragmentLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes no arguments, so null is passed to both creation calls.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("findFragmentByTag", "(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "")]
		public static unsafe Fragment FindFragmentByTag (FragmentManager fm, string tag)
		{
			const string __id = "findFragmentByTag.(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)Landroidx/fragment/app/Fragment;";
			// NewString makes a Java string as a local reference owned by this method. The finally
			// block deletes it whether the call returns or throws, so repeated calls don't pile up
			// local references.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null FragmentManager reaches Java as a null reference; what happens then is up
				// to the Java method.
				__args [0] = new JniArgumentValue (fm == null ? IntPtr.Zero : fm.Handle);
				__args [1] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, and a Java
				// null comes back as a null Fragment.
				return global::Java.Lang.Object.GetObject<Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				global::System.GC.KeepAlive (fm);
			}
		}

		[Register ("findFragmentByTagPrefix", "(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "")]
		public static unsafe Fragment FindFragmentByTagPrefix (FragmentManager fm, string overlayTagPrefix)
		{
			const string __id = "findFragmentByTagPrefix.(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)Landroidx/fragment/app/Fragment;";
			// Same flow as FindFragmentByTag, with the overlayTagPrefix string as the second
			// argument in place of a tag.
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fm == null ? IntPtr.Zero : fm.Handle);
				__args [1] = new JniArgumentValue (native_overlayTagPrefix);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
			}
		}

		[Register ("getTag", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		public static unsafe string GetTag (global::Java.Lang.Class fragmentClass)
		{
			const string __id = "getTag.(Ljava/lang/Class;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Class object is passed as is; nothing here checks that it describes a
				// Fragment type.
				__args [0] = new JniArgumentValue (fragmentClass == null ? IntPtr.Zero : fragmentClass.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString converts the Java string to a .NET string and, with TransferLocalRef,
				// frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (fragmentClass);
			}
		}

		[Register ("removeFragment", "(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)V", "")]
		public static unsafe void RemoveFragment (FragmentManager supportFragmentManager, Fragment fragment)
		{
			const string __id = "removeFragment.(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)V";
			// No string is created here, so the finally block only keeps both wrappers alive until
			// the Java call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (supportFragmentManager == null ? IntPtr.Zero : supportFragmentManager.Handle);
				__args [1] = new JniArgumentValue (fragment == null ? IntPtr.Zero : fragment.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (supportFragmentManager);
				global::System.GC.KeepAlive (fragment);
			}
		}

		[Register ("removeOverlaysWithPrefix", "(Ljava/lang/String;Landroidx/fragment/app/FragmentManager;)V", "")]
		public static unsafe void RemoveOverlaysWithPrefix (string overlayTagPrefix, FragmentManager fm)
		{
			const string __id = "removeOverlaysWithPrefix.(Ljava/lang/String;Landroidx/fragment/app/FragmentManager;)V";
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The prefix goes first and the manager second, matching the JNI signature
				// (String, FragmentManager). Swapping them would hand Java arguments of the wrong
				// type.
				__args [0] = new JniArgumentValue (native_overlayTagPrefix);
				__args [1] = new JniArgumentValue (fm == null ? IntPtr.Zero : fm.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
			}
		}

		[Register ("showOverlay", "(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z", "")]
		public static unsafe bool ShowOverlay (int containerViewId, string overlayTagPrefix, FragmentManager fm, Fragment overlayFragment)
		{
			const string __id = "showOverlay.(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z";
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Argument slots follow the signature (int, String, FragmentManager, Fragment);
				// containerViewId is a plain int and needs no cleanup.
				__args [0] = new JniArgumentValue (containerViewId);
				__args [1] = new JniArgumentValue (native_overlayTagPrefix);
				__args [2] = new JniArgumentValue (fm == null ? IntPtr.Zero : fm.Handle);
				__args [3] = new JniArgumentValue (overlayFragment == null ? IntPtr.Zero : overlayFragment.Handle);
				// The bool comes straight from the Java method; this wrapper gives true or false
				// no meaning of its own.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
				global::System.GC.KeepAlive (overlayFragment);
			}
		}

		[Register ("showScreen", "(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z", "")]
		public static unsafe bool ShowScreen (int containerViewId, string overlayTagPrefix, FragmentManager fm, Fragment nextFragment)
		{
			// Same argument layout and cleanup as ShowOverlay; only the Java method called and the
			// fragment passed, nextFragment, differ.
			const string __id = "showScreen.(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z";
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (containerViewId);
				__args [1] = new JniArgumentValue (native_overlayTagPrefix);
				__args [2] = new JniArgumentValue (fm == null ? IntPtr.Zero : fm.Handle);
				__args [3] = new JniArgumentValue (nextFragment == null ? IntPtr.Zero : nextFragment.Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
				global::System.GC.KeepAlive (nextFragment);
			}
		}
	}
}
