/*
 * Binds a Java subclass of Kkkknn that is created with no arguments and exposes one static Java
 * boolean field. Its four overrides forward each call, with its int argument packed into a stack
 * buffer where there is one, to the Java object by JNI name and signature. All lookups go through
 * the shared _members table, so every result comes straight from the Java implementation.
 */
using Android.Runtime;
using Java.Interop;
using Nnnnnn;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Nnnnnn {
	[Register ("nnnnnn/nnnnkn", DoNotGenerateAcw=true)]
	public sealed class Nnnnkn : global::Nnnnnn.Kkkknn {
		[Register ("bиии0438и04380438")]
		public static bool Bиии0438и04380438 {
			get {
				// Fetched from the Java static field on each read; nothing is held on the managed
				// side.
				return _members.StaticFields.GetBooleanValue ("bиии0438и04380438.Z");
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
		/// Used by the runtime to wrap a Java object that already exists.
		/// </summary>
		internal Nnnnkn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "()V", "")]
		public unsafe Nnnnkn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Ownership of the new local reference passes to this object before
			// FinishCreateInstance runs.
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
		/// Class name here must equal the one in the Register attribute for lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nnnnnn/nnnnkn", typeof (Nnnnkn));
	}
}
