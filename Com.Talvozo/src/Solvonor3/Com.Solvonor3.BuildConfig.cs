/*
 * Exposes the Java class com/solvonor3/BuildConfig to .NET through JNI. Build constants such as
 * application id, build type, flavor, version code, version name and the debug flag are stored as
 * C# const fields, so reading them never calls into Java. TestingMode, the three int properties
 * and the two int methods are resolved at run time through the shared _members table, which finds
 * each Java member by name and JNI signature. A managed peer is made either by wrapping an
 * existing Java reference or by the parameterless constructor, which creates a new Java instance.
 */
using System;
using Android.Runtime;
using Com.Solvonor3;
using Java.Interop;

namespace Com.Solvonor3 {
	[global::Android.Runtime.Register ("com/solvonor3/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Being const, the value is copied into every calling assembly when that assembly is
		/// built, so editing it here does not change callers already built against it.
		/// </summary>
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "9FE\a;KEDS@RE\u0015";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "aSYQL]N";

		[Register ("TESTING_MODE")]
		public static global::Java.Lang.Boolean TestingMode {
			// Each read fetches the static Boolean from Java again and takes ownership of the
			// local reference it gets back, so a change made on the Java side is seen on the next
			// read.
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.StaticFields.GetObjectValue ("TESTING_MODE.Ljava/lang/Boolean;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[Register ("FLAVOR")]
		public const string Flavor = "\x04w|";

		[Register ("b043A043Aкк043A043A")]
		public static int B043A043Aкк043A043A {
			get {
				return _members.StaticFields.GetInt32Value ("b043A043Aкк043A043A.I");
			}

			set {
				// Writes straight into the Java static field, so Java code and every later read
				// through this property see the new value.
				_members.StaticFields.SetValue ("b043A043Aкк043A043A.I", value);
			}
		}

		[Register ("b043A043A043Aк043A043A", "()I", "")]
		public static unsafe int B043A043A043Aк043A043A() 
		{
			return _members.StaticMethods.InvokeInt32Method ("b043A043A043Aк043A043A.()I", null);
		}

		[Register ("b043Aк043Aк043A043A")]
		public static int B043Aк043Aк043A043A {
			get {
				return _members.StaticFields.GetInt32Value ("b043Aк043Aк043A043A.I");
			}

			set {
				_members.StaticFields.SetValue ("b043Aк043Aк043A043A.I", value);
			}
		}

		[Register ("bк043A043Aк043A043A", "()I", "")]
		public static unsafe int Bк043A043Aк043A043A() 
		{
			return _members.StaticMethods.InvokeInt32Method ("bк043A043Aк043A043A.()I", null);
		}

		[Register ("bкк043Aк043A043A")]
		public static int Bкк043Aк043A043A {
			get {
				return _members.StaticFields.GetInt32Value ("bкк043Aк043A043A.I");
			}

			set {
				_members.StaticFields.SetValue ("bкк043Aк043A043A.I", value);
			}
		}

		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 330;

		[Register ("VERSION_NAME")]
		public const string VersionName = "XRVPS";

		/// <summary>
		/// This single table serves every accessor in the class and binds the Java class name to
		/// this managed type; class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvonor3/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Type is UnconditionalSuppressMessage'd in JNIEnv.NewObject")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, creating another would replace it, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// An empty argument array matches the ()V constructor signature.
				var __args = stackalloc JniArgumentValue [0];
				// Creation is split into two calls, and the handle is attached between them, so
				// this wrapper is already linked to the new Java object before its constructor
				// finishes.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
	}
}
