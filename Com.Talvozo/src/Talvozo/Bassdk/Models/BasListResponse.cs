/*
 * Lets managed code use a Java object of the registered class through JNI: properties A and B read
 * and write its instance fields "a" and "b" directly, while List and SessionActions call its Java
 * getter and setter methods. The static n_ methods, with their Get…Handler factories, run the
 * other way: Java calls them when a managed subclass overrides List or SessionActions, and they
 * forward to the managed property. Every lookup goes through the shared _members table by
 * "name.signature" strings, so those strings must match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;
using Org.Json;

namespace Com.Talvozo.Bassdk.Models
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated, so the Java class must already
    /// exist under this name at runtime.
    /// </summary>
    [Register("com/talvozo/bassdk/models/BasListResponse", DoNotGenerateAcw = true)]
    public class BasListResponse : Java.Lang.Object
    {
        /// <summary>
        /// Caches the class reference and the field and method IDs that every accessor below
        /// resolves by name and JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/bassdk/models/BasListResponse", typeof(BasListResponse));

        /// <summary>
        /// These delegates are built lazily by their Get…Handler methods, so each marshalling
        /// delegate is created at most once and then reused.
        /// </summary>
        static Delegate cb_getList;
        static Delegate cb_setList_Lorg_json_JSONObject_;
        static Delegate cb_getSessionActions;
        static Delegate cb_setSessionActions_Ljava_util_List_;

        [Register("a")]
        public JSONObject A
        {
            get
            {
                // GetObjectValue yields a fresh local reference, and TransferLocalRef hands
                // ownership of it to GetObject, so no explicit DeleteLocalRef is needed here.
                var __v = _members.InstanceFields.GetObjectValue("a.Lorg/json/JSONObject;", this);
                return GetObject<JSONObject>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The local reference made for value is not consumed by SetValue, so the finally
                // block deletes it; otherwise repeated sets would pile up local references.
                IntPtr __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("a.Lorg/json/JSONObject;", this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        [Register("b")]
        public System.Collections.IList B
        {
            get
            {
                var __v = _members.InstanceFields.GetObjectValue("b.Ljava/util/List;", this);
                // B is typed only as a non-generic IList, so its elements come back as untyped
                // Java-bridged objects.
                return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts any managed IList into a Java list handle, which is released in the
                // finally block after the field is written.
                IntPtr __v = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("b.Ljava/util/List;", this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to bind a managed peer to an existing Java object, and transfer
        /// says whether the peer takes ownership of javaReference.
        /// </summary>
        protected BasListResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BasListResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already bound, for example when Java itself
            // created the object, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that a managed subclass creates its own Java type, and
            // SetHandle runs before FinishCreateInstance so the peer is already registered when
            // the Java constructor runs.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetGetListHandler()
        {
            if (cb_getList == null)
                cb_getList = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetList));
            return cb_getList;
        }

        static IntPtr n_GetList(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI caller and must not be
            // released by the managed wrapper.
            var __this = GetObject<BasListResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference, which the JVM releases when this native callback
            // returns.
            return JNIEnv.ToLocalJniHandle(__this.List);
        }

        static Delegate GetSetList_Lorg_json_JSONObject_Handler()
        {
            if (cb_setList_Lorg_json_JSONObject_ == null)
                cb_setList_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetList_Lorg_json_JSONObject_));
            return cb_setList_Lorg_json_JSONObject_;
        }

        static void n_SetList_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasListResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is only borrowed from the Java caller, so the wrapper must not take
            // ownership of it.
            var p0 = GetObject<JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.List = p0;
        }

        public virtual unsafe JSONObject List
        {
            [Register("getList", "()Lorg/json/JSONObject;", "GetGetListHandler")]
            get
            {
                // Dispatches virtually on the Java side, so a Java subclass override of getList is
                // honoured.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getList.()Lorg/json/JSONObject;", this, null);
                return GetObject<JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setList", "(Lorg/json/JSONObject;)V", "GetSetList_Lorg_json_JSONObject_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The existing handle is passed without creating a new reference, so KeepAlive
                    // in the finally block stops value from being collected before the Java call
                    // finishes.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setList.(Lorg/json/JSONObject;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate GetGetSessionActionsHandler()
        {
            if (cb_getSessionActions == null)
                cb_getSessionActions = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSessionActions));
            return cb_getSessionActions;
        }

        static IntPtr n_GetSessionActions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasListResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a Java list handle, and that local reference goes
            // back to Java as the return value.
            return JavaList<Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle(__this.SessionActions);
        }

        static Delegate GetSetSessionActions_Ljava_util_List_Handler()
        {
            if (cb_setSessionActions_Ljava_util_List_ == null)
                cb_setSessionActions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSessionActions_Ljava_util_List_));
            return cb_setSessionActions_Ljava_util_List_;
        }

        static void n_SetSessionActions_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasListResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java list without owning it, so the caller's reference stays
            // valid.
            var p0 = JavaList<Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SessionActions = p0;
        }

        public virtual unsafe IList<Com.Talvozo.Commonssdk.Sessionaction.SessionAction> SessionActions
        {
            [Register("getSessionActions", "()Ljava/util/List;", "GetGetSessionActionsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getSessionActions.()Ljava/util/List;", this, null);
                // The returned list is a typed wrapper over the Java list, with ownership of the
                // local reference passed to it.
                return JavaList<Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSessionActions", "(Ljava/util/List;)V", "GetSetSessionActions_Ljava_util_List_Handler")]
            set
            {
                // Unlike the List setter, this creates a new local reference for the converted
                // list, so the finally block must delete it as well as keep value alive.
                IntPtr native_value = JavaList<Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSessionActions.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
