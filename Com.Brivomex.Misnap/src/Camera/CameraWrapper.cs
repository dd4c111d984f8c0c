/*
 * Exposes a Java camera class to managed code and lets managed subclasses override its methods.
 * Each bound member comes in three parts. A public virtual member calls the Java method through
 * the shared _members table, using a "name.signature" key. A static n_ method is what Java invokes
 * when a managed subclass overrides that member. A Get...Handler method, named in the Register
 * attribute, builds and caches the delegate for that n_ method. Objects cross the boundary as JNI
 * handles, while byte arrays are copied across and copied back after each call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brivomex.Misnap.Camera
{
    /// <summary>
    /// The Java class already exists, so DoNotGenerateAcw stops the build from emitting a Java
    /// wrapper for this type. The JNI class name given here is what _members and every __id key
    /// below resolve against.
    /// </summary>
    [global::Android.Runtime.Register("com/brivomex/misnap/camera/CameraWrapper", DoNotGenerateAcw = true)]
    public class CameraWrapper : global::Java.Lang.Object, global::Android.Hardware.Camera.IAutoFocusCallback, global::Android.Hardware.Camera.IPictureCallback, global::Android.Hardware.Camera.IPreviewCallback, global::Com.Brivomex.Misnap.Camera.IFrameGenerator
    {
        /// <summary>
        /// Per-class cache of the JNI class reference and of method IDs, filled on first use of
        /// each __id key and shared by every instance. Passing this type lets the invoke calls tell
        /// an exact CameraWrapper from a managed subclass.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/camera/CameraWrapper", typeof(global::Com.Brivomex.Misnap.Camera.CameraWrapper));

        /// <summary>
        /// Raw JNI handle of the Java class. The new modifier hides the base class's member of the
        /// same name, so code that names this class gets this class's handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the static table ties every instance, including subclasses that do not
        /// override this property, to this class's method lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this marks the point in the type hierarchy where calls
        /// switch from virtual to non-virtual Java dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java object. The transfer argument tells
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected CameraWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for n_GetCameraRequirements. It stays null until Java first asks for it.
        /// </summary>
        static Delegate? cb_getCameraRequirements;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on CameraRequirements, so the runtime calls it when a
        /// managed subclass overrides that getter. CreateDelegate wraps the static method so that a
        /// managed exception is reported to the Java side instead of crossing the native frame
        /// unhandled. Two threads racing here can each build a delegate, and either one wraps the
        /// same static method.
        /// </summary>
        static Delegate GetGetCameraRequirementsHandler()
        {
            if (cb_getCameraRequirements == null)
                cb_getCameraRequirements = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCameraRequirements);
            return cb_getCameraRequirements;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed object for the Java this without taking its
        /// reference and reads the possibly overridden property. It then returns a fresh local
        /// reference that Java owns; a null result becomes a null handle.
        /// </summary>
        static IntPtr n_GetCameraRequirements(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.CameraRequirements);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns null when the Java method returns null.
        /// </summary>
        public virtual unsafe global::Com.Brivomex.Misnap.Camera.ICameraRequirements? CameraRequirements
        {
            [Register("getCameraRequirements", "()Lcom/brivomex/misnap/camera/ICameraRequirements;", "GetGetCameraRequirementsHandler")]
            get
            {
                // The key is the method name plus its JNI signature. _members resolves the method
                // ID once per key and reuses it on later calls.
                const string __id = "getCameraRequirements.()Lcom/brivomex/misnap/camera/ICameraRequirements;";
                // When this is exactly CameraWrapper, the call dispatches virtually. For a managed
                // subclass, this class's Java method is called non-virtually, so an override that
                // calls base does not loop back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes GetObject take over the local reference returned by the
                // call and release it, so no JNI local reference is left behind.
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getCurrentOpenedCameraId;
#pragma warning disable 0169
        static Delegate GetGetCurrentOpenedCameraIdHandler()
        {
            if (cb_getCurrentOpenedCameraId == null)
                cb_getCurrentOpenedCameraId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentOpenedCameraId);
            return cb_getCurrentOpenedCameraId;
        }

        /// <summary>
        /// An int crosses JNI by value, so unlike the object getters nothing needs wrapping on the
        /// way back.
        /// </summary>
        static int n_GetCurrentOpenedCameraId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CurrentOpenedCameraId;
        }
#pragma warning restore 0169

        public virtual unsafe int CurrentOpenedCameraId
        {
            [Register("getCurrentOpenedCameraId", "()I", "GetGetCurrentOpenedCameraIdHandler")]
            get
            {
                const string __id = "getCurrentOpenedCameraId.()I";
                // Like the other getters, this goes to Java on every read; nothing is cached on
                // the managed side.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate? cb_isReady;
#pragma warning disable 0169
        static Delegate GetIsReadyHandler()
        {
            if (cb_isReady == null)
                cb_isReady = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsReady);
            return cb_isReady;
        }

        /// <summary>
        /// Hands the managed, possibly overridden value back to Java as a JNI boolean.
        /// </summary>
        static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsReady;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsReady
        {
            [Register("isReady", "()Z", "GetIsReadyHandler")]
            get
            {
                const string __id = "isReady.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_getParameters;
#pragma warning disable 0169
        static Delegate GetGetParametersHandler()
        {
            if (cb_getParameters == null)
                cb_getParameters = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetParameters);
            return cb_getParameters;
        }

        /// <summary>
        /// Wraps the parameters object in a new local reference for Java, or returns a null handle
        /// when the property is null.
        /// </summary>
        static IntPtr n_GetParameters(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Parameters);
        }
#pragma warning restore 0169

        static Delegate? cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
#pragma warning disable 0169
        static Delegate GetSetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_Handler()
        {
            if (cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ == null)
                cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_);
            return cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
        }

        /// <summary>
        /// Java owns native_p0, so the parameters object is wrapped with DoNotTransfer. A null Java
        /// argument arrives as a null managed value; the ! only silences the nullable warning.
        /// </summary>
        static void n_SetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper? p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Parameters = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Get and set each go to their own Java method. The setter passes a null value as a null
        /// handle.
        /// </summary>
        public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper? Parameters
        {
            [Register("getParameters", "()Lcom/brivomex/misnap/camera/CameraParametersWrapper;", "GetGetParametersHandler")]
            get
            {
                const string __id = "getParameters.()Lcom/brivomex/misnap/camera/CameraParametersWrapper;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setParameters", "(Lcom/brivomex/misnap/camera/CameraParametersWrapper;)V", "GetSetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_Handler")]
            set
            {
                const string __id = "setParameters.(Lcom/brivomex/misnap/camera/CameraParametersWrapper;)V";
                try {
                    // A single argument slot on the stack. It holds only a raw handle, so value
                    // must stay reachable until the call returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                } finally {
                    // Keeps value alive until the Java call has finished, so the collector cannot
                    // finalize it and release the handle passed above while Java still uses it.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
#pragma warning disable 0169
        static Delegate GetAutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_Handler()
        {
            if (cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ == null)
                cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_);
            return cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
        }

        /// <summary>
        /// Lets Java callers reach a managed override of AutoFocus. The callback is wrapped from
        /// its handle without taking ownership.
        /// </summary>
        static void n_AutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AutoFocus(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// p0 is passed by handle, and a null p0 is passed as a null handle.
        /// </summary>
        [Register("autoFocus", "(Lcom/brivomex/misnap/camera/AutoFocusCallback;)V", "GetAutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_Handler")]
        public virtual unsafe void AutoFocus(global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback? p0)
        {
            const string __id = "autoFocus.(Lcom/brivomex/misnap/camera/AutoFocusCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Keeps the callback wrapper reachable for the duration of the Java call only.
                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_cancelAutoFocus;
#pragma warning disable 0169
        static Delegate GetCancelAutoFocusHandler()
        {
            if (cb_cancelAutoFocus == null)
                cb_cancelAutoFocus = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelAutoFocus);
            return cb_cancelAutoFocus;
        }

        /// <summary>
        /// Forwards the Java call to the managed, possibly overridden CancelAutoFocus.
        /// </summary>
        static void n_CancelAutoFocus(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CancelAutoFocus();
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes no arguments, so no argument block or KeepAlive is needed.
        /// </summary>
        [Register("cancelAutoFocus", "()V", "GetCancelAutoFocusHandler")]
        public virtual unsafe void CancelAutoFocus()
        {
            const string __id = "cancelAutoFocus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_onAutoFocus_ZLandroid_hardware_Camera_;
#pragma warning disable 0169
        static Delegate GetOnAutoFocus_ZLandroid_hardware_Camera_Handler()
        {
            if (cb_onAutoFocus_ZLandroid_hardware_Camera_ == null)
                cb_onAutoFocus_ZLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr>)n_OnAutoFocus_ZLandroid_hardware_Camera_);
            return cb_onAutoFocus_ZLandroid_hardware_Camera_;
        }

        /// <summary>
        /// p0 is a JNI boolean passed through by value. p1 is the Android camera, wrapped without
        /// taking Java's reference.
        /// </summary>
        static void n_OnAutoFocus_ZLandroid_hardware_Camera_(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Hardware.Camera? p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAutoFocus(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Implements Android.Hardware.Camera.IAutoFocusCallback. Calling it from managed code runs
        /// the Java onAutoFocus of this object.
        /// </summary>
        [Register("onAutoFocus", "(ZLandroid/hardware/Camera;)V", "GetOnAutoFocus_ZLandroid_hardware_Camera_Handler")]
        public virtual unsafe void OnAutoFocus(bool p0, global::Android.Hardware.Camera? p1)
        {
            const string __id = "onAutoFocus.(ZLandroid/hardware/Camera;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Only p1 needs to stay alive; p0 is a plain bool already copied into the argument
                // block.
                GC.KeepAlive(p1);
            }
        }

        static Delegate? cb_onPictureTaken_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
        static Delegate GetOnPictureTaken_arrayBLandroid_hardware_Camera_Handler()
        {
            if (cb_onPictureTaken_arrayBLandroid_hardware_Camera_ == null)
                cb_onPictureTaken_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPictureTaken_arrayBLandroid_hardware_Camera_);
            return cb_onPictureTaken_arrayBLandroid_hardware_Camera_;
        }

        /// <summary>
        /// The picture bytes are copied from the Java array into a new managed array, so the
        /// override works on a copy. After the override returns, the copy is written back into the
        /// Java array, so any changes it made are seen by the Java caller. A null Java array gives
        /// a null p0 and skips the write-back.
        /// </summary>
        static void n_OnPictureTaken_arrayBLandroid_hardware_Camera_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] p0 = (byte[]) JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::Android.Hardware.Camera? p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPictureTaken(p0, p1);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Implements Android.Hardware.Camera.IPictureCallback by forwarding the bytes and camera
        /// to the Java onPictureTaken.
        /// </summary>
        [Register("onPictureTaken", "([BLandroid/hardware/Camera;)V", "GetOnPictureTaken_arrayBLandroid_hardware_Camera_Handler")]
        public virtual unsafe void OnPictureTaken(byte[]? p0, global::Android.Hardware.Camera? p1)
        {
            const string __id = "onPictureTaken.([BLandroid/hardware/Camera;)V";
            // Copies p0 into a new Java array and returns a local reference to it; a null p0
            // yields a null handle.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_p0);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                if (p0 != null) {
                    // Copies back any changes the Java method made to its array, then deletes the
                    // local reference. With p0 null there is no array to copy or delete. For
                    // example, a 1,024-byte array is copied to Java before the call, and all 1,024
                    // bytes are copied back after it.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate? cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
        static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler()
        {
            if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
                cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPreviewFrame_arrayBLandroid_hardware_Camera_);
            return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
        }

        /// <summary>
        /// Same copy-in and copy-back handling as n_OnPictureTaken. Each call allocates a managed
        /// array the size of the incoming frame.
        /// </summary>
        static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] p0 = (byte[]) JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            global::Android.Hardware.Camera? p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPreviewFrame(p0, p1);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Implements Android.Hardware.Camera.IPreviewCallback. Each call copies the frame buffer
        /// twice, once into a Java array and once back.
        /// </summary>
        [Register("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
        public virtual unsafe void OnPreviewFrame(byte[]? p0, global::Android.Hardware.Camera? p1)
        {
            const string __id = "onPreviewFrame.([BLandroid/hardware/Camera;)V";
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_p0);
                __args [1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                if (p0 != null) {
                    // The write-back happens in finally, so changes made by Java reach p0 even if
                    // the Java method throws, and the local reference is always freed.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate? cb_openCameraInstance;
#pragma warning disable 0169
        static Delegate GetOpenCameraInstanceHandler()
        {
            if (cb_openCameraInstance == null)
                cb_openCameraInstance = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OpenCameraInstance);
            return cb_openCameraInstance;
        }

        /// <summary>
        /// Forwards the Java call to the managed, possibly overridden OpenCameraInstance.
        /// </summary>
        static void n_OpenCameraInstance(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OpenCameraInstance();
        }
#pragma warning restore 0169

        /// <summary>
        /// Only forwards to Java. A Java exception thrown by the method comes back as a managed
        /// exception from this call.
        /// </summary>
        [Register("openCameraInstance", "()V", "GetOpenCameraInstanceHandler")]
        public virtual unsafe void OpenCameraInstance()
        {
            const string __id = "openCameraInstance.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_release;
#pragma warning disable 0169
        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Release);
            return cb_release;
        }

        /// <summary>
        /// Forwards the Java call to the managed, possibly overridden Release.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Release();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java only. The managed peer and its handle stay as they are until disposed
        /// or collected.
        /// </summary>
        [Register("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release()
        {
            const string __id = "release.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_setDisplayOrientation_I;
#pragma warning disable 0169
        static Delegate GetSetDisplayOrientation_IHandler()
        {
            if (cb_setDisplayOrientation_I == null)
                cb_setDisplayOrientation_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDisplayOrientation_I);
            return cb_setDisplayOrientation_I;
        }

        /// <summary>
        /// The orientation int arrives by value from Java and is passed on unchanged.
        /// </summary>
        static void n_SetDisplayOrientation_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDisplayOrientation(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The int goes to Java unchanged; no range check is made here.
        /// </summary>
        [Register("setDisplayOrientation", "(I)V", "GetSetDisplayOrientation_IHandler")]
        public virtual unsafe void SetDisplayOrientation(int p0)
        {
            const string __id = "setDisplayOrientation.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
#pragma warning disable 0169
        static Delegate GetSetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_Handler()
        {
            if (cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ == null)
                cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_);
            return cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
        }

        /// <summary>
        /// The callback handle is wrapped with DoNotTransfer, so Java keeps ownership of its
        /// reference.
        /// </summary>
        static void n_SetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Brivomex.Misnap.Camera.IPreviewCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPreviewCallback>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetPreviewCallback(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// p0 is the package's own PreviewCallback interface, not the Android one this class
        /// implements through OnPreviewFrame. A null p0 is passed as a null handle.
        /// </summary>
        [Register("setPreviewCallback", "(Lcom/brivomex/misnap/camera/PreviewCallback;)V", "GetSetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_Handler")]
        public virtual unsafe void SetPreviewCallback(global::Com.Brivomex.Misnap.Camera.IPreviewCallback? p0)
        {
            const string __id = "setPreviewCallback.(Lcom/brivomex/misnap/camera/PreviewCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
        static Delegate GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler()
        {
            if (cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ == null)
                cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPreviewDisplay_Landroid_view_SurfaceHolder_);
            return cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
        }

        /// <summary>
        /// The surface holder is wrapped from its handle without taking Java's reference.
        /// </summary>
        static void n_SetPreviewDisplay_Landroid_view_SurfaceHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.ISurfaceHolder? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetPreviewDisplay(p0);
        }
#pragma warning restore 0169

        [Register("setPreviewDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler")]
        public virtual unsafe void SetPreviewDisplay(global::Android.Views.ISurfaceHolder? p0)
        {
            const string __id = "setPreviewDisplay.(Landroid/view/SurfaceHolder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null handling as the other setters, written with the null-conditional
                // operator: a null holder becomes IntPtr.Zero.
                __args [0] = new JniArgumentValue(((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_startPreview;
#pragma warning disable 0169
        static Delegate GetStartPreviewHandler()
        {
            if (cb_startPreview == null)
                cb_startPreview = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartPreview);
            return cb_startPreview;
        }

        /// <summary>
        /// Forwards the Java call to the managed, possibly overridden StartPreview.
        /// </summary>
        static void n_StartPreview(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartPreview();
        }
#pragma warning restore 0169

        /// <summary>
        /// No arguments and no result; the Java method does all the work.
        /// </summary>
        [Register("startPreview", "()V", "GetStartPreviewHandler")]
        public virtual unsafe void StartPreview()
        {
            const string __id = "startPreview.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_stopPreview;
#pragma warning disable 0169
        static Delegate GetStopPreviewHandler()
        {
            if (cb_stopPreview == null)
                cb_stopPreview = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopPreview);
            return cb_stopPreview;
        }

        /// <summary>
        /// Forwards the Java call to the managed, possibly overridden StopPreview.
        /// </summary>
        static void n_StopPreview(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StopPreview();
        }
#pragma warning restore 0169

        /// <summary>
        /// Like StartPreview, this only forwards to Java, and any Java exception is raised here as
        /// a managed one.
        /// </summary>
        [Register("stopPreview", "()V", "GetStopPreviewHandler")]
        public virtual unsafe void StopPreview()
        {
            const string __id = "stopPreview.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
#pragma warning disable 0169
        static Delegate GetTakePicture_Lcom_brivomex_misnap_camera_PictureCallback_Handler()
        {
            if (cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ == null)
                cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TakePicture_Lcom_brivomex_misnap_camera_PictureCallback_);
            return cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
        }

        /// <summary>
        /// The picture callback handle is wrapped without taking ownership before being passed to
        /// the managed override.
        /// </summary>
        static void n_TakePicture_Lcom_brivomex_misnap_camera_PictureCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Brivomex.Misnap.Camera.IPictureCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPictureCallback>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.TakePicture(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes the package's own PictureCallback, not the Android IPictureCallback that this
        /// class implements through OnPictureTaken. A null p0 is passed as a null handle.
        /// </summary>
        [Register("takePicture", "(Lcom/brivomex/misnap/camera/PictureCallback;)V", "GetTakePicture_Lcom_brivomex_misnap_camera_PictureCallback_Handler")]
        public virtual unsafe void TakePicture(global::Com.Brivomex.Misnap.Camera.IPictureCallback? p0)
        {
            const string __id = "takePicture.(Lcom/brivomex/misnap/camera/PictureCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                GC.KeepAlive(p0);
            }
        }
    }
}
