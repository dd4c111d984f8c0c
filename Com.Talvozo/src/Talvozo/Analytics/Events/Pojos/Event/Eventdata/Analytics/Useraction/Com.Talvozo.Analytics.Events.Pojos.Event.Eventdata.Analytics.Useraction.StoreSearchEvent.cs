/*
 * Wraps a Java event object with three bound properties: Double SearchLat and SearchLong, and
 * string StoreSearchUuid, each backed by a Java getter and setter, plus three With methods that
 * pass one value to Java and wrap the event object Java returns. Calls from managed code go
 * through _members, which finds each Java method by its "name.signature" id and invokes it on this
 * object's handle. Calls in the other direction, where Java invokes a member that a managed
 * subclass overrides, enter through the static n_ callbacks. Their delegates are built lazily by
 * the Get…Handler methods named in each Register attribute and then cached in the cb_ fields.
 */
using System;
using Android.Runtime;
using Com.Talvozo.Analytics;
using Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata;
using Java.Interop;
using Enum = System.Enum;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent", DoNotGenerateAcw=true)]
    public partial class StoreSearchEvent : global::Com.Talvozo.Analytics.Events.Pojos.Event.AnalyticsEvent
    {
        /// <summary>
        /// Hides the base class_ref so code using this type gets the JNI class handle for
        /// StoreSearchEvent, not for AnalyticsEvent.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lookup table for this class. Every property and With method below resolves its Java
        /// method here by id, so a wrong class name or signature string fails only when that member
        /// is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent", typeof (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; used when a Java reference is surfaced to managed code
        /// rather than created here.
        /// </summary>
        protected StoreSearchEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe StoreSearchEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a subclass constructor has already created and attached the Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o;
            // Creates the Java object through its no-argument constructor. SetHandle comes before
            // FinishCreateInstance so this wrapper owns the new local reference before the
            // constructor runs on it.
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Null until GetGetSearchLatHandler first runs; from then on it holds the one delegate
        /// reused for every later registration.
        /// </summary>
        static Delegate cb_getSearchLat;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the SearchLat getter; the runtime calls it when it
        /// binds the Java getSearchLat to a managed override.
        /// </summary>
        static Delegate GetGetSearchLatHandler ()
        {
            if (cb_getSearchLat == null)
                cb_getSearchLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchLat);
            return cb_getSearchLat;
        }

        /// <summary>
        /// Java-to-managed path for getSearchLat. It finds the managed peer of native__this without
        /// taking over that reference, reads the virtual SearchLat so that an override is used, and
        /// returns the result to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetSearchLat (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SearchLat);
        }
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSearchLat callback; it is filled on first request, as with the
		/// getter.
		/// </summary>
		static Delegate cb_setSearchLat_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetSearchLat_Ljava_lang_Double_Handler ()
		{
			if (cb_setSearchLat_Ljava_lang_Double_ == null)
				cb_setSearchLat_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSearchLat_Ljava_lang_Double_);
			return cb_setSearchLat_Ljava_lang_Double_;
		}

		/// <summary>
		/// Both the event and the Double argument are looked up with DoNotTransfer because Java
		/// still owns those references. The value is then passed to the virtual setter, so an
		/// override sees exactly what Java sent, null included.
		/// </summary>
		static void n_SetSearchLat_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchLat = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']/method[@name='getSearchLat' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double SearchLat {
			[Register ("getSearchLat", "()Ljava/lang/Double;", "GetGetSearchLatHandler")]
			get {
				// The id joins the Java method name and its JNI signature, and _members uses it to
				// find and cache the method.
				const string __id = "getSearchLat.()Ljava/lang/Double;";
				// getSearchLat takes no arguments, so no argument array is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference Java handed
				// back. A null result from Java becomes a null Double.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSearchLat", "(Ljava/lang/Double;)V", "GetSetSearchLat_Ljava_lang_Double_Handler")] set {
				const string __id = "setSearchLat.(Ljava/lang/Double;)V";
				try {
					// One stack slot holds the single argument, so the call makes no heap
					// allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its handle cannot
					// be released while Java is still reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

        /// <summary>
        /// Delegate cache for the getSearchLong callback; it is filled on first request and then
        /// reused.
        /// </summary>
        static Delegate cb_getSearchLong;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the SearchLong getter.
        /// </summary>
        static Delegate GetGetSearchLongHandler ()
        {
            if (cb_getSearchLong == null)
                cb_getSearchLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchLong);
            return cb_getSearchLong;
        }

        /// <summary>
        /// Same Java-to-managed path as getSearchLat, but reads SearchLong.
        /// </summary>
        static IntPtr n_GetSearchLong (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SearchLong);
        }
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setSearchLong callback.
		/// </summary>
		static Delegate cb_setSearchLong_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetSearchLong_Ljava_lang_Double_Handler ()
		{
			if (cb_setSearchLong_Ljava_lang_Double_ == null)
				cb_setSearchLong_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSearchLong_Ljava_lang_Double_);
			return cb_setSearchLong_Ljava_lang_Double_;
		}

		/// <summary>
		/// Java-to-managed entry for setSearchLong; it forwards the boxed Double unchanged to the
		/// virtual setter.
		/// </summary>
		static void n_SetSearchLong_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchLong = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']/method[@name='getSearchLong' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double SearchLong {
			[Register ("getSearchLong", "()Ljava/lang/Double;", "GetGetSearchLongHandler")]
			get {
				// This must match the Java method's name and descriptor exactly, or the lookup
				// fails when the getter is first used.
				const string __id = "getSearchLong.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The caller owns the returned Double wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSearchLong", "(Ljava/lang/Double;)V", "GetSetSearchLong_Ljava_lang_Double_Handler")] set {
				const string __id = "setSearchLong.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, so Java's setSearchLong receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive across the Java call, as the SearchLat setter does.
					global::System.GC.KeepAlive (value);
				}
			}
		}

        /// <summary>
        /// Delegate cache for the getStoreSearchUuid callback.
        /// </summary>
        static Delegate cb_getStoreSearchUuid;
#pragma warning disable 0169
        static Delegate GetGetStoreSearchUuidHandler ()
        {
            if (cb_getStoreSearchUuid == null)
                cb_getStoreSearchUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoreSearchUuid);
            return cb_getStoreSearchUuid;
        }

        /// <summary>
        /// Java expects a Java string, so the managed string from the virtual getter is turned into
        /// a new Java string handle that is returned to the caller.
        /// </summary>
        static IntPtr n_GetStoreSearchUuid (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StoreSearchUuid);
        }
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setStoreSearchUuid callback.
		/// </summary>
		static Delegate cb_setStoreSearchUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStoreSearchUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreSearchUuid_Ljava_lang_String_ == null)
				cb_setStoreSearchUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStoreSearchUuid_Ljava_lang_String_);
			return cb_setStoreSearchUuid_Ljava_lang_String_;
		}

		static void n_SetStoreSearchUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves Java's reference untouched,
			// because Java still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreSearchUuid = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']/method[@name='getStoreSearchUuid' and count(parameter)=0]"
		public virtual unsafe string StoreSearchUuid {
			[Register ("getStoreSearchUuid", "()Ljava/lang/String;", "GetGetStoreSearchUuidHandler")]
			get {
				// Identifies getStoreSearchUuid by name and a signature that returns
				// java.lang.String.
				const string __id = "getStoreSearchUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference
				// Java returned, because TransferLocalRef passes ownership to GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreSearchUuid", "(Ljava/lang/String;)V", "GetSetStoreSearchUuid_Ljava_lang_String_Handler")] set {
				// The Java string is made before the try so the finally block always has a handle
				// to release. A managed string is not a Java peer, so cleanup deletes this local
				// reference instead of calling KeepAlive.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setStoreSearchUuid.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string even when the call throws; otherwise
					// repeated sets would pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        /// <summary>
        /// Delegate cache for the withSearchLat callback.
        /// </summary>
        static Delegate cb_withSearchLat_Ljava_lang_Double_;
#pragma warning disable 0169
        static Delegate GetWithSearchLat_Ljava_lang_Double_Handler ()
        {
            if (cb_withSearchLat_Ljava_lang_Double_ == null)
                cb_withSearchLat_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSearchLat_Ljava_lang_Double_);
            return cb_withSearchLat_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-managed entry for withSearchLat. It calls the virtual WithSearchLat and hands
        /// whatever event that returns back to Java as a local reference.
        /// </summary>
        static IntPtr n_WithSearchLat_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithSearchLat (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']/method[@name='withSearchLat' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
        [Register ("withSearchLat", "(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent;", "GetWithSearchLat_Ljava_lang_Double_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent WithSearchLat (global::Java.Lang.Double p0)
        {
            // The signature string includes the return type, so it must name StoreSearchEvent for
            // the method lookup to succeed.
            const string __id = "withSearchLat.(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Java's withSearchLat runs on this object's handle. Its result may or may not be
                // this same object; that depends on the Java implementation.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned Java object as a StoreSearchEvent and takes over its local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 reachable until withSearchLat has returned.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate cache for the withSearchLong callback.
        /// </summary>
        static Delegate cb_withSearchLong_Ljava_lang_Double_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on WithSearchLong.
        /// </summary>
        static Delegate GetWithSearchLong_Ljava_lang_Double_Handler ()
        {
            if (cb_withSearchLong_Ljava_lang_Double_ == null)
                cb_withSearchLong_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSearchLong_Ljava_lang_Double_);
            return cb_withSearchLong_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-managed entry for withSearchLong; it works the same way as the withSearchLat
        /// callback.
        /// </summary>
        static IntPtr n_WithSearchLong_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithSearchLong (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']/method[@name='withSearchLong' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
        [Register ("withSearchLong", "(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent;", "GetWithSearchLong_Ljava_lang_Double_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent WithSearchLong (global::Java.Lang.Double p0)
        {
            // The id pairs withSearchLong with a Double parameter and a StoreSearchEvent return
            // type.
            const string __id = "withSearchLong.(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is passed to Java as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is wrapped as a StoreSearchEvent, and the wrapper owns the returned
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 alive until the Java call has finished.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate cache for the withStoreSearchUuid callback.
        /// </summary>
        static Delegate cb_withStoreSearchUuid_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetWithStoreSearchUuid_Ljava_lang_String_Handler ()
        {
            if (cb_withStoreSearchUuid_Ljava_lang_String_ == null)
                cb_withStoreSearchUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStoreSearchUuid_Ljava_lang_String_);
            return cb_withStoreSearchUuid_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for withStoreSearchUuid. It copies the Java string to a managed
        /// one, calls the virtual WithStoreSearchUuid, and returns the resulting event to Java.
        /// </summary>
        static IntPtr n_WithStoreSearchUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WithStoreSearchUuid (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreSearchEvent']/method[@name='withStoreSearchUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("withStoreSearchUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent;", "GetWithStoreSearchUuid_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent WithStoreSearchUuid (string p0)
        {
            const string __id = "withStoreSearchUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreSearchEvent;";
            // The Java copy of p0 is created before the try so the finally block can always delete
            // it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Calls withStoreSearchUuid on this object with the temporary Java string as its
                // only argument.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreSearchEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the temporary Java string whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
