/*
 * Wraps a Java envelope object that pairs an envelope id with a list of ServerSideEvent values,
 * letting managed code read and write both through JNI. Each property accessor and each With
 * method marshals its argument into a JNI local reference, calls the Java method through the
 * shared _members table, and releases the reference in a finally block. In the other direction,
 * each Get...Handler builds and caches a delegate around a static n_ method. That method looks up
 * the managed wrapper for the Java this pointer and forwards to the matching virtual member, so
 * managed overrides can answer calls made from Java.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Myaccount.Events.Pojos.Collector.Event;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle
{
    [Register("com/talvozo/myaccount/events/pojos/collector/bundle/ServerSideRequestBundleEnvelope", DoNotGenerateAcw = true)]
    public class ServerSideRequestBundleEnvelope : RequestBundleEnvelope
    {
        /// <summary>
        /// One per-type table of JNI class and member lookups; every call below finds its Java
        /// method through it by the "name.signature" strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/bundle/ServerSideRequestBundleEnvelope", typeof(ServerSideRequestBundleEnvelope));

        /// <summary>
        /// Cached callback delegates, one per Java method; each stays null until its Get...Handler
        /// is first called and is reused after that.
        /// </summary>
        static Delegate cb_getEnvelopeId;
        static Delegate cb_setEnvelopeId_Ljava_lang_String_;
        static Delegate cb_getEvents;
        static Delegate cb_setEvents_Ljava_util_List_;
        static Delegate cb_withEnvelopeId_Ljava_lang_String_;
        static Delegate cb_withEvents_Ljava_util_List_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which class is the exact
        /// peer, so calls on an instance of a managed subclass can be dispatched virtually instead
        /// of going straight to this class's Java method.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer says whether this wrapper takes
        /// over the reference or leaves it with the caller.
        /// </summary>
        protected ServerSideRequestBundleEnvelope(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ServerSideRequestBundleEnvelope() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when a handle is already attached, so the wrapper never
            // ends up bound to two Java instances.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than the declared type lets a managed subclass get its own
            // Java counterpart; SetHandle takes over the local reference, and FinishCreateInstance
            // runs the Java constructor only after the handle is in place.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named in the Register attribute on the EnvelopeId getter; the delegate is built on the
        /// first call and the same one is returned afterwards.
        /// </summary>
        static Delegate GetGetEnvelopeIdHandler()
        {
            if (cb_getEnvelopeId == null)
                cb_getEnvelopeId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnvelopeId));
            return cb_getEnvelopeId;
        }

        /// <summary>
        /// Called from Java with a raw this pointer; DoNotTransfer leaves that reference with the
        /// caller, and the returned string is a new local reference handed back to Java.
        /// </summary>
        static IntPtr n_GetEnvelopeId(IntPtr jnienv, IntPtr native__this)
        {
            var envelope = Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(envelope.EnvelopeId);
        }

        static Delegate GetSetEnvelopeId_Ljava_lang_String_Handler()
        {
            if (cb_setEnvelopeId_Ljava_lang_String_ == null)
                cb_setEnvelopeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEnvelopeId_Ljava_lang_String_));
            return cb_setEnvelopeId_Ljava_lang_String_;
        }

        static void n_SetEnvelopeId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var envelope = Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference still belongs to Java, so its text is copied and the
            // reference is not freed.
            string envelopeId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            envelope.EnvelopeId = envelopeId;
        }

        public virtual unsafe string EnvelopeId
        {
            [Register("getEnvelopeId", "()Ljava/lang/String;", "GetGetEnvelopeIdHandler")]
            get
            {
                // The result reference is taken over with TransferLocalRef, so GetString frees it
                // after copying the text.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEnvelopeId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEnvelopeId", "(Ljava/lang/String;)V", "GetSetEnvelopeId_Ljava_lang_String_Handler")]
            set
            {
                // NewString makes a local reference that is deleted in finally even when the Java
                // setter throws, so repeated calls do not leave local references behind.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // One-slot argument array on the stack, matching the single String parameter
                    // in the signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setEnvelopeId.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetEventsHandler()
        {
            if (cb_getEvents == null)
                cb_getEvents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEvents));
            return cb_getEvents;
        }

        static IntPtr n_GetEvents(IntPtr jnienv, IntPtr native__this)
        {
            var envelope = Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list to a Java list local reference that is handed to Java as
            // the return value.
            return JavaList<ServerSideEvent>.ToLocalJniHandle(envelope.Events);
        }

        static Delegate GetSetEvents_Ljava_util_List_Handler()
        {
            if (cb_setEvents_Ljava_util_List_ == null)
                cb_setEvents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEvents_Ljava_util_List_));
            return cb_setEvents_Ljava_util_List_;
        }

        static void n_SetEvents_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var envelope = Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java list without taking ownership; the handle stays with the
            // caller.
            IList<ServerSideEvent> events = JavaList<ServerSideEvent>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            envelope.Events = events;
        }

        public virtual unsafe IList<ServerSideEvent> Events
        {
            [Register("getEvents", "()Ljava/util/List;", "GetGetEventsHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEvents.()Ljava/util/List;", this, null);
                // Wraps the returned Java list and takes over its local reference.
                return JavaList<ServerSideEvent>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEvents", "(Ljava/util/List;)V", "GetSetEvents_Ljava_util_List_Handler")]
            set
            {
                // ToLocalJniHandle yields a Java list reference for the managed list; it is
                // deleted after the call.
                IntPtr native_value = JavaList<ServerSideEvent>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setEvents.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the Java setter has returned, so it
                    // cannot be collected while its Java reference is still in use.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate GetWithEnvelopeId_Ljava_lang_String_Handler()
        {
            if (cb_withEnvelopeId_Ljava_lang_String_ == null)
                cb_withEnvelopeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithEnvelopeId_Ljava_lang_String_));
            return cb_withEnvelopeId_Ljava_lang_String_;
        }

        /// <summary>
        /// Same steps as the setter callbacks, except that the envelope returned by WithEnvelopeId
        /// becomes a new local reference for Java.
        /// </summary>
        static IntPtr n_WithEnvelopeId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var envelope = Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string envelopeId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(envelope.WithEnvelopeId(envelopeId));
        }

        /// <summary>
        /// Calls Java withEnvelopeId and wraps the envelope it returns; whether that is this object
        /// or another one is decided on the Java side.
        /// </summary>
        [Register("withEnvelopeId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/ServerSideRequestBundleEnvelope;", "GetWithEnvelopeId_Ljava_lang_String_Handler")]
        public virtual unsafe ServerSideRequestBundleEnvelope WithEnvelopeId(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("withEnvelopeId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/ServerSideRequestBundleEnvelope;", this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted here.
                return Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetWithEvents_Ljava_util_List_Handler()
        {
            if (cb_withEvents_Ljava_util_List_ == null)
                cb_withEvents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_WithEvents_Ljava_util_List_));
            return cb_withEvents_Ljava_util_List_;
        }

        static IntPtr n_WithEvents_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var envelope = Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<ServerSideEvent> events = JavaList<ServerSideEvent>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(envelope.WithEvents(events));
        }

        /// <summary>
        /// Like WithEnvelopeId, but marshals a list instead of a string and keeps the managed list
        /// alive until the Java call returns.
        /// </summary>
        [Register("withEvents", "(Ljava/util/List;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/ServerSideRequestBundleEnvelope;", "GetWithEvents_Ljava_util_List_Handler")]
        public virtual unsafe ServerSideRequestBundleEnvelope WithEvents(IList<ServerSideEvent> p0)
        {
            IntPtr native_p0 = JavaList<ServerSideEvent>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("withEvents.(Ljava/util/List;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/ServerSideRequestBundleEnvelope;", this, __args);
                return Java.Lang.Object.GetObject<ServerSideRequestBundleEnvelope>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }
    }
}
