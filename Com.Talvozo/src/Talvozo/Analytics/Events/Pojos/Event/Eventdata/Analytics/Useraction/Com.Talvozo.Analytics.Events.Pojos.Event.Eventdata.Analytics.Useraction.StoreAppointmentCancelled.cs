/*
 * Exposes a Java analytics event object, a subclass of AnalyticsEventWithPage, to .NET code
 * through JNI. It has eight nullable properties (six strings, one java.lang.Boolean and one
 * StoreIdentity) and a fluent with-method for each. Managed accessors and with-methods look up a
 * Java method by its name-and-signature id in the shared static _members table and invoke it on
 * this instance's Java handle. In the other direction, the static n_ callbacks, built lazily by
 * the Get...Handler methods, let Java calls on a managed subclass reach the managed members. The
 * setters and with-methods delete each Java string they create in a finally block, and guard each
 * object argument with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled", DoNotGenerateAcw = true)]
    public partial class StoreAppointmentCancelled : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage
    {
        /// <summary>
        /// _members pairs the JNI class name with typeof(StoreAppointmentCancelled). Every
        /// constructor, accessor and with-method below resolves its Java method through it, using
        /// ids such as "getLeadId.()Ljava/lang/String;". Because the field is static, all instances
        /// share this one lookup table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled", typeof(StoreAppointmentCancelled));

        /// <summary>
        /// The new modifier hides the base class's class_ref. Code that asks this type for its Java
        /// class therefore gets this class and not AnalyticsEventWithPage.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // The handle is read through _members on each access. It therefore names the same
                // Java class that the method lookups in this file resolve against.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the static table makes the interop runtime use this class's lookups for
        /// instances of this type, instead of the table the base class would report.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class handle and managed type for this
        /// level of the hierarchy. The interop runtime compares them with an instance's actual
        /// type, so both must name this class and not its base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is the typeof(StoreAppointmentCancelled) passed to _members above.
            // It is never the runtime type of a subclass instance.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, such as one
        /// returned by a with-method and passed through GetObject. transfer says whether the
        /// wrapper takes over the given JNI reference (TransferLocalRef) or leaves it with the
        /// caller (DoNotTransfer).
        /// </summary>
        protected StoreAppointmentCancelled (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/constructor[@name='StoreAppointmentCancelled' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe StoreAppointmentCancelled () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the handle at zero. If a handle is already set when this body
            // runs, the Java object was created first and this wrapper is only being attached to
            // it, so creating a second Java object here would orphan one of them.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // "()V" is the JNI signature of the Java constructor that takes no arguments. The same
            // id goes to both the start and finish calls so that they refer to one constructor.
            const string __id = "()V";
            // GetType() is passed instead of typeof(StoreAppointmentCancelled), so a managed
            // subclass is created as its own Java class and not as this one. __p holds the Java
            // object's local reference.
            var __p = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef hands the local reference in __p to this wrapper, which keeps its
            // own lasting reference from then on. The code therefore must not delete __p.
            SetHandle (__p.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishing only after SetHandle means FinishCreateInstance receives a wrapper that
            // already holds its Java reference, which it needs as the target of the construction
            // step.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Cache for the delegate that GetGetCancellationFailReasonHandler builds. It starts null,
        /// is filled on the first request, and is reused from then on.
        /// </summary>
        static Delegate cb_getCancellationFailReason;
#pragma warning disable 0169
        /// <summary>
        /// Nothing in this file calls this method directly. The Register attribute on the
        /// CancellationFailReason getter names it as the connector, and the runtime finds it by
        /// that name when it registers a managed type that overrides the getter with Java.
        /// </summary>
        static Delegate GetGetCancellationFailReasonHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetCancellationFailReason so that a .NET
            // exception thrown inside it is passed to Java instead of escaping across the native
            // boundary. The _JniMarshal_PP_L shape takes the env and this pointers and returns a
            // reference.
            if (cb_getCancellationFailReason == null)
                cb_getCancellationFailReason = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCancellationFailReason));
            return cb_getCancellationFailReason;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Runs when Java calls getCancellationFailReason on an object whose managed peer derives
        /// from this type. It finds that peer without taking over the borrowed this reference
        /// (DoNotTransfer), then reads the managed property, so any override in the subclass is
        /// used.
        /// </summary>
        static IntPtr n_GetCancellationFailReason (IntPtr jnienv, IntPtr native__this)
        {
            // The ! asserts that a peer is found. NewString gives the Java caller a new local
            // reference to a copy of the string, or a zero handle for a null string, and the JNI
            // frame releases it once the native call returns.
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancellationFailReason);
        }
#pragma warning restore java-interop

        /// <summary>
        /// Cache for the setter callback delegate. It is filled lazily by the handler method below,
        /// in the same way as the getter cache above.
        /// </summary>
        static Delegate cb_setCancellationFailReason_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the CancellationFailReason setter names this method as its
        /// connector. It is reached only by that name, never by a direct call in this file.
        /// </summary>
        static Delegate GetSetCancellationFailReason_Ljava_lang_String_Handler ()
        {
            // _JniMarshal_PPL_V takes env, this and one reference argument and returns void, which
            // matches a Java setter that takes one String.
            if (cb_setCancellationFailReason_Ljava_lang_String_ == null)
                cb_setCancellationFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCancellationFailReason_Ljava_lang_String_));
            return cb_setCancellationFailReason_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Entry point for Java calls to setCancellationFailReason on a managed subclass. The
        /// managed peer is looked up without taking over the this reference, because that reference
        /// belongs to the JNI caller.
        /// </summary>
        static void n_SetCancellationFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The incoming string also belongs to the Java caller, so GetString copies it with
            // DoNotTransfer and leaves its deletion to JNI. A zero handle (Java null) becomes a
            // null p0.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override receive the value
            // Java passed in.
            __this.CancellationFailReason = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Reads and writes the value through getCancellationFailReason and
        /// setCancellationFailReason. No managed copy is kept, so every read asks the Java object,
        /// and null in either direction means a Java null string.
        /// </summary>
        public virtual unsafe string? CancellationFailReason {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getCancellationFailReason' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCancellationFailReason", "()Ljava/lang/String;", "GetGetCancellationFailReasonHandler")]
            get {
                // The id joins the Java method name to its JNI signature. _members resolves this
                // text against this Java class, so it must match the Java method exactly or the
                // lookup fails when the accessor first runs.
                const string __id = "getCancellationFailReason.()Ljava/lang/String;";
                // A null argument pointer means the method takes no arguments. __rm is a local
                // reference to whatever the Java getter returned.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetString delete the local reference after copying the
                // characters, so repeated reads do not pile up references. For example, Java
                // returning "no-show" gives the .NET string "no-show", and Java returning null
                // gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setCancellationFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCancellationFailReason", "(Ljava/lang/String;)V", "GetSetCancellationFailReason_Ljava_lang_String_Handler")]
            set {
                // Id for the one-argument setter. "(Ljava/lang/String;)V" means it takes a String
                // and returns nothing.
                const string __id = "setCancellationFailReason.(Ljava/lang/String;)V";
                // NewString copies value into a new Java string and returns a local reference to
                // it, which this method now owns and must delete.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // stackalloc puts the single JniArgumentValue on the stack. It needs no
                    // freeing, is valid only during this call, and requires the accessor to be
                    // unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // The call is dispatched as a Java virtual call, so an override of
                    // setCancellationFailReason in a Java subclass runs in place of the base
                    // method.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleting in finally releases the Java string even if the call throws. JNI
                    // local reference capacity is limited, so references left behind by repeated
                    // sets could run out.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Lazily filled cache for the getCancellationReason callback. It works in the same way as
        /// the CancellationFailReason cache.
        /// </summary>
        static Delegate cb_getCancellationReason;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on CancellationReason's getter. It builds the
        /// wrapped delegate once and then returns the cached one.
        /// </summary>
        static Delegate GetGetCancellationReasonHandler ()
        {
            if (cb_getCancellationReason == null)
                cb_getCancellationReason = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCancellationReason));
            return cb_getCancellationReason;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Java calling getCancellationReason on a managed subclass arrives here. The borrowed this
        /// reference stays with the caller, and the result goes back to Java as a new local string
        /// reference.
        /// </summary>
        static IntPtr n_GetCancellationReason (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancellationReason);
        }
#pragma warning restore java-interop

        static Delegate cb_setCancellationReason_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CancellationReason setter callback, reached through the name in that
        /// setter's Register attribute.
        /// </summary>
        static Delegate GetSetCancellationReason_Ljava_lang_String_Handler ()
        {
            if (cb_setCancellationReason_Ljava_lang_String_ == null)
                cb_setCancellationReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCancellationReason_Ljava_lang_String_));
            return cb_setCancellationReason_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setCancellationReason on a managed subclass. It forwards the
        /// value into the managed property.
        /// </summary>
        static void n_SetCancellationReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The string is copied without taking ownership of native_p0, which JNI frees when
            // this callback returns.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CancellationReason = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Mirrors CancellationFailReason for the Java getCancellationReason and
        /// setCancellationReason pair. Nothing is cached in .NET, so a read after a set returns
        /// whatever the Java setter stored.
        /// </summary>
        public virtual unsafe string? CancellationReason {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getCancellationReason' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCancellationReason", "()Ljava/lang/String;", "GetGetCancellationReasonHandler")]
            get {
                // The name and signature must stay in step with the Java getter, because the
                // lookup is done by this exact text.
                const string __id = "getCancellationReason.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to GetString, which copies it and deletes
                // it. A Java null comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setCancellationReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCancellationReason", "(Ljava/lang/String;)V", "GetSetCancellationReason_Ljava_lang_String_Handler")]
            set {
                const string __id = "setCancellationReason.(Ljava/lang/String;)V";
                // The new Java copy of value is owned here until the finally block deletes it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The finally block frees the Java string on both the normal and the exception
                    // path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the getCancellationSuccess callback delegate. Its return type is a
        /// java.lang.Boolean object, not a string.
        /// </summary>
        static Delegate cb_getCancellationSuccess;
#pragma warning disable 0169
        /// <summary>
        /// Connector for CancellationSuccess's getter. It uses the same reference-returning
        /// delegate shape as the string getters, because a Boolean object travels as a reference.
        /// </summary>
        static Delegate GetGetCancellationSuccessHandler ()
        {
            if (cb_getCancellationSuccess == null)
                cb_getCancellationSuccess = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCancellationSuccess));
            return cb_getCancellationSuccess;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to getCancellationSuccess on a managed subclass. It finds the
        /// managed peer and reads its property.
        /// </summary>
        static IntPtr n_GetCancellationSuccess (IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives Java a new local reference to the Boolean's Java object, or a
            // zero handle when the managed value is null. Java therefore sees null, not false,
            // when nothing is set.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancellationSuccess);
        }
#pragma warning restore java-interop

        static Delegate cb_setCancellationSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CancellationSuccess setter callback. It takes one object reference and
        /// returns nothing.
        /// </summary>
        static Delegate GetSetCancellationSuccess_Ljava_lang_Boolean_Handler ()
        {
            if (cb_setCancellationSuccess_Ljava_lang_Boolean_ == null)
                cb_setCancellationSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCancellationSuccess_Ljava_lang_Boolean_));
            return cb_setCancellationSuccess_Ljava_lang_Boolean_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setCancellationSuccess on a managed subclass. It wraps the
        /// incoming Boolean and assigns it to the property.
        /// </summary>
        static void n_SetCancellationSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject with DoNotTransfer wraps the caller's Boolean without taking over its
            // reference. A zero handle gives a null p0, so the null state reaches the managed
            // property unchanged.
            global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CancellationSuccess = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Typed as java.lang.Boolean instead of bool, so the value has three states: true, false
        /// and null. Reading code needs a null check before it unboxes the value.
        /// </summary>
        public virtual unsafe global::Java.Lang.Boolean? CancellationSuccess {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getCancellationSuccess' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCancellationSuccess", "()Ljava/lang/Boolean;", "GetGetCancellationSuccessHandler")]
            get {
                // The signature ends in Ljava/lang/Boolean;, which is the boxed object type, so
                // the getter returns a reference and not a primitive.
                const string __id = "getCancellationSuccess.()Ljava/lang/Boolean;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetObject takes over the returned local reference and gives back a
                // Java.Lang.Boolean wrapper. It returns null when the Java getter returns null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setCancellationSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
            [global::Android.Runtime.Register ("setCancellationSuccess", "(Ljava/lang/Boolean;)V", "GetSetCancellationSuccess_Ljava_lang_Boolean_Handler")]
            set {
                const string __id = "setCancellationSuccess.(Ljava/lang/Boolean;)V";
                // The try exists only for its finally. Unlike the string setters, no new reference
                // is created here, so there is nothing to delete, only a wrapper to keep alive.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
                    // the wrapper's existing handle is passed as it is, so no new reference is
                    // created.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // GC.KeepAlive keeps value reachable until the Java call returns. __args holds
                    // only its raw handle, which the garbage collector does not track, so without
                    // this the wrapper could be collected and its reference released during the
                    // call.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cache for the getLeadId callback delegate, built on its first request.
        /// </summary>
        static Delegate cb_getLeadId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by LeadId's getter Register attribute. It creates the delegate lazily,
        /// as the other getter connectors do.
        /// </summary>
        static Delegate GetGetLeadIdHandler ()
        {
            if (cb_getLeadId == null)
                cb_getLeadId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLeadId));
            return cb_getLeadId;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Reads LeadId from the managed peer that Java's this reference maps to, and returns it as
        /// a new Java string, or as a zero handle for null.
        /// </summary>
        static IntPtr n_GetLeadId (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LeadId);
        }
#pragma warning restore java-interop

        static Delegate cb_setLeadId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the LeadId setter callback, reached through the name in that setter's
        /// Register attribute.
        /// </summary>
        static Delegate GetSetLeadId_Ljava_lang_String_Handler ()
        {
            if (cb_setLeadId_Ljava_lang_String_ == null)
                cb_setLeadId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLeadId_Ljava_lang_String_));
            return cb_setLeadId_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setLeadId on a managed subclass. It copies the borrowed
        /// string and assigns it through the virtual property.
        /// </summary>
        static void n_SetLeadId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LeadId = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Reads and writes the Java object's lead id through getLeadId and setLeadId. The value is
        /// passed through as text, and nothing in this file checks it.
        /// </summary>
        public virtual unsafe string? LeadId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getLeadId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getLeadId", "()Ljava/lang/String;", "GetGetLeadIdHandler")]
            get {
                // The getter id must match the Java method name and signature exactly, because
                // _members resolves it by that text.
                const string __id = "getLeadId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the result and deletes the returned local reference, giving
                // null when Java returns null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setLeadId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setLeadId", "(Ljava/lang/String;)V", "GetSetLeadId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setLeadId.(Ljava/lang/String;)V";
                // A null value yields a zero handle here, which the setter passes on to Java as
                // null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The finally block releases the local string reference whether or not
                    // setLeadId throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the getReasonForVisit callback delegate, filled on first use.
        /// </summary>
        static Delegate cb_getReasonForVisit;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by ReasonForVisit's getter Register attribute. It returns the same
        /// delegate once it has been built.
        /// </summary>
        static Delegate GetGetReasonForVisitHandler ()
        {
            if (cb_getReasonForVisit == null)
                cb_getReasonForVisit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReasonForVisit));
            return cb_getReasonForVisit;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Java calling getReasonForVisit on a managed subclass ends up here. The property read
        /// goes through any managed override, and the string goes back as a local reference.
        /// </summary>
        static IntPtr n_GetReasonForVisit (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReasonForVisit);
        }
#pragma warning restore java-interop

        static Delegate cb_setReasonForVisit_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the ReasonForVisit setter callback. It uses the same one-argument void
        /// shape as the other setters.
        /// </summary>
        static Delegate GetSetReasonForVisit_Ljava_lang_String_Handler ()
        {
            if (cb_setReasonForVisit_Ljava_lang_String_ == null)
                cb_setReasonForVisit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetReasonForVisit_Ljava_lang_String_));
            return cb_setReasonForVisit_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setReasonForVisit on a managed subclass. The copied string,
        /// or null, is assigned through the property.
        /// </summary>
        static void n_SetReasonForVisit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReasonForVisit = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Maps to getReasonForVisit and setReasonForVisit on the Java object, with the same null
        /// handling and reference cleanup as the other string properties.
        /// </summary>
        public virtual unsafe string? ReasonForVisit {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getReasonForVisit' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getReasonForVisit", "()Ljava/lang/String;", "GetGetReasonForVisitHandler")]
            get {
                // This is the Java name and signature that _members resolves. Changing either here
                // without the Java side breaks the lookup.
                const string __id = "getReasonForVisit.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java result into a .NET string and deletes the local reference it was
                // handed.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setReasonForVisit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setReasonForVisit", "(Ljava/lang/String;)V", "GetSetReasonForVisit_Ljava_lang_String_Handler")]
            set {
                const string __id = "setReasonForVisit.(Ljava/lang/String;)V";
                // Converts value to a Java string. This method owns that reference until the
                // finally block runs.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the Java string even when setReasonForVisit throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the getStoreApptDatetime callback delegate.
        /// </summary>
        static Delegate cb_getStoreApptDatetime;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by StoreApptDatetime's getter Register attribute. It builds its wrapped
        /// delegate once.
        /// </summary>
        static Delegate GetGetStoreApptDatetimeHandler ()
        {
            if (cb_getStoreApptDatetime == null)
                cb_getStoreApptDatetime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStoreApptDatetime));
            return cb_getStoreApptDatetime;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to getStoreApptDatetime on a managed subclass. It returns the
        /// managed value as a new local Java string.
        /// </summary>
        static IntPtr n_GetStoreApptDatetime (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StoreApptDatetime);
        }
#pragma warning restore java-interop

        static Delegate cb_setStoreApptDatetime_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the StoreApptDatetime setter callback, found through the name in the
        /// setter's Register attribute.
        /// </summary>
        static Delegate GetSetStoreApptDatetime_Ljava_lang_String_Handler ()
        {
            if (cb_setStoreApptDatetime_Ljava_lang_String_ == null)
                cb_setStoreApptDatetime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStoreApptDatetime_Ljava_lang_String_));
            return cb_setStoreApptDatetime_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setStoreApptDatetime on a managed subclass. It copies the
        /// borrowed string and stores it through the property.
        /// </summary>
        static void n_SetStoreApptDatetime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StoreApptDatetime = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// The value is a plain string in both directions. Nothing here parses or converts it as a
        /// date, so the text Java returns comes back with its format unchanged.
        /// </summary>
        public virtual unsafe string? StoreApptDatetime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getStoreApptDatetime' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getStoreApptDatetime", "()Ljava/lang/String;", "GetGetStoreApptDatetimeHandler")]
            get {
                // Getter id for the date-time text. Its signature returns a String, not a date
                // type.
                const string __id = "getStoreApptDatetime.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the characters and deletes the local reference. A Java null
                // gives a null string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setStoreApptDatetime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setStoreApptDatetime", "(Ljava/lang/String;)V", "GetSetStoreApptDatetime_Ljava_lang_String_Handler")]
            set {
                const string __id = "setStoreApptDatetime.(Ljava/lang/String;)V";
                // The caller's text is copied into a Java string as given, with no date formatting
                // applied.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the Java copy of the date-time text after the setter call, or after it
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the getStoreApptTransId callback delegate.
        /// </summary>
        static Delegate cb_getStoreApptTransId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by StoreApptTransId's getter Register attribute. It creates the delegate
        /// lazily.
        /// </summary>
        static Delegate GetGetStoreApptTransIdHandler ()
        {
            if (cb_getStoreApptTransId == null)
                cb_getStoreApptTransId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStoreApptTransId));
            return cb_getStoreApptTransId;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to getStoreApptTransId on a managed subclass. It reads the
        /// managed property and returns a new Java string.
        /// </summary>
        static IntPtr n_GetStoreApptTransId (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StoreApptTransId);
        }
#pragma warning restore java-interop

        static Delegate cb_setStoreApptTransId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the StoreApptTransId setter callback, reached by the name in that setter's
        /// Register attribute.
        /// </summary>
        static Delegate GetSetStoreApptTransId_Ljava_lang_String_Handler ()
        {
            if (cb_setStoreApptTransId_Ljava_lang_String_ == null)
                cb_setStoreApptTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStoreApptTransId_Ljava_lang_String_));
            return cb_setStoreApptTransId_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setStoreApptTransId on a managed subclass. The borrowed
        /// string is copied and assigned through the property.
        /// </summary>
        static void n_SetStoreApptTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StoreApptTransId = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Maps to getStoreApptTransId and setStoreApptTransId. The id is handled as plain text
        /// with Java null mapped to null, and nothing validates it here.
        /// </summary>
        public virtual unsafe string? StoreApptTransId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getStoreApptTransId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getStoreApptTransId", "()Ljava/lang/String;", "GetGetStoreApptTransIdHandler")]
            get {
                const string __id = "getStoreApptTransId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the returned Java string and releases its local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setStoreApptTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setStoreApptTransId", "(Ljava/lang/String;)V", "GetSetStoreApptTransId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setStoreApptTransId.(Ljava/lang/String;)V";
                // Creates the Java string argument, which the finally block deletes.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleting here keeps repeated assignments from piling up local references on
                    // the calling thread.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cache for the getStoreIdentity callback delegate. It returns an object reference and not
        /// a string.
        /// </summary>
        static Delegate cb_getStoreIdentity;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by StoreIdentity's getter Register attribute. It uses the
        /// reference-returning delegate shape.
        /// </summary>
        static Delegate GetGetStoreIdentityHandler ()
        {
            if (cb_getStoreIdentity == null)
                cb_getStoreIdentity = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStoreIdentity));
            return cb_getStoreIdentity;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to getStoreIdentity on a managed subclass. ToLocalJniHandle
        /// gives Java a new local reference to the object, or a zero handle when it is null.
        /// </summary>
        static IntPtr n_GetStoreIdentity (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StoreIdentity);
        }
#pragma warning restore java-interop

        static Delegate cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the StoreIdentity setter callback. The long name carries the full JNI type
        /// of its parameter, so overloads taking other types cannot clash with it.
        /// </summary>
        static Delegate GetSetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler ()
        {
            if (cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ == null)
                cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_));
            return cb_setStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to setStoreIdentity on a managed subclass. It wraps the incoming
        /// object and assigns it.
        /// </summary>
        static void n_SetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer keeps the caller's reference with JNI. GetObject returns a
            // StoreIdentity wrapper for it, or null for a zero handle.
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StoreIdentity = p0;
        }
#pragma warning restore java-interop

        /// <summary>
        /// Holds a StoreIdentity object instead of text. Reads return a wrapper around whatever
        /// Java's getStoreIdentity gives back, and writes pass the object's handle to
        /// setStoreIdentity.
        /// </summary>
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity? StoreIdentity {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='getStoreIdentity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getStoreIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetGetStoreIdentityHandler")]
            get {
                // The signature names the fully qualified Java class of StoreIdentity in slash
                // form, so the lookup fails if that Java class is moved or renamed.
                const string __id = "getStoreIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetObject takes over the returned local reference and gives a StoreIdentity
                // wrapper, or null when the Java getter returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='setStoreIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.StoreIdentity']]"
            [global::Android.Runtime.Register ("setStoreIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)V", "GetSetStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler")]
            set {
                const string __id = "setStoreIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null StoreIdentity becomes IntPtr.Zero, which means Java null. Otherwise
                    // the wrapper's own handle is passed, so no reference is created and none
                    // needs deleting.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive until the Java call has used its raw handle, because
                    // __args holds only that handle and the garbage collector does not track it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cache for the withCancellationFailReason callback delegate. Its shape takes one
        /// reference and returns one.
        /// </summary>
        static Delegate cb_withCancellationFailReason_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithCancellationFailReason's Register attribute. It wraps
        /// n_WithCancellationFailReason_Ljava_lang_String_ so exceptions are passed to Java.
        /// </summary>
        static Delegate GetWithCancellationFailReason_Ljava_lang_String_Handler ()
        {
            if (cb_withCancellationFailReason_Ljava_lang_String_ == null)
                cb_withCancellationFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithCancellationFailReason_Ljava_lang_String_));
            return cb_withCancellationFailReason_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withCancellationFailReason on a managed subclass. It copies
        /// the borrowed string and calls the managed method, which may be overridden.
        /// </summary>
        static IntPtr n_WithCancellationFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithCancellationFailReason (p0);
            // The managed result goes back as a new local reference, so a null result reaches Java
            // as null.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withCancellationFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withCancellationFailReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithCancellationFailReason_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithCancellationFailReason (string? p0)
        {
            // Calls Java's withCancellationFailReason and wraps what it returns. The code does not
            // assume the result is this same instance, so chained calls should use the returned
            // value.
            const string __id = "withCancellationFailReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            // Creates the Java string argument, which this method owns until the finally block
            // runs.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The return type is nullable, so a chain such as
                // WithCancellationFailReason("x")?.WithLeadId("y") needs null-conditional access.
                // A Java null return gives null here.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the string argument after the call, including when the call or the
                // wrapping throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cache for the withCancellationReason callback delegate.
        /// </summary>
        static Delegate cb_withCancellationReason_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithCancellationReason's Register attribute. It builds its wrapped
        /// delegate on the first request.
        /// </summary>
        static Delegate GetWithCancellationReason_Ljava_lang_String_Handler ()
        {
            if (cb_withCancellationReason_Ljava_lang_String_ == null)
                cb_withCancellationReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithCancellationReason_Ljava_lang_String_));
            return cb_withCancellationReason_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withCancellationReason on a managed subclass. It forwards the
        /// copied string to the managed method and returns the result as a local reference.
        /// </summary>
        static IntPtr n_WithCancellationReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithCancellationReason (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withCancellationReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withCancellationReason", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithCancellationReason_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithCancellationReason (string? p0)
        {
            // Calls Java's withCancellationReason and returns its result as a wrapper. That
            // wrapper can be null, and the code does not check whether it is this object.
            const string __id = "withCancellationReason.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java method both receives the string and returns an object, so __rm is a
                // local reference that the next line takes over.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the Java string argument whatever the outcome of the call.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cache for the withCancellationSuccess callback delegate, which takes and returns object
        /// references.
        /// </summary>
        static Delegate cb_withCancellationSuccess_Ljava_lang_Boolean_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithCancellationSuccess's Register attribute. It creates the delegate
        /// lazily.
        /// </summary>
        static Delegate GetWithCancellationSuccess_Ljava_lang_Boolean_Handler ()
        {
            if (cb_withCancellationSuccess_Ljava_lang_Boolean_ == null)
                cb_withCancellationSuccess_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithCancellationSuccess_Ljava_lang_Boolean_));
            return cb_withCancellationSuccess_Ljava_lang_Boolean_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withCancellationSuccess on a managed subclass. It wraps the
        /// borrowed Boolean, null included, and calls the managed method.
        /// </summary>
        static IntPtr n_WithCancellationSuccess_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithCancellationSuccess (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withCancellationSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
        [global::Android.Runtime.Register ("withCancellationSuccess", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithCancellationSuccess_Ljava_lang_Boolean_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithCancellationSuccess (global::Java.Lang.Boolean? p0)
        {
            // Calls Java's withCancellationSuccess with a nullable Boolean. Passing null sends
            // Java null, which differs from passing Boolean.False.
            const string __id = "withCancellationSuccess.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The wrapper's existing handle is passed, or IntPtr.Zero for null. No new
                // reference is created, so there is nothing to delete.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 reachable until Java has finished with its raw handle, in the same way
                // as the CancellationSuccess setter.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cache for the withLeadId callback delegate.
        /// </summary>
        static Delegate cb_withLeadId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithLeadId's Register attribute. It returns the cached delegate once
        /// that has been built.
        /// </summary>
        static Delegate GetWithLeadId_Ljava_lang_String_Handler ()
        {
            if (cb_withLeadId_Ljava_lang_String_ == null)
                cb_withLeadId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithLeadId_Ljava_lang_String_));
            return cb_withLeadId_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withLeadId on a managed subclass. It copies the string, calls
        /// the managed method, and hands the result back as a local reference.
        /// </summary>
        static IntPtr n_WithLeadId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithLeadId (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withLeadId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withLeadId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithLeadId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithLeadId (string? p0)
        {
            // Calls Java's withLeadId and wraps its return value, which may be null or may be a
            // different object from this one.
            const string __id = "withLeadId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the Java copy of the lead id after the call.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cache for the withReasonForVisit callback delegate.
        /// </summary>
        static Delegate cb_withReasonForVisit_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithReasonForVisit's Register attribute. It builds the delegate on
        /// first use.
        /// </summary>
        static Delegate GetWithReasonForVisit_Ljava_lang_String_Handler ()
        {
            if (cb_withReasonForVisit_Ljava_lang_String_ == null)
                cb_withReasonForVisit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithReasonForVisit_Ljava_lang_String_));
            return cb_withReasonForVisit_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withReasonForVisit on a managed subclass. It passes the
        /// copied string to the managed method and returns its result to Java.
        /// </summary>
        static IntPtr n_WithReasonForVisit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithReasonForVisit (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withReasonForVisit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withReasonForVisit", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithReasonForVisit_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithReasonForVisit (string? p0)
        {
            // Calls Java's withReasonForVisit with the text and wraps the returned object, or
            // returns null.
            const string __id = "withReasonForVisit.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the Java string argument, including when the call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cache for the withStoreApptDatetime callback delegate.
        /// </summary>
        static Delegate cb_withStoreApptDatetime_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithStoreApptDatetime's Register attribute. It creates the delegate
        /// lazily.
        /// </summary>
        static Delegate GetWithStoreApptDatetime_Ljava_lang_String_Handler ()
        {
            if (cb_withStoreApptDatetime_Ljava_lang_String_ == null)
                cb_withStoreApptDatetime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithStoreApptDatetime_Ljava_lang_String_));
            return cb_withStoreApptDatetime_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withStoreApptDatetime on a managed subclass. The borrowed
        /// string is copied and not owned here.
        /// </summary>
        static IntPtr n_WithStoreApptDatetime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithStoreApptDatetime (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withStoreApptDatetime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withStoreApptDatetime", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithStoreApptDatetime_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithStoreApptDatetime (string? p0)
        {
            // Calls Java's withStoreApptDatetime with the date-time text unchanged. No date
            // conversion happens on this side.
            const string __id = "withStoreApptDatetime.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the Java string created for the argument.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cache for the withStoreApptTransId callback delegate.
        /// </summary>
        static Delegate cb_withStoreApptTransId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithStoreApptTransId's Register attribute. It builds the wrapped
        /// delegate once.
        /// </summary>
        static Delegate GetWithStoreApptTransId_Ljava_lang_String_Handler ()
        {
            if (cb_withStoreApptTransId_Ljava_lang_String_ == null)
                cb_withStoreApptTransId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithStoreApptTransId_Ljava_lang_String_));
            return cb_withStoreApptTransId_Ljava_lang_String_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withStoreApptTransId on a managed subclass. It forwards the
        /// copied string and returns the result as a local reference.
        /// </summary>
        static IntPtr n_WithStoreApptTransId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithStoreApptTransId (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withStoreApptTransId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("withStoreApptTransId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithStoreApptTransId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithStoreApptTransId (string? p0)
        {
            // Calls Java's withStoreApptTransId and wraps its returned object, which may be null.
            const string __id = "withStoreApptTransId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the Java string argument whether or not the call succeeds.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cache for the withStoreIdentity callback delegate. Its long name carries the parameter's
        /// JNI type.
        /// </summary>
        static Delegate cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by WithStoreIdentity's Register attribute. It creates the delegate on
        /// the first request.
        /// </summary>
        static Delegate GetWithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler ()
        {
            if (cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ == null)
                cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_));
            return cb_withStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_;
        }
#pragma warning restore 0169

#pragma warning disable java-interop
        /// <summary>
        /// Callback for Java calls to withStoreIdentity on a managed subclass. It wraps the
        /// borrowed StoreIdentity, or null, and calls the managed method.
        /// </summary>
        static IntPtr n_WithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled __ret = __this.WithStoreIdentity (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore java-interop

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StoreAppointmentCancelled']/method[@name='withStoreIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.StoreIdentity']]"
        [global::Android.Runtime.Register ("withStoreIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;", "GetWithStoreIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_StoreIdentity_Handler")]
        public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled? WithStoreIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity? p0)
        {
            // Calls Java's withStoreIdentity with the object's handle and wraps the returned event
            // object, which may be null.
            const string __id = "withStoreIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StoreAppointmentCancelled;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the StoreIdentity wrapper's own handle, or IntPtr.Zero for null, so no
                // reference is created that would need deleting.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StoreAppointmentCancelled> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0 alive until Java has used its raw handle, because the argument array
                // holds only that handle and not the wrapper.
                GC.KeepAlive (p0);
            }
        }

    }
}
