/*
 * Exposes a Java EventParameter object to managed code as two string properties, Name and Value,
 * and two methods, WithName and WithValue, that each take one string and return an EventParameter.
 * Each managed call becomes a JNI call: string arguments are turned into Java local references,
 * the Java method is found by name and signature through the shared static _members cache, and the
 * local references are released in a finally block. Calls also run the other way: the Register
 * attributes name handler methods that lazily build and cache delegates, and each n_ method finds
 * the managed peer of the incoming Java object and calls the managed member, so a managed subclass
 * can override the Java methods. An instance needs a valid handle, from the public or the
 * protected constructor, before any member is used.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='EventParameter']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/EventParameter", DoNotGenerateAcw = true)]
    public class EventParameter : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle of the Java EventParameter class, read from the static _members cache;
        /// `new` hides a class_ref of the same name on the base type.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Sends every instance call on this type through this class's own member cache, so method
        /// IDs are resolved against EventParameter and not against the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the runtime compare the instance's real type with
        /// this declared type; when a managed subclass calls an inherited member, the call is made
        /// non-virtually on this Java class, so it cannot loop back into the subclass's own
        /// override.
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
        /// Wraps a Java object that already exists; the runtime uses this constructor when a Java
        /// reference has to be surfaced as an EventParameter, and transfer says whether the wrapper
        /// takes ownership of that reference.
        /// </summary>
        protected EventParameter(nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by all instances and by the static handlers; it caches the JNI class and the
        /// method IDs keyed by the "name.signature" strings used below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/EventParameter", typeof (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='EventParameter']/constructor[@name='EventParameter' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe EventParameter () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java object, as happens when Java itself
            // created the object and the runtime is building its managed peer, a second Java
            // instance must not be made.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object for GetType(), so a managed subclass gets an instance of
            // its own Java class rather than plain EventParameter.
            global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes ownership of the local reference, so the managed object now controls the Java
            // object's lifetime.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor only after the handle is set, because the
            // constructor may call back into overridden managed members that need this.Handle.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls to getName; it stays null until the runtime first asks
        /// for the handler.
        /// </summary>
        static global::System.Delegate cb_getName;
#pragma warning disable 0169
        static global::System.Delegate GetGetNameHandler ()
        {
            // Created on first request and reused afterwards, so registering the native method
            // more than once builds no new delegates.
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Entry point when Java calls getName on an object with a managed peer: it looks up the
        /// peer without taking ownership of the caller's reference, reads Name through any managed
        /// override, and returns a new Java string reference to the caller.
        /// </summary>
        static nint n_GetName (nint jnienv, nint native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
        }
#pragma warning restore 0169

        static global::System.Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetSetName_Ljava_lang_String_Handler ()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setName; the incoming string reference still belongs to the JNI
        /// caller.
        /// </summary>
        static void n_SetName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the text but leaves the caller's reference alone, since JNI
            // frees it when the native call returns.
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Name = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='EventParameter']/method[@name='getName' and count(parameter)=0]"
        public virtual unsafe string Name {
            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                // Key of the form "name.signature"; _members resolves the method ID from it once
                // and reuses it.
                const string __id = "getName.()Ljava/lang/String;";
                // TransferLocalRef makes GetString free the returned local reference after copying
                // the string into a managed one.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
            set {
                // Converts the managed string into a new Java local reference that this setter
                // owns.
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                const string __id = "setName.(Ljava/lang/String;)V";
                try {
                    // One JNI argument slot on the stack, holding the string reference, for the
                    // one-parameter setName signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even if the Java setter throws, so the local reference is always
                    // released and repeated calls do not fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same lazy delegate caching as for getName, here for Java calls to getValue.
        /// </summary>
        static global::System.Delegate cb_getValue;
#pragma warning disable 0169
        static global::System.Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
            return cb_getValue;
        }

        /// <summary>
        /// Mirrors n_GetName for Value: the managed peer's Value, possibly overridden, is returned
        /// to Java as a new string reference.
        /// </summary>
        static nint n_GetValue (nint jnienv, nint native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
        }
#pragma warning restore 0169

        static global::System.Delegate cb_setValue_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetSetValue_Ljava_lang_String_Handler ()
        {
            if (cb_setValue_Ljava_lang_String_ == null)
                cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValue_Ljava_lang_String_);
            return cb_setValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setValue; the string is copied with DoNotTransfer and assigned
        /// to the peer's Value property.
        /// </summary>
        static void n_SetValue_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Value = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='EventParameter']/method[@name='getValue' and count(parameter)=0]"
        public virtual unsafe string Value {
            // Getter for Value, handled the same way as Name: the Java result is copied into a
            // managed string and its local reference is freed.
            [global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()Ljava/lang/String;";
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setValue", "(Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Handler")]
            set {
                // The value becomes a Java local reference owned by this setter and released in
                // the finally below.
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                const string __id = "setValue.(Ljava/lang/String;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleting here keeps the setter balanced even when InvokeVirtualVoidMethod
                    // throws a Java exception as a managed one.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to withName, which take one string and return an object.
        /// </summary>
        static global::System.Delegate cb_withName_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetWithName_Ljava_lang_String_Handler ()
        {
            if (cb_withName_Ljava_lang_String_ == null)
                cb_withName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithName_Ljava_lang_String_);
            return cb_withName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for withName: copies the string, calls the managed WithName, which
        /// a subclass may override, and hands the result back to Java.
        /// </summary>
        static nint n_WithName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter __ret = __this.WithName (p0);
            // Java expects a local reference it may use and free, so a new local handle is made
            // for the returned managed object.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='EventParameter']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/EventParameter;", "GetWithName_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter WithName (string p0)
        {
            // The signature's return type must match the Java method exactly, or the method ID
            // lookup fails.
            const string __id = "withName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/EventParameter;";
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Calls withName on the Java side, using a non-virtual call when this is a managed
                // subclass, as decided by ThresholdType.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject takes ownership of the returned local reference; if the Java method
                // returns the receiver, the object already registered as its peer comes back
                // instead of a new wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees only the argument string; the returned reference was already passed to
                // GetObject.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static global::System.Delegate cb_withValue_Ljava_lang_String_;
#pragma warning disable 0169
        static global::System.Delegate GetWithValue_Ljava_lang_String_Handler ()
        {
            if (cb_withValue_Ljava_lang_String_ == null)
                cb_withValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithValue_Ljava_lang_String_);
            return cb_withValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for withValue, same steps as n_WithName but calling WithValue.
        /// </summary>
        static nint n_WithValue_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter __ret = __this.WithValue (p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='EventParameter']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withValue", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/EventParameter;", "GetWithValue_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter WithValue (string p0)
        {
            // Method key for withValue, whose return type in the signature is EventParameter.
            const string __id = "withValue.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/EventParameter;";
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result comes back as an EventParameter wrapper that owns the returned local
                // reference, the same way as in WithName.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
