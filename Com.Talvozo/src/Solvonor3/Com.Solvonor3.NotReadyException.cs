/*
 * Lets .NET code catch and inspect the Java exception com/solvonor3/NotReadyException as a
 * Java.Lang.Exception subtype. It adds no members of its own beyond the JNI plumbing: _members
 * binds the Java class to this type, and the JniPeerMembers and Threshold overrides report that
 * binding, so inherited Java.Lang.Exception calls resolve against this class. No public
 * constructor exists, so instances come from wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Com.Solvonor3;
using Java.Interop;

namespace Com.Solvonor3 {
	[global::Android.Runtime.Register ("com/solvonor3/NotReadyException", DoNotGenerateAcw=true)]
	public partial class NotReadyException : global::Java.Lang.Exception {
		/// <summary>
		/// Bound to the Java class name, this table is what the inherited exception members use to
		/// find Java methods for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvonor3/NotReadyException", typeof (NotReadyException));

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
			// ThresholdClass and ThresholdType give the inherited code the Java class and managed
			// type at which it decides between virtual and non-virtual Java calls.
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
		/// With only this protected constructor, managed code cannot create the exception directly;
		/// it gets one by wrapping an existing Java reference or through a subclass.
		/// </summary>
		protected NotReadyException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
