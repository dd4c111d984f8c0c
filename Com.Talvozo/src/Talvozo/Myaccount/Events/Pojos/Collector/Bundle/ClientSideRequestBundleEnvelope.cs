/*
 * Binds a Java envelope class that holds a list of ClientSideEvent objects, so C# code can create
 * one, read or replace its event list, and call withEvents. Calls from C# go out through the
 * shared _members table, which finds each Java method by its name-and-signature string and invokes
 * it virtually. Calls from Java come back through the static n_ callbacks, whose delegates are
 * built on first request by the handler methods named in the Register attributes. Event lists
 * cross the boundary by converting between IList and java.util.List local references, and each
 * outgoing reference is deleted in a finally block once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.bundle']/class[@name='ClientSideRequestBundleEnvelope']"
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/bundle/ClientSideRequestBundleEnvelope", DoNotGenerateAcw=true)]
	public partial class ClientSideRequestBundleEnvelope : global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.RequestBundleEnvelope {
		/// <summary>
		/// The `new` modifier hides the base envelope's class_ref, so code in this class resolves
		/// against this Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so method lookups made through the base type resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and managed type for this level
		/// of the binding hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes ownership of the incoming reference.
		/// </summary>
		protected ClientSideRequestBundleEnvelope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Builds a new instance of ClientSideRequestBundleEnvelope </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.bundle']/class[@name='ClientSideRequestBundleEnvelope']/constructor[@name='ClientSideRequestBundleEnvelope' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientSideRequestBundleEnvelope () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so making
			// another would give it a second, orphaned peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance runs the no-argument Java constructor "()V" for GetType(), so a
			// managed subclass is created as its own Java type. SetHandle must adopt the local
			// reference before FinishCreateInstance completes the pairing.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate; it is built on the first GetGetEventsHandler call and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getEvents;
#pragma warning disable 0169
		static Delegate GetGetEventsHandler ()
		{
			if (cb_getEvents == null)
				cb_getEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEvents);
			return cb_getEvents;
		}

		/// <summary>
		/// Java calls this to run the managed Events getter: it looks up the wrapper without taking
		/// ownership of native__this, then turns the managed list into a new local reference that
		/// Java receives.
		/// </summary>
		static IntPtr n_GetEvents (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Events);
		}
#pragma warning restore 0169

		static Delegate? cb_setEvents_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetEvents_Ljava_util_List_Handler ()
		{
			if (cb_setEvents_Ljava_util_List_ == null)
				cb_setEvents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEvents_Ljava_util_List_);
			return cb_setEvents_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer and is not freed here.
		/// </summary>
		static void n_SetEvents_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>? p0 = Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Events = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_withEvents_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithEvents_Ljava_util_List_Handler ()
		{
			if (cb_withEvents_Ljava_util_List_ == null)
				cb_withEvents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEvents_Ljava_util_List_);
			return cb_withEvents_Ljava_util_List_;
		}

		/// <summary>
		/// Runs the managed WithEvents and hands the resulting envelope back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_WithEvents_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>? p0 = Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope __ret = __this.WithEvents (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.bundle']/class[@name='ClientSideRequestBundleEnvelope']/method[@name='getEvents' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>? Events {
			// Invoked virtually, so a Java subclass's getEvents override is honoured.
			// TransferLocalRef lets the returned list wrapper take over and free the local
			// reference.
			[Register ("getEvents", "()Ljava/util/List;", "GetGetEventsHandler")]
			get {
				const string __id = "getEvents.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEvents", "(Ljava/util/List;)V", "GetSetEvents_Ljava_util_List_Handler")]
			set {
				const string __id = "setEvents.(Ljava/util/List;)V";
				// The managed list is turned into a local java.util.List reference, which is
				// deleted in the finally block even if the Java call throws. GC.KeepAlive holds
				// value until that call has finished.
				IntPtr native_value = Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.bundle']/class[@name='ClientSideRequestBundleEnvelope']/method[@name='withEvents' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withEvents", "(Ljava/util/List;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/ClientSideRequestBundleEnvelope;", "GetWithEvents_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope WithEvents (global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>? p0)
		{
			// The id string must match the Java name and signature exactly, or the method lookup
			// through _members fails.
			const string __id = "withEvents.(Ljava/util/List;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/ClientSideRequestBundleEnvelope;";
			IntPtr native_p0 = Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.ClientSideEvent>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned envelope handle is wrapped with TransferLocalRef, so the wrapper
				// owns that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.ClientSideRequestBundleEnvelope> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Per-class table, keyed by the Java class name and this managed type, that resolves and
		/// caches the Java class and method IDs used by the whole class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/bundle/ClientSideRequestBundleEnvelope", typeof (ClientSideRequestBundleEnvelope));
	}
}
