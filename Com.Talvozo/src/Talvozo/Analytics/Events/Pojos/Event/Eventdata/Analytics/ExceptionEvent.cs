/*
 * Exposes a Java ExceptionEvent object, derived from the session-aware EventDataWithSession type,
 * to managed code as two string properties, Name and Reason, and two methods, WithName and
 * WithReason, that each take one string and return an ExceptionEvent. Managed calls go out through
 * JNI: each string argument becomes a local reference, the method is found by name and signature
 * in the static _members cache, and the reference is freed in a finally block. For calls from
 * Java, each Register attribute names a handler that lazily builds and caches a delegate, whose n_
 * method finds the managed peer and runs the managed member, so subclass overrides are honored.
 * Members other than the constructors need the object to hold a Java handle first.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='ExceptionEvent']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/ExceptionEvent", DoNotGenerateAcw = true)]
    public class ExceptionEvent : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession
    {
        /// <summary>
        /// JNI class handle of ExceptionEvent itself; `new` hides the base type's class_ref, so
        /// code in this class gets this class and not EventDataWithSession.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this with this class's own cache means getReason and withReason are looked up
        /// on ExceptionEvent, where they are declared, rather than on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime whether the instance is exactly
        /// ExceptionEvent or a managed subclass; for a subclass, inherited calls are made
        /// non-virtually on this Java class so a base call from an override does not recurse into
        /// that override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java ExceptionEvent; it forwards the reference
        /// and the ownership choice to the base wrapper unchanged.
        /// </summary>
        protected ExceptionEvent(nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// One static cache shared by instances and handlers: it keeps the Java class and the
        /// method IDs looked up by the "name.signature" keys.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/ExceptionEvent", typeof (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='ExceptionEvent']/constructor[@name='ExceptionEvent' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ExceptionEvent() : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the base constructor already attached a Java object, for example
            // when Java built the object first and only the managed peer is being made.
            if (Handle != global::System.IntPtr.Zero) return;

            // Starts the Java object for the runtime type, then takes ownership of its local
            // reference, then runs the Java "()V" constructor; the handle is set before the
            // constructor so callbacks into managed overrides find a live object.
            global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Delegate for Java-side getName calls, built once on first request and then reused.
        /// </summary>
        static global::System.Delegate cb_getName;
#pragma warning disable 0169
        static global::System.Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Called from Java: looks up the managed peer without taking the caller's reference, reads
        /// Name through any override, and returns a new Java string reference.
        /// </summary>
        static nint n_GetName(nint jnienv, nint native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
        }
#pragma warning restore 0169

        static global::System.Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setName; the string is copied without taking the caller's
        /// reference, then assigned to the peer's Name.
        /// </summary>
        static void n_SetName_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Name = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='ExceptionEvent']/method[@name='getName' and count(parameter)=0]"
        public virtual unsafe string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                // The "name.signature" key finds the cached method ID; the result's local
                // reference is freed once GetString has copied it.
                const string __id = "getName.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
            set
            {
                // Creates a Java local reference for the new name that this setter owns until the
                // finally block.
                var native_value = global::Android.Runtime.JNIEnv.NewString(value);
                const string __id = "setName.(Ljava/lang/String;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Always frees the argument reference, including when the Java setter throws,
                    // so the local reference table does not grow with each call.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily created delegate for Java calls to getReason, following the same caching pattern
        /// as the Name handlers.
        /// </summary>
        static global::System.Delegate cb_getReason;
#pragma warning disable 0169
        static global::System.Delegate GetGetReasonHandler()
        {
            if (cb_getReason == null)
                cb_getReason = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetReason);
            return cb_getReason;
        }

        /// <summary>
        /// Returns the managed peer's Reason, possibly overridden, to Java as a new string
        /// reference.
        /// </summary>
        static nint n_GetReason(nint jnienv, nint native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reason);
        }
#pragma warning restore 0169

        static global::System.Delegate cb_setReason_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetSetReason_Ljava_lang_String_Handler()
        {
            if (cb_setReason_Ljava_lang_String_ == null)
                cb_setReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetReason_Ljava_lang_String_);
            return cb_setReason_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setReason; the caller keeps ownership of the incoming string
        /// reference.
        /// </summary>
        static void n_SetReason_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the text and leaves freeing the reference to the JNI caller.
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Reason = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='ExceptionEvent']/method[@name='getReason' and count(parameter)=0]"
        public virtual unsafe string Reason
        {
            [global::Android.Runtime.Register("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
            get
            {
                // Method key for getReason; the Java result is copied into a managed string and
                // its local reference is dropped.
                const string __id = "getReason.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setReason", "(Ljava/lang/String;)V", "GetSetReason_Ljava_lang_String_Handler")]
            set
            {
                // Owned local reference for the reason text, passed as the one JNI argument below.
                var native_value = global::Android.Runtime.JNIEnv.NewString(value);
                const string __id = "setReason.(Ljava/lang/String;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the reason string's reference on both the normal and the exception
                    // path.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for Java calls to withName, whose return type here is ExceptionEvent.
        /// </summary>
        static global::System.Delegate cb_withName_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetWithName_Ljava_lang_String_Handler()
        {
            if (cb_withName_Ljava_lang_String_ == null)
                cb_withName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithName_Ljava_lang_String_);
            return cb_withName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for withName: copies the string, calls the managed WithName, and
        /// returns a fresh local reference to the resulting object.
        /// </summary>
        static nint n_WithName_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Because WithName is virtual, a managed subclass's override runs here when Java calls
            // withName.
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent __ret = __this.WithName(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='ExceptionEvent']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("withName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/ExceptionEvent;", "GetWithName_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent WithName(string p0)
        {
            // The return type in the signature is ExceptionEvent; a mismatch with the Java
            // declaration would make the method lookup fail.
            const string __id = "withName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/ExceptionEvent;";
            var native_p0 = JNIEnv.NewString (p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Calls withName, non-virtually when the instance is a managed subclass; the
                // returned object reference is then wrapped, taking ownership of it.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument is freed here; the result's reference now belongs to the
                // wrapper returned from GetObject.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for Java calls to withReason, created on first use and kept for later
        /// registrations.
        /// </summary>
        static global::System.Delegate cb_withReason_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetWithReason_Ljava_lang_String_Handler()
        {
            if (cb_withReason_Ljava_lang_String_ == null)
                cb_withReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithReason_Ljava_lang_String_);
            return cb_withReason_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for withReason, same steps as n_WithName but calling WithReason.
        /// </summary>
        static nint n_WithReason_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent __ret = __this.WithReason(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='ExceptionEvent']/method[@name='withReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("withReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/ExceptionEvent;", "GetWithReason_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent WithReason(string p0)
        {
            // Method key for withReason with one string parameter and an ExceptionEvent result.
            const string __id = "withReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/ExceptionEvent;";
            var native_p0 = JNIEnv.NewString (p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // If the Java method returns the same object it was called on, GetObject hands
                // back the managed peer already registered for it rather than making a second
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.ExceptionEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the reason argument's local reference whether the call returned or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
