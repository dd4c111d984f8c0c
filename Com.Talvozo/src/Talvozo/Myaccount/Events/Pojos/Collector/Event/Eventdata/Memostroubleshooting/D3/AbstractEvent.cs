/*
 * Extends the event-data chain (BaseEventData, then VanillaEventData) with a CsrId string and an
 * Editable value of type EditableData. Each new value has a Java getter and setter plus a
 * chainable with-method that returns AbstractEvent. Outgoing calls go through this class's own
 * _members table against its Java class. Calls from Java arrive at the static n_ methods, which
 * find the managed peer and forward to the virtual members so that overrides run. String arguments
 * are copied into JNI local references that are deleted afterward. EditableData arguments pass
 * their existing handle instead and are kept reachable with GC.KeepAlive until the call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata;
namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']"
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/AbstractEvent", DoNotGenerateAcw=true)]
	public class AbstractEvent : global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.VanillaEventData {
		/// <summary>
		/// Table for this Java class only. Inherited members such as ClientEventId keep using their
		/// declaring class's table, so each method is looked up on the class that declares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/AbstractEvent", typeof (AbstractEvent));

		/// <summary>
		/// new hides the base class_ref, so code in this assembly gets this class's handle and not
		/// VanillaEventData's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overriding the threshold pair here means a managed subclass of AbstractEvent that calls
		/// an overridden member through these helpers reaches the Java implementation instead of
		/// looping back into its own override.
		/// </summary>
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
		/// Chains to VanillaEventData's handle constructor to wrap a reference that already exists.
		/// </summary>
		protected AbstractEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/constructor[@name='AbstractEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base(IntPtr.Zero, DoNotTransfer) goes to the base handle constructors, not to
			// VanillaEventData's default constructor. So no Java object is created up the chain,
			// and Handle is still zero here unless one was already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// _members points at AbstractEvent's Java class, so the object created is an
				// AbstractEvent or the subclass's registered type, not a VanillaEventData.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after SetHandle has tied the object
				// to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getCsrId callback; it stays null until its handler first runs.
		/// </summary>
		static Delegate cb_getCsrId;

		/// <summary>
		/// Named by the CsrId getter's Register attribute. It creates the delegate once and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetGetCsrIdHandler ()
		{
			if (cb_getCsrId == null)
				cb_getCsrId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCsrId);
			return cb_getCsrId;
		}

		/// <summary>
		/// Runs when Java calls getCsrId on an object whose managed type overrides CsrId. It looks
		/// up the peer without taking the reference and returns the value as a new local Java
		/// string.
		/// </summary>
		static IntPtr n_GetCsrId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CsrId);
		}

		static Delegate cb_setCsrId_Ljava_lang_String_;

		static Delegate GetSetCsrId_Ljava_lang_String_Handler ()
		{
			if (cb_setCsrId_Ljava_lang_String_ == null)
				cb_setCsrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCsrId_Ljava_lang_String_);
			return cb_setCsrId_Ljava_lang_String_;
		}

		/// <summary>
		/// setCsrId callback. The incoming string is copied while the caller keeps its reference,
		/// then assigned through the virtual property.
		/// </summary>
		static void n_SetCsrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CsrId = p0;
		}

		/// <summary>
		/// Backed by the Java getCsrId and setCsrId. Overrides in a managed subclass are reached
		/// from Java through the callbacks above.
		/// </summary>
		public virtual unsafe string CsrId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/method[@name='getCsrId' and count(parameter)=0]"
			[Register ("getCsrId", "()Ljava/lang/String;", "GetGetCsrIdHandler")]
			get {
				const string __id = "getCsrId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef deletes the local reference once the text is copied; a null
					// Java string yields null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/method[@name='setCsrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCsrId", "(Ljava/lang/String;)V", "GetSetCsrId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCsrId.(Ljava/lang/String;)V";
				// Created before the try, so the finally below always has a reference to delete.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One stack slot for the single string argument, valid only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted even if the Java setter throws, so no local reference is left
					// behind.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getEditable callback.
		/// </summary>
		static Delegate cb_getEditable;

		static Delegate GetGetEditableHandler ()
		{
			if (cb_getEditable == null)
				cb_getEditable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEditable);
			return cb_getEditable;
		}

		/// <summary>
		/// getEditable callback. ToLocalJniHandle gives the Java caller a new local reference to
		/// the EditableData's Java object, or zero when the property is null.
		/// </summary>
		static IntPtr n_GetEditable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Editable);
		}

		/// <summary>
		/// Cached delegate for the setEditable callback.
		/// </summary>
		static Delegate cb_setEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_;

		static Delegate GetSetEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Handler ()
		{
			if (cb_setEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_ == null)
				cb_setEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_);
			return cb_setEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_;
		}

		/// <summary>
		/// setEditable callback. The incoming handle is wrapped without taking ownership, so a zero
		/// handle becomes null.
		/// </summary>
		static void n_SetEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override see the value.
			__this.Editable = p0;
		}

		/// <summary>
		/// Backed by the Java getEditable and setEditable. The value is a Java object wrapper, not
		/// a copied string.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData Editable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/method[@name='getEditable' and count(parameter)=0]"
			[Register ("getEditable", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;", "GetGetEditableHandler")]
			get {
				const string __id = "getEditable.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference. A peer already registered for it is reused; a
					// null return gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/method[@name='setEditable' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3.data.EditableData']]"
			[Register ("setEditable", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;)V", "GetSetEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Handler")]
			set {
				const string __id = "setEditable.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes value's existing handle instead of a new reference, so unlike the
					// string setters there is nothing to delete afterward. Null becomes a zero
					// handle, which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call returns, so the
					// collector cannot release the handle placed in args while the call is still
					// running.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withCsrId callback.
		/// </summary>
		static Delegate cb_withCsrId_Ljava_lang_String_;

		static Delegate GetWithCsrId_Ljava_lang_String_Handler ()
		{
			if (cb_withCsrId_Ljava_lang_String_ == null)
				cb_withCsrId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCsrId_Ljava_lang_String_);
			return cb_withCsrId_Ljava_lang_String_;
		}

		/// <summary>
		/// withCsrId callback. It converts the string without taking the caller's reference and
		/// forwards to the virtual WithCsrId.
		/// </summary>
		static IntPtr n_WithCsrId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __ret = __this.WithCsrId (p0);
			// A fresh local reference to the result passes to the Java caller; a null result gives
			// zero.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/method[@name='withCsrId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCsrId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/AbstractEvent;", "GetWithCsrId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent WithCsrId (string p0)
		{
			// Calls the Java withCsrId and wraps the AbstractEvent it returns. Java decides
			// whether that is this object or another one.
			const string __id = "withCsrId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/AbstractEvent;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string made for p0 is deleted on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withEditable callback.
		/// </summary>
		static Delegate cb_withEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_;

		static Delegate GetWithEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Handler ()
		{
			if (cb_withEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_ == null)
				cb_withEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_);
			return cb_withEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_;
		}

		/// <summary>
		/// withEditable callback. It wraps the incoming EditableData without ownership, so zero
		/// becomes null, then forwards to the virtual WithEditable.
		/// </summary>
		static IntPtr n_WithEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent __ret = __this.WithEditable (p0);
			// ToLocalJniHandle hands the Java caller its own reference to the result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3']/class[@name='AbstractEvent']/method[@name='withEditable' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.eventdata.memostroubleshooting.d3.data.EditableData']]"
		[Register ("withEditable", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/AbstractEvent;", "GetWithEditable_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_memostroubleshooting_d3_data_EditableData_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent WithEditable (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.Data.EditableData p0)
		{
			// Like WithCsrId, but p0 is passed by its existing handle and no reference is created
			// or deleted.
			const string __id = "withEditable.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/data/EditableData;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/memostroubleshooting/d3/AbstractEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Memostroubleshooting.D3.AbstractEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}
	}
}
