/*
 * Binds a Java subclass of Kkkknn that is built with no arguments and exposes one static Java
 * boolean field. Each of its four overrides puts its int argument, if it has one, into a stack
 * buffer and forwards the call by JNI name and signature to the Java object through the _members
 * table. The Java implementation therefore decides every result, and the managed side adds no
 * logic or caching.
 */
using Android.Runtime;
using Java.Interop;
using Nnnnnn;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Nnnnnn {
	[Register ("nnnnnn/nknnkn", DoNotGenerateAcw=true)]
	public sealed class Nknnkn : global::Nnnnnn.Kkkknn {
		[Register ("bииии043804380438")]
		public static bool Bииии043804380438 {
			get {
				// Read from Java on every access, so a change made on the Java side is seen at
				// once.
				return _members.StaticFields.GetBooleanValue ("bииии043804380438.Z");
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "We know that the Java type inherits from Object.")]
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
		/// Wraps an existing Java reference; transfer says whether this object takes ownership of
		/// it.
		/// </summary>
		internal Nknnkn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "()V", "")]
		public unsafe Nknnkn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when a handle is already attached, so only one Java object backs
			// this instance.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The reference must be attached before FinishCreateInstance; TransferLocalRef makes
			// this object its owner.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[Register ("b044B044Bыыыыы", "()I", "")]
		public override unsafe int B044B044Bыыыыы ()
		{
			const string __id = "b044B044Bыыыыы.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}


		[Register ("b044Bыыыыыы", "(I)I", "")]
		public override unsafe int B044Bыыыыыы (int p0)
		{
			const string __id = "b044Bыыыыыы.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}


		[Register ("bи043804380438043804380438", "(I)I", "")]
		public override unsafe int Bи043804380438043804380438 (int p0)
		{
			const string __id = "bи043804380438043804380438.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}


		[Register ("bыы044Bыыыы", "(I)Z", "")]
		public override unsafe bool Bыы044Bыыыы (int p0)
		{
			const string __id = "bыы044Bыыыы.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Keyed by the JNI class name in the Register attribute; the two must stay in sync.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nnnnnn/nknnkn", typeof (Nknnkn));
	}
}
