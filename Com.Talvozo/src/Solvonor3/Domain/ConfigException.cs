/*
 * Gives managed code a peer type for the Java exception class
 * com/solvonor3/domain/ConfigException, so it can be caught and inspected as a
 * Java.Lang.Exception. All JNI lookups go through the shared static _members. The only constructor
 * wraps a Java reference that already exists, so managed code gets instances from Java rather than
 * creating them.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.Domain {
	[global::Android.Runtime.Register ("com/solvonor3/domain/ConfigException", DoNotGenerateAcw=true)]
	public class ConfigException : global::Java.Lang.Exception {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object. transfer tells the base class whether the
		/// wrapper takes ownership of javaReference; for example, TransferLocalRef lets it release
		/// the incoming local reference.
		/// </summary>
		protected ConfigException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the JNI class by name and maps it to this managed type; class_ref,
		/// JniPeerMembers and both threshold properties read from this one instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvonor3/domain/ConfigException", typeof (ConfigException));
	}
}
