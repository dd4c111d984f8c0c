/*
 * Binds the Java androidx/work/RxWorker class to managed code through JNI. The abstract wrapper
 * either adopts an existing Java peer or creates a new one. StartWork is routed both ways: managed
 * callers invoke the Java virtual method, while Java calls go through the registered handler to
 * n_StartWork, which finds the managed peer and calls its StartWork. RxWorkerInvoker gives the
 * abstract class a concrete type that has a handle constructor.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Androidx.Work {
	[global::Android.Runtime.Register ("androidx/work/RxWorker", DoNotGenerateAcw=true)]
	public abstract class RxWorker : global::AndroidX.Work.ListenableWorker {
		/// <summary>
		/// Cached JNI class and method lookups for the Java class; class_ref, ThresholdClass and
		/// every invocation below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/work/RxWorker", typeof (RxWorker));

		/// <summary>
		/// Built lazily on the first handler request, so the native wrapper delegate is created
		/// once and then reused.
		/// </summary>
		static Delegate cb_startWork;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RxWorker (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroidx/work/WorkerParameters;)V", "")]
		public unsafe RxWorker (global::Android.Content.Context? appContext, global::AndroidX.Work.WorkerParameters? workerParams) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An object that already has a Java peer must not create a second one, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroidx/work/WorkerParameters;)V";

			// A null context or null parameters is passed to Java as a null handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((workerParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workerParams).Handle);
			// The runtime type is passed so a managed subclass gets its own Java type. The handle
			// is set between the two creation steps, so this wrapper owns the new local reference
			// before creation is finished.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate GetStartWorkHandler ()
		{
			if (cb_startWork == null)
				cb_startWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartWork);
			return cb_startWork;
		}

		static IntPtr n_StartWork (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of native__this, then calls its
			// StartWork, which may be overridden. The result goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object.GetObject<global::Androidx.Work.RxWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).StartWork ());
		}

		[global::Android.Runtime.RegisterAttribute ("startWork", "()Lcom/google/common/util/concurrent/ListenableFuture;", "GetStartWorkHandler")]
		public override unsafe global::Google.Common.Util.Concurrent.IListenableFuture StartWork ()
		{
			const string __id = "startWork.()Lcom/google/common/util/concurrent/ListenableFuture;";

			// The local reference returned by the Java call is handed to the wrapper, which takes
			// ownership of it.
			return global::Java.Lang.Object.GetObject<Google.Common.Util.Concurrent.IListenableFuture> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	[global::Android.Runtime.Register ("androidx/work/RxWorker", DoNotGenerateAcw=true)]
	internal class RxWorkerInvoker : RxWorker {

		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/work/RxWorker", typeof (RxWorkerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public RxWorkerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
