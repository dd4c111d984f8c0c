/*
 * Lets managed code call an abstract Java subscriber-info object through JNI when no other managed
 * type stands for its concrete Java class. One static member table, bound to the Java class name,
 * serves both the JniPeerMembers and ThresholdType overrides. The single method override forwards
 * to Java by name and signature, then converts the returned Java array into a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Greenrobot.Eventbus.Meta {
	[global::Android.Runtime.Register ("org/greenrobot/eventbus/meta/AbstractSubscriberInfo", DoNotGenerateAcw=true)]
	internal class AbstractSubscriberInfoInvoker : global::Org.Greenrobot.Eventbus.Meta.AbstractSubscriberInfo {
		/// <summary>
		/// Static, so every instance shares one cache of method lookups against the Java class
		/// named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/greenrobot/eventbus/meta/AbstractSubscriberInfo", typeof (AbstractSubscriberInfoInvoker));
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// the handle.
		/// </summary>
		public AbstractSubscriberInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "_members contains AbstractSubscriberInfoInvoker which is preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "_members.ManagedPeerType is the current type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("getSubscriberMethods", "()[Lorg/greenrobot/eventbus/SubscriberMethod;", "GetGetSubscriberMethodsHandler")]
		public override unsafe global::Org.Greenrobot.Eventbus.SubscriberMethod[] GetSubscriberMethods ()
		{
			const string __id = "getSubscriberMethods.()[Lorg/greenrobot/eventbus/SubscriberMethod;";
			// Virtual call by name-and-signature key, so the Java subclass's implementation runs;
			// null passes no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetArray for release once the
			// SubscriberMethod array is built.
			return (global::Org.Greenrobot.Eventbus.SubscriberMethod[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Greenrobot.Eventbus.SubscriberMethod));
		}

	}
}
