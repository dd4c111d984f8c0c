using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI {
	/// <summary>
	/// The keys below are constants, so callers compile their values in, and changing one means
	/// rebuilding those callers. Each value is the same text as the Java field named in its
	/// Register attribute.
	/// </summary>
	[Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/MiSnapFragmentFactory", DoNotGenerateAcw = true)]
	public class MiSnapFragmentFactory : global::Java.Lang.Object {

		/// <summary>
		/// <para>The key to the Misnap barcode fragment to be shown<para></para></para>
		/// </summary>
		/// <java-name>
		/// MISNAP_BARCODE_CONTROLLER
		/// </java-name>
		[Register ("MISNAP_BARCODE_CONTROLLER")]
		public const string MisnapBarcodeController = (string) "MISNAP_BARCODE_CONTROLLER";

		/// <summary>
		/// <para>The key to the Misnap control fragment to be shown<para></para></para>
		/// </summary>
		/// <java-name>
		/// MISNAP_CONTROLLER
		/// </java-name>
		[Register ("MISNAP_CONTROLLER")]
		public const string MisnapController = (string) "MISNAP_CONTROLLER";

		/// <summary>
		/// <para>The key to the Misnap credit card fragment to be shown<para></para></para>
		/// </summary>
		/// <java-name>
		/// MISNAP_CREDIT_CARD_CONTROLLER
		/// </java-name>
		[Register ("MISNAP_CREDIT_CARD_CONTROLLER")]
		public const string MisnapCreditCardController = (string) "MISNAP_CREDIT_CARD_CONTROLLER";

		/// <summary>
		/// <para>The key to the Misnap extraction fragment to be shown<para></para></para>
		/// </summary>
		/// <java-name>
		/// MISNAP_EXTRACTION_CONTROLLER
		/// </java-name>
		[Register ("MISNAP_EXTRACTION_CONTROLLER")]
		public const string MisnapExtractionController = (string) "MISNAP_EXTRACTION_CONTROLLER";

		/// <summary>
		/// <para>The key to the Misnap hybrid fragment to be shown<para></para></para>
		/// </summary>
		/// <java-name>
		/// MISNAP_HYBRID_BARCODE_CONTROLLER
		/// </java-name>
		[Register ("MISNAP_HYBRID_BARCODE_CONTROLLER")]
		public const string MisnapHybridBarcodeController = (string) "MISNAP_HYBRID_BARCODE_CONTROLLER";

		/// <summary>
		/// Caches the Java class and the static method ID used by LoadControllerFragment.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/MiSnapFragmentFactory", typeof (MiSnapFragmentFactory));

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

		protected MiSnapFragmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// An instance can be created, but LoadControllerFragment is static and does not need one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MiSnapFragmentFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("loadControllerFragment", "(Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "")]
		public static unsafe Fragment LoadControllerFragment (string controllerId)
		{
			const string __id = "loadControllerFragment.(Ljava/lang/String;)Landroidx/fragment/app/Fragment;";
			// The key is copied to a Java string, and the local reference is freed in finally even
			// if Java throws.
			IntPtr native_controllerId = JNIEnv.NewString (controllerId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_controllerId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned fragment, and a null Java result comes back as null. What
				// Java returns for a key other than the constants above is decided on the Java
				// side.
				return global::Java.Lang.Object.GetObject<Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a string is passed, so there is no managed peer to keep alive.
				JNIEnv.DeleteLocalRef (native_controllerId);
			}
		}
	}
}
