/*
 * Exposes a Java class to .NET code on Android through JNI: two string properties, ClientEventId
 * and EventType, and two chainable calls, WithClientEventId and WithEventType. Managed callers use
 * the properties and methods, which look up the Java method by a "name.signature" key in the
 * shared _members table and invoke it on the Java object this wrapper holds. Calls in the other
 * direction, from Java into a managed subclass that overrides a member, arrive at the static n_
 * functions. The Register attributes reach those functions through the Get…Handler methods.
 * Strings cross the boundary as JNI local references, and each side creates and deletes them
 * around a single call.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='TriggerEventReference']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference", DoNotGenerateAcw=true)]
	public class TriggerEventReference : global::Java.Lang.Object {
		/// <summary>
		/// One JNI member table for this type, keyed by the Java class name and this managed type.
		/// Every constructor, property and method below resolves its Java method through it, using
		/// the method name joined to its JNI signature by a dot.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference", typeof (TriggerEventReference));

		/// <summary>
		/// Raw handle of the Java class, read from the peer type held in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so its lookups use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass both report this wrapper's declaring type, as the
		/// managed type and as the Java class handle held in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2112:UnrecognizedReflectionPattern",
			Justification = "_members.JniPeerType is guaranteed to have its type preserved.")]
		protected override System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This constructor is just a stub to keep derived type generation happy.
		// It should never be invoked by user code.
		protected TriggerEventReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Default constructor: it chains to the base with no handle, then creates the Java object
		/// unless one is already attached.
		/// </summary>
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "UnconditionalSuppressMessageAttribute on the called method.")]
		public unsafe TriggerEventReference ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be present when the Java side made the object first and is only
			// binding this managed peer to it; returning here keeps a second Java object from
			// being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance completes construction, so
				// the peer is bound while the Java constructor runs; TransferLocalRef hands the
				// returned local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's getClientEventId. The handler below builds it on first
		/// request, and the getter's Register attribute names that handler.
		/// </summary>
		static Delegate cb_getClientEventId;
		static Delegate GetGetClientEventIdHandler ()
		{
			if (cb_getClientEventId == null)
				cb_getClientEventId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientEventId);
			return cb_getClientEventId;
		}

		/// <summary>
		/// Entry from Java: it finds the managed peer for the Java this without taking ownership of
		/// that reference. It then reads ClientEventId through the virtual property, so a subclass
		/// override runs, and returns the value as a new Java string local reference; a null string
		/// becomes a null reference.
		/// </summary>
		static IntPtr n_GetClientEventId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientEventId);
		}

		static Delegate cb_setClientEventId_Ljava_lang_String_;
		static Delegate GetSetClientEventId_Ljava_lang_String_Handler ()
		{
			if (cb_setClientEventId_Ljava_lang_String_ == null)
				cb_setClientEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientEventId_Ljava_lang_String_);
			return cb_setClientEventId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and is not deleted here.
		/// </summary>
		static void n_SetClientEventId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClientEventId = p0;
		}

		public virtual unsafe string? ClientEventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='TriggerEventReference']/method[@name='getClientEventId' and count(parameter)=0]"
			[Register ("getClientEventId", "()Ljava/lang/String;", "GetGetClientEventIdHandler")]
			get {
				// Lookup key in _members: the method name, a dot, then the JNI signature for no
				// arguments returning a String.
				const string __id = "getClientEventId.()Ljava/lang/String;";
				// TransferLocalRef makes GetString delete the returned local reference after
				// copying its text; a null Java string comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClientEventId", "(Ljava/lang/String;)V", "GetSetClientEventId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientEventId.(Ljava/lang/String;)V";
				// The value is copied into a new Java string local reference; a null value is
				// passed as a null reference.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, matching the single String parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the local reference even when the Java setter
					// throws, so repeated calls do not pile up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getEventType, built on first request just like the
		/// ClientEventId delegates.
		/// </summary>
		static Delegate cb_getEventType;
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventType);
			return cb_getEventType;
		}

		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EventType);
		}

		static Delegate cb_setEventType_Ljava_lang_String_;
		static Delegate GetSetEventType_Ljava_lang_String_Handler ()
		{
			if (cb_setEventType_Ljava_lang_String_ == null)
				cb_setEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventType_Ljava_lang_String_);
			return cb_setEventType_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the ClientEventId setter callback: the caller's string is read without
		/// ownership and stored through the virtual property.
		/// </summary>
		static void n_SetEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EventType = p0;
		}

		/// <summary>
		/// Same JNI round trip as ClientEventId, against getEventType and setEventType, with
		/// identical string reference handling.
		/// </summary>
		public virtual unsafe string? EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='TriggerEventReference']/method[@name='getEventType' and count(parameter)=0]"
			[Register ("getEventType", "()Ljava/lang/String;", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEventType", "(Ljava/lang/String;)V", "GetSetEventType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEventType.(Ljava/lang/String;)V";
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally for the same reason as in the ClientEventId setter.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's withClientEventId; its signature takes one reference and
		/// returns one.
		/// </summary>
		static Delegate cb_withClientEventId_Ljava_lang_String_;
		static Delegate GetWithClientEventId_Ljava_lang_String_Handler ()
		{
			if (cb_withClientEventId_Ljava_lang_String_ == null)
				cb_withClientEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithClientEventId_Ljava_lang_String_);
			return cb_withClientEventId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java: it converts the argument string and calls the virtual
		/// WithClientEventId. ToLocalJniHandle then returns a new local reference to the result's
		/// Java object for the Java caller to own.
		/// </summary>
		static IntPtr n_WithClientEventId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithClientEventId (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='TriggerEventReference']/method[@name='withClientEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withClientEventId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;", "GetWithClientEventId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference WithClientEventId (string? p0)
		{
			// The signature returns a TriggerEventReference, so the call goes through
			// InvokeVirtualObjectMethod.
			const string __id = "withClientEventId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The returned Java reference is wrapped, and TransferLocalRef hands its local
				// reference to GetObject; the Java method decides whether that is this object or a
				// new one.
				global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __ret = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument string is released here; the result's reference now belongs to
				// the returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java's withEventType, built on first request.
		/// </summary>
		static Delegate cb_withEventType_Ljava_lang_String_;
		static Delegate GetWithEventType_Ljava_lang_String_Handler ()
		{
			if (cb_withEventType_Ljava_lang_String_ == null)
				cb_withEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEventType_Ljava_lang_String_);
			return cb_withEventType_Ljava_lang_String_;
		}

		static IntPtr n_WithEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Mirrors the WithClientEventId callback, with the result converted to a fresh local
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.WithEventType (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='TriggerEventReference']/method[@name='withEventType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withEventType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;", "GetWithEventType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference WithEventType (string? p0)
		{
			// Same call shape as WithClientEventId, against withEventType.
			const string __id = "withEventType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference __ret = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The argument string is released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
