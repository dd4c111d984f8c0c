/*
 * Exposes the Java class InfoObjectEvent to managed code and lets Java call back into managed
 * overrides, through JNI. Each managed property or method packs its argument into a JNI argument
 * array and invokes the Java method by name and signature through the shared _members table, then
 * wraps the returned reference. In the other direction, each static n_ method is the entry point
 * Java reaches when a managed subclass overrides a member; it looks up the managed wrapper for the
 * Java receiver and runs the managed member. The Get…Handler methods build those entry-point
 * delegates on first use and cache them in static fields.
 */
using Android.Runtime;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
    /// <summary>
    /// Ties this managed type to the Java class at this path; DoNotGenerateAcw=true means no Java
    /// callable wrapper is emitted for this type itself, since the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent", DoNotGenerateAcw=true)]
    public class InfoObjectEvent : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession {
        /// <summary>
        /// One table per class, shared by all instances, that resolves and caches the JNI method
        /// IDs looked up by the "name.signature" strings below; the class path must match the
        /// Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent", typeof (InfoObjectEvent));

        /// <summary>
        /// Used when a Java object crosses into managed code and needs a wrapper; transfer says
        /// whether this wrapper takes over the JNI reference or only borrows it.
        /// </summary>
        protected InfoObjectEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Raw jclass handle for this Java class; new hides the same-named member of the base
        /// class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers {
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
        /// The base is given a zero handle so no Java object is created there; the Java object for
        /// this instance is built below.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public InfoObjectEvent ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer already exists for this instance, so a second Java
            // object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that a managed subclass gets an instance of its own Java peer
            // class; the handle is stored before the constructor runs so that Java callbacks made
            // during construction can already find this managed object.
            SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor, signature "()V", on the object allocated in
            // the previous step; the two calls must stay in this order.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Delegate cache for the getAnalyticsSdk entry point; it stays null until the handler
        /// below is first asked for it.
        /// </summary>
        static Delegate cb_getAnalyticsSdk;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the getter's Register attribute; the runtime asks for it when
        /// it registers native methods for a managed subclass that overrides AnalyticsSdk.
        /// </summary>
        static Delegate GetGetAnalyticsSdkHandler ()
        {
            if (cb_getAnalyticsSdk == null)
                cb_getAnalyticsSdk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsSdk);
            return cb_getAnalyticsSdk;
        }

        /// <summary>
        /// Java calls this when getAnalyticsSdk runs on a managed-subclass instance: DoNotTransfer
        /// borrows Java's reference to the receiver, the managed property is read, and the result
        /// goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetAnalyticsSdk (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnalyticsSdk);
        }
#pragma warning restore 0169

        static Delegate cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
        static Delegate GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
        {
            if (cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
                cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
            return cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
        }

        /// <summary>
        /// Turns the Java argument into a SoftwareInfo wrapper without taking over its reference
        /// and assigns it through the managed setter, so an override sees the call.
        /// </summary>
        static void n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnalyticsSdk = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
        }
#pragma warning restore 0169

		/// <summary>
		/// The getter calls the Java getAnalyticsSdk and wraps the returned local reference with
		/// TransferLocalRef, so the wrapper owns that reference and the caller does not release it.
		/// </summary>
		public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo AnalyticsSdk {
			[global::Android.Runtime.Register ("getAnalyticsSdk", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetAnalyticsSdkHandler")]
			get {
				// The key is the method name, a dot, then its JNI signature;
				// "()Lcom/…/SoftwareInfo;" reads as no arguments, returning a SoftwareInfo object.
				const string __id = "getAnalyticsSdk.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				const string __id = "setAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper reachable until the Java call has returned, so
					// its handle cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getComponentId entry point, filled by the handler below on first
		/// request.
		/// </summary>
		static Delegate cb_getComponentId;
#pragma warning disable 0169
		static Delegate GetGetComponentIdHandler ()
		{
			if (cb_getComponentId == null)
				cb_getComponentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComponentId);
			return cb_getComponentId;
		}

		/// <summary>
		/// JNIEnv.NewString copies the managed string into a new Java string, returned to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetComponentId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ComponentId);
		}
#pragma warning restore 0169

		static Delegate cb_setComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_setComponentId_Ljava_lang_String_ == null)
				cb_setComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComponentId_Ljava_lang_String_);
			return cb_setComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string before the managed setter,
		/// which may be overridden, is called.
		/// </summary>
		static void n_SetComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ComponentId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings are copied across the boundary, not wrapped; for example, the getter's
		/// "getComponentId.()Ljava/lang/String;" takes no arguments and returns a java.lang.String,
		/// which GetString turns into a managed string.
		/// </summary>
		public unsafe virtual string ComponentId {
			[global::Android.Runtime.Register ("getComponentId", "()Ljava/lang/String;", "GetGetComponentIdHandler")]
			get {
				const string __id = "getComponentId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference once it has
					// copied the text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setComponentId", "(Ljava/lang/String;)V", "GetSetComponentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComponentId.(Ljava/lang/String;)V";
				// Unlike the object arguments, which are kept alive, this string is a new local
				// reference created here, so it has to be deleted below.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the local reference is released even if the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTriggerEventReference entry point, filled by the handler below
		/// on first request.
		/// </summary>
		static Delegate cb_getTriggerEventReference;
#pragma warning disable 0169
		static Delegate GetGetTriggerEventReferenceHandler ()
		{
			if (cb_getTriggerEventReference == null)
				cb_getTriggerEventReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTriggerEventReference);
			return cb_getTriggerEventReference;
		}

		/// <summary>
		/// Same path as the AnalyticsSdk callback: borrow the receiver, read the managed property,
		/// and return a new local reference to Java.
		/// </summary>
		static IntPtr n_GetTriggerEventReference (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerEventReference);
		}
#pragma warning restore 0169

		static Delegate cb_setTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_;
#pragma warning disable 0169
		static Delegate GetSetTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_Handler ()
		{
			if (cb_setTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_ == null)
				cb_setTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_);
			return cb_setTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_;
		}

		/// <summary>
		/// Wraps the incoming Java reference without taking ownership and assigns it through the
		/// managed, possibly overridden, setter.
		/// </summary>
		static void n_SetTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggerEventReference = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same ownership rules as AnalyticsSdk: the getter's wrapper owns the returned
		/// reference, and the setter passes a null value as a zero handle and keeps the value alive
		/// until the call returns.
		/// </summary>
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference TriggerEventReference {
			[global::Android.Runtime.Register ("getTriggerEventReference", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;", "GetGetTriggerEventReferenceHandler")]
			get {
				const string __id = "getTriggerEventReference.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTriggerEventReference", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;)V", "GetSetTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_Handler")]
			set {
				const string __id = "setTriggerEventReference.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the withAnalyticsSdk entry point; its delegate takes three handles
		/// and returns one, because the method both takes and returns an object.
		/// </summary>
		static Delegate cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java reaches this for a managed override of withAnalyticsSdk; the managed result is
		/// handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAnalyticsSdk (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Fluent-style form: it returns an InfoObjectEvent wrapping whatever object the Java
		/// method returns.
		/// </summary>
		[global::Android.Runtime.Register ("withAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent;", "GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent WithAnalyticsSdk (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0)
		{
			const string __id = "withAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped with TransferLocalRef, so the new wrapper owns
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call is done with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withComponentId entry point, filled by the handler below on first
		/// request.
		/// </summary>
		static Delegate cb_withComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_withComponentId_Ljava_lang_String_ == null)
				cb_withComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithComponentId_Ljava_lang_String_);
			return cb_withComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string before the managed method,
		/// which may be overridden, is called.
		/// </summary>
		static IntPtr n_WithComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithComponentId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Combines the two patterns above: the string argument is copied to Java, and the returned
		/// object is wrapped as an InfoObjectEvent.
		/// </summary>
		[global::Android.Runtime.Register ("withComponentId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent;", "GetWithComponentId_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent WithComponentId (string p0)
		{
			const string __id = "withComponentId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent;";
			// Creates a Java copy of p0 as a local reference; it must be released in the finally
			// below.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withTriggerEventReference entry point, filled by the handler
		/// below on first request.
		/// </summary>
		static Delegate cb_withTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_;
#pragma warning disable 0169
		static Delegate GetWithTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_Handler ()
		{
			if (cb_withTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_ == null)
				cb_withTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_);
			return cb_withTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_;
		}

		/// <summary>
		/// Borrows the receiver and the argument, calls the managed method, and returns its result
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_WithTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<InfoObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTriggerEventReference (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument and return handling as WithAnalyticsSdk, for a TriggerEventReference
		/// argument.
		/// </summary>
		[global::Android.Runtime.Register ("withTriggerEventReference", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent;", "GetWithTriggerEventReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_TriggerEventReference_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent WithTriggerEventReference (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.TriggerEventReference p0)
		{
			const string __id = "withTriggerEventReference.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/TriggerEventReference;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/InfoObjectEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the Java method has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
