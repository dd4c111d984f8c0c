/*
 * Wraps a Java object that holds a device id string and a DeviceInfo object, so managed code can
 * read and set both and call the chained with-methods. Calls from C# go through the shared
 * _members table. It invokes the Java method by name and JNI signature, then turns the returned
 * handle back into a managed string or wrapper. Calls in the other direction, from Java into a
 * managed subclass that overrides a member, enter through the static n_ callbacks. The
 * Get...Handler methods wrap those callbacks in delegates, created once and cached in the cb_
 * fields. Each n_ callback finds the managed peer for the Java this and calls the matching virtual
 * member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.legacy.collector']/class[@name='Device']"
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/legacy/collector/Device", DoNotGenerateAcw=true)]
	public class Device : global::Java.Lang.Object {
		/// <summary>
		/// Each field caches the delegate for one Java method. It stays null until its
		/// Get...Handler method first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getDeviceId;
		static Delegate? cb_setDeviceId_Ljava_lang_String_;
		static Delegate? cb_getDeviceInfo;
		static Delegate? cb_setDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_;
		static Delegate? cb_withDeviceId_Ljava_lang_String_;
		static Delegate? cb_withDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_;

		static Delegate GetGetDeviceIdHandler ()
		{
			// The delegate is built only on the first call. Later calls return the same cached
			// instance instead of wrapping n_GetDeviceId again.
			if (cb_getDeviceId is null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Java enters here for getDeviceId. DoNotTransfer leaves the caller's this reference
		/// untouched. The managed DeviceId value becomes a new local Java string that Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceId);
		}

		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ is null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning and checks nothing, so the virtual setter
			// can still receive null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceId = p0;
		}

		/// <summary>
		/// Ties this managed type to its Java class name. Every InvokeVirtual call, ThresholdClass
		/// and class_ref resolve their methods and class handle through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/legacy/collector/Device", typeof (Device));

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public Device () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already attached to a Java object. Creating a
			// second Java instance here would leave that one without a managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass is created as its own Java type
				// rather than as the base class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference is handed to this object. FinishCreateInstance needs the
				// handle already set so that the no-argument Java constructor runs on this same
				// object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this gives the runtime the declaring class it compares
			// against when choosing how to dispatch a virtual call on a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw handle of the Java class, exposed to other code in the assembly that needs the class
		/// itself and not an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.legacy.collector']/class[@name='Device']/method[@name='getDeviceId' and count(parameter)=0]"
		public virtual unsafe string? DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				// The call is made by name and signature through _members. A managed override of
				// DeviceId never reaches this line, because the override replaces the getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take ownership of the returned local reference
				// and release it after copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")] set {
				const string __id = "setDeviceId.(Ljava/lang/String;)V";
				// The managed string is copied into a new local Java string. The finally deletes
				// it whether or not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single argument slot on the stack, valid only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.legacy.collector']/class[@name='Device']/method[@name='getDeviceInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo? DeviceInfo {
			[Register ("getDeviceInfo", "()Lcom/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				const string __id = "getDeviceInfo.()Lcom/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the managed wrapper already known for the returned Java object,
				// or creates one, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceInfo", "(Lcom/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo;)V", "GetSetDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_Handler")] set {
				const string __id = "setDeviceInfo.(Lcom/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null DeviceInfo is passed as a zero handle, so the Java setter receives
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle sits in the argument array. KeepAlive keeps the wrapper,
					// and with it the handle, from being collected before the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo is null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference it owns, so returning the wrapper
			// does not hand over the wrapper's own reference.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}

		static Delegate GetSetDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_Handler ()
		{
			if (cb_setDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_ is null)
				cb_setDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_);
			return cb_setDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_;
		}

		static void n_SetDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up without taking ownership, because the reference belongs to
			// the Java caller.
			global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceInfo = p0;
		}

		static Delegate GetWithDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_withDeviceId_Ljava_lang_String_ is null)
				cb_withDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDeviceId_Ljava_lang_String_);
			return cb_withDeviceId_Ljava_lang_String_;
		}

		static IntPtr n_WithDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// WithDeviceId is virtual, so a managed override runs here. The result goes back to
			// Java as a new local reference.
			var __ret = __this.WithDeviceId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.legacy.collector']/class[@name='Device']/method[@name='withDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/legacy/collector/Device;", "GetWithDeviceId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device? WithDeviceId (string? p0)
		{
			// The result is whatever Device the Java method returns. If the Java object already
			// has a managed peer, GetObject returns that peer instead of a new wrapper.
			const string __id = "withDeviceId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/legacy/collector/Device;";
			// A null p0 still goes through NewString, and the finally releases whatever local
			// reference it produced.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetWithDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_Handler ()
		{
			if (cb_withDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_ is null)
				cb_withDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_);
			return cb_withDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_;
		}

		static IntPtr n_WithDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the withDeviceId callback, with the DeviceInfo argument passed
			// through unchanged.
			var __ret = __this.WithDeviceInfo (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.legacy.collector']/class[@name='Device']/method[@name='withDeviceInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.legacy.collector.DeviceInfo']]"
		[Register ("withDeviceInfo", "(Lcom/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo;)Lcom/talvozo/myaccount/events/pojos/legacy/collector/Device;", "GetWithDeviceInfo_Lcom_talvozo_myaccount_events_pojos_legacy_collector_DeviceInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device? WithDeviceInfo (global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.DeviceInfo? p0)
		{
			const string __id = "withDeviceInfo.(Lcom/talvozo/myaccount/events/pojos/legacy/collector/DeviceInfo;)Lcom/talvozo/myaccount/events/pojos/legacy/collector/Device;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Legacy.Collector.Device> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has finished reading its handle. Without
				// it, the wrapper could be collected mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
