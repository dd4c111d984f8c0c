/*
 * Exposes the Java class com/brivomex/misnap/camera/FrameLoader to managed code as a peer type,
 * and lets managed subclasses override its Java methods. The methods and properties forward to the
 * Java member with the matching JNI name and signature through the shared _members table.
 * Arguments are packed into stack-allocated JniArgumentValue slots, and returned references are
 * wrapped with GetObject. For each overridable Java method, a static handler getter builds and
 * caches a delegate to an n_ method, which the runtime binds as the native implementation so Java
 * calls reach managed overrides. The protected M-prefixed properties read or write the Java
 * instance fields on every access and keep no managed copy.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Brivomex.Misnap.Camera
{
    /// <summary>
    /// Maps the type onto the existing Java class. DoNotGenerateAcw tells the Android build tooling
    /// not to emit a Java callable wrapper for this type, because the Java class itself already
    /// serves as the peer.
    /// </summary>
    [global::Android.Runtime.Register("com/brivomex/misnap/camera/FrameLoader", DoNotGenerateAcw = true)]
    public class FrameLoader : global::Java.Lang.Object, global::Com.Brivomex.Misnap.Camera.IFrameGenerator
    {
        /// <summary>
        /// Shared per-type table that resolves and caches the Java class, method IDs and field IDs
        /// by their "name.signature" strings. Every call and field access in this class goes
        /// through it, and the runtime type is passed so it can tell subclasses from this type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/camera/FrameLoader", typeof(FrameLoader));

        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs the class reference itself rather
        /// than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            // Borrowed from _members, so callers must not delete it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object machinery use this class's member table instead of the
        /// base one, so lookups resolve against FrameLoader's Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // The same static instance is returned for every FrameLoader, including managed
            // subclasses.
            get { return _members; }
        }

        /// <summary>
        /// Java class the runtime treats as the boundary for this binding when it decides how a
        /// call should be dispatched for instances of derived managed types.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Same handle as class_ref, read from the shared member table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. A runtime type that differs from this one signals
        /// a managed subclass whose overrides must be reachable from Java.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // This is the type passed to XAPeerMembers when _members was built, namely FrameLoader
            // itself.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example one returned
        /// from a Java method. The transfer flag decides whether this wrapper takes over the given
        /// reference or makes its own.
        /// </summary>
        protected FrameLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/constructor[@name='FrameLoader' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;IIZI)V", "")]
        public unsafe FrameLoader(global::Android.Content.Context p0, string p1, int p2, int p3, bool p4, int p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature taking a Context, a String, two ints, a boolean and an
            // int. It must match the Java constructor exactly, or the lookup in _members fails at
            // run time.
            const string __id = "(Landroid/content/Context;Ljava/lang/String;IIZI)V";

            // A non-zero handle means the Java object was already created, for instance when Java
            // constructed it and the runtime is activating the managed peer. Returning here avoids
            // creating a second Java instance.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Copies the managed string into a new Java string as a local reference. A null p1
            // gives a zero handle, which Java sees as null.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // The try block guarantees that the temporary Java string is released and p0 stays
            // reachable even if creation throws.
            try
            {
                // Six slots, one per constructor parameter in declaration order. The memory is on
                // the stack and goes away when the constructor returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // A null Context is passed to Java as null. Otherwise its existing handle is
                // borrowed, not duplicated.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // The primitive arguments are passed by value. p4 becomes a JNI boolean, and p2,
                // p3 and p5 become JNI ints.
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                __args[4] = new JniArgumentValue(p4);
                __args[5] = new JniArgumentValue(p5);
                // Creates the Java object for the actual runtime type. When a managed subclass is
                // being built, the Java class for that subclass is used, so the subclass's
                // overrides are wired to this instance.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                // Takes over the returned local reference, so this object owns the Java instance
                // from here on. The handle is set before FinishCreateInstance so that, where the
                // constructor runs in that step, callbacks into overridden n_ methods can already
                // find this peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same arguments. The order is
                // StartCreateInstance, then SetHandle, then FinishCreateInstance, and it must not
                // be reordered.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // The local string reference is only needed during the constructor call. Deleting
                // it keeps local references from piling up. Java holds its own reference if it
                // kept the string.
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the Context wrapper alive until the JNI call has finished, so its handle
                // cannot be released while Java is still using it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for the getCameraRequirements callback. It is built on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate cb_getCameraRequirements;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third Register argument on the CameraRequirements getter. The runtime calls
        /// it when it registers native methods for a managed subclass that overrides the property.
        /// </summary>
        static Delegate GetGetCameraRequirementsHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetCameraRequirements with the runtime's
            // handling for managed exceptions that are thrown during a call coming from Java.
            if (cb_getCameraRequirements is null)
                cb_getCameraRequirements = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCameraRequirements);
            return cb_getCameraRequirements;
        }

        /// <summary>
        /// Entry point Java reaches when an overridden getCameraRequirements is called. jnienv is
        /// the JNI environment and native__this is the Java instance.
        /// </summary>
        static IntPtr n_GetCameraRequirements(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java this. DoNotTransfer is used because the
            // reference belongs to the JNI call frame and must not be deleted by the wrapper.
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual property so any override runs. The result is turned into a new
            // local reference that Java takes as the return value; a null result becomes Java
            // null.
            return JNIEnv.ToLocalJniHandle(__this.CameraRequirements);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so managed subclasses can replace getCameraRequirements. Through the handler
        /// above, Java callers also see the override.
        /// </summary>
        public virtual unsafe global::Com.Brivomex.Misnap.Camera.ICameraRequirements CameraRequirements
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='getCameraRequirements' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCameraRequirements", "()Lcom/brivomex/misnap/camera/ICameraRequirements;", "GetGetCameraRequirementsHandler")]
            get
            {
                // The "name.signature" key that _members uses to look up and cache the jmethodID.
                // A typo here would only show up as a failure at run time.
                const string __id = "getCameraRequirements.()Lcom/brivomex/misnap/camera/ICameraRequirements;";
                // No arguments, so null is passed in place of an argument array. InvokeVirtual
                // dispatches according to this instance's runtime type.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // manages its lifetime. A null Java result gives a null managed value.
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.ICameraRequirements>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getCurrentOpenedCameraId.
        /// </summary>
        static Delegate cb_getCurrentOpenedCameraId;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the Register attribute on the CurrentOpenedCameraId
        /// getter.
        /// </summary>
        static Delegate GetGetCurrentOpenedCameraIdHandler()
        {
            if (cb_getCurrentOpenedCameraId is null)
                cb_getCurrentOpenedCameraId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentOpenedCameraId);
            return cb_getCurrentOpenedCameraId;
        }

        /// <summary>
        /// Java-to-managed entry for getCurrentOpenedCameraId. Because it returns a JNI int, no
        /// reference conversion is needed.
        /// </summary>
        static int n_GetCurrentOpenedCameraId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int from the possibly overridden property goes straight back to Java.
            return __this.CurrentOpenedCameraId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java int from getCurrentOpenedCameraId unchanged. This binding does no range
        /// checking.
        /// </summary>
        public virtual unsafe int CurrentOpenedCameraId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='getCurrentOpenedCameraId' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCurrentOpenedCameraId", "()I", "GetGetCurrentOpenedCameraIdHandler")]
            get
            {
                const string __id = "getCurrentOpenedCameraId.()I";
                // The primitive call returns the value directly, with no handle to wrap or free.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for isReady.
        /// </summary>
        static Delegate cb_isReady;
#pragma warning disable 0169
        static Delegate GetIsReadyHandler()
        {
            if (cb_isReady is null)
                cb_isReady = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsReady);
            return cb_isReady;
        }

        /// <summary>
        /// Java-to-managed entry for isReady. The bool is marshalled as a JNI boolean in both
        /// directions.
        /// </summary>
        static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReady;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only view of Java isReady(). The value is fetched from Java on every access and
        /// never cached here.
        /// </summary>
        public virtual unsafe bool IsReady
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='isReady' and count(parameter)=0]"
            [global::Android.Runtime.Register("isReady", "()Z", "GetIsReadyHandler")]
            get
            {
                const string __id = "isReady.()Z";
                // Boolean variant of the virtual call, with no arguments.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for getParameters. It is paired with the setParameters delegate
        /// below, and both belong to the Parameters property.
        /// </summary>
        static Delegate cb_getParameters;
#pragma warning disable 0169
        static Delegate GetGetParametersHandler()
        {
            if (cb_getParameters is null)
                cb_getParameters = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetParameters);
            return cb_getParameters;
        }

        /// <summary>
        /// Java-to-managed entry for getParameters. It reads the possibly overridden managed getter
        /// and returns a new local reference.
        /// </summary>
        static IntPtr n_GetParameters(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for setParameters, keyed by the JNI parameter type so it is
        /// distinct from getParameters.
        /// </summary>
        static Delegate cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
#pragma warning disable 0169
        static Delegate GetSetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_Handler()
        {
            if (cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ is null)
                cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_);
            return cb_setParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_;
        }

        /// <summary>
        /// Java-to-managed entry for setParameters. native_p0 is the argument Java passed.
        /// </summary>
        static void n_SetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java argument without taking ownership. A null argument from Java gives
            // null here.
            global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter, so a managed override receives the value.
            __this.Parameters = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// One property backed by two Java methods: get calls getParameters and set calls
        /// setParameters. Each carries its own Register attribute and handler name.
        /// </summary>
        public virtual unsafe global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper Parameters
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='getParameters' and count(parameter)=0]"
            [global::Android.Runtime.Register("getParameters", "()Lcom/brivomex/misnap/camera/CameraParametersWrapper;", "GetGetParametersHandler")]
            get
            {
                const string __id = "getParameters.()Lcom/brivomex/misnap/camera/CameraParametersWrapper;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is owned by the new wrapper; a Java null gives
                // null.
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.CameraParametersWrapper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='setParameters' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.camera.CameraParametersWrapper']]"
            [global::Android.Runtime.Register("setParameters", "(Lcom/brivomex/misnap/camera/CameraParametersWrapper;)V", "GetSetParameters_Lcom_brivomex_misnap_camera_CameraParametersWrapper_Handler")]
            set
            {
                const string __id = "setParameters.(Lcom/brivomex/misnap/camera/CameraParametersWrapper;)V";
                try
                {
                    // A single slot holds the object reference being passed.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null is sent to Java as null. A non-null value lends its existing handle for
                    // the duration of the call.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    // Java receives the reference. Any reference Java stores is its own,
                    // independent of this wrapper.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Prevents the value's wrapper from being collected, and its handle released,
                    // before the call returns.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached callback delegate for autoFocus.
        /// </summary>
        static Delegate cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
#pragma warning disable 0169
        static Delegate GetAutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_Handler()
        {
            if (cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ is null)
                cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_);
            return cb_autoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_;
        }

        /// <summary>
        /// Java-to-managed entry for autoFocus with an AutoFocusCallback argument.
        /// </summary>
        static void n_AutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // For an interface type, GetObject returns either the existing managed peer or a
            // wrapper that forwards calls to the Java object.
            global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual AutoFocus so a subclass override receives the callback.
            __this.AutoFocus(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='autoFocus' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.camera.AutoFocusCallback']]"
        [global::Android.Runtime.Register("autoFocus", "(Lcom/brivomex/misnap/camera/AutoFocusCallback;)V", "GetAutoFocus_Lcom_brivomex_misnap_camera_AutoFocusCallback_Handler")]
        public unsafe virtual void AutoFocus(global::Com.Brivomex.Misnap.Camera.IAutoFocusCallback p0)
        {
            // The JNI signature uses the Java type AutoFocusCallback, while the managed parameter
            // is the interface IAutoFocusCallback.
            const string __id = "autoFocus.(Lcom/brivomex/misnap/camera/AutoFocusCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast requires any non-null callback to also derive from Java.Lang.Object.
                // Any other implementation of the interface fails with InvalidCastException before
                // the JNI call is made.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the callback wrapper alive across the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback delegate for cancelAutoFocus.
        /// </summary>
        static Delegate cb_cancelAutoFocus;
#pragma warning disable 0169
        static Delegate GetCancelAutoFocusHandler()
        {
            if (cb_cancelAutoFocus is null)
                cb_cancelAutoFocus = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CancelAutoFocus);
            return cb_cancelAutoFocus;
        }

        /// <summary>
        /// Java-to-managed entry for cancelAutoFocus. It takes no arguments beyond the Java
        /// instance.
        /// </summary>
        static void n_CancelAutoFocus(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelAutoFocus();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='cancelAutoFocus' and count(parameter)=0]"
        [global::Android.Runtime.Register("cancelAutoFocus", "()V", "GetCancelAutoFocusHandler")]
        public unsafe virtual void CancelAutoFocus()
        {
            // Void, parameterless call. Nothing has to be marshalled or released.
            const string __id = "cancelAutoFocus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for initYuvBitmapFile, keyed by its byte-array-and-two-ints
        /// signature.
        /// </summary>
        static Delegate cb_initYuvBitmapFile_arrayBII;
#pragma warning disable 0169
        static Delegate GetInitYuvBitmapFile_arrayBIIHandler()
        {
            if (cb_initYuvBitmapFile_arrayBII is null)
                cb_initYuvBitmapFile_arrayBII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_InitYuvBitmapFile_arrayBII);
            return cb_initYuvBitmapFile_arrayBII;
        }

        /// <summary>
        /// Java-to-managed entry for initYuvBitmapFile. The byte array arrives as a JNI handle and
        /// the two ints arrive by value.
        /// </summary>
        static void n_InitYuvBitmapFile_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java array into a new managed byte[]. Changes made by the managed method
            // are therefore not visible to Java until they are copied back.
            byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.InitYuvBitmapFile(p0, p1, p2);
            // Writes the managed array back into the Java array so the Java caller sees any bytes
            // the override changed. A null array skips this step.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='initYuvBitmapFile' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("initYuvBitmapFile", "([BII)V", "GetInitYuvBitmapFile_arrayBIIHandler")]
        protected unsafe virtual void InitYuvBitmapFile(byte[] p0, int p1, int p2)
        {
            // Protected, so only subclasses call it or override it. The signature is a byte array
            // followed by two ints.
            const string __id = "initYuvBitmapFile.([BII)V";
            // Creates a Java array holding a copy of p0. A large array is copied in both
            // directions: a 1,000,000-byte array is copied into Java here and back again in the
            // finally block.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                // The Java method works on the copy, not on p0's memory.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // A null p0 produced no Java array, so there is nothing to copy back or delete.
                if (p0 != null)
                {
                    // Copies any changes the Java side made back into p0, so callers observe
                    // in-place edits as if the array were shared.
                    JNIEnv.CopyArray(native_p0, p0);
                    // Frees the temporary Java array once its contents are back in p0.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps p0 reachable until all copying has finished.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback delegate for loadImageAndSetInternalVariables.
        /// </summary>
        static Delegate cb_loadImageAndSetInternalVariables;
#pragma warning disable 0169
        static Delegate GetLoadImageAndSetInternalVariablesHandler()
        {
            if (cb_loadImageAndSetInternalVariables is null)
                cb_loadImageAndSetInternalVariables = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_LoadImageAndSetInternalVariables);
            return cb_loadImageAndSetInternalVariables;
        }

        /// <summary>
        /// Java-to-managed entry for loadImageAndSetInternalVariables. It returns the override's
        /// bool to Java.
        /// </summary>
        static bool n_LoadImageAndSetInternalVariables(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LoadImageAndSetInternalVariables();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='loadImageAndSetInternalVariables' and count(parameter)=0]"
        [global::Android.Runtime.Register("loadImageAndSetInternalVariables", "()Z", "GetLoadImageAndSetInternalVariablesHandler")]
        protected unsafe virtual bool LoadImageAndSetInternalVariables()
        {
            const string __id = "loadImageAndSetInternalVariables.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for openCameraInstance.
        /// </summary>
        static Delegate cb_openCameraInstance;
#pragma warning disable 0169
        static Delegate GetOpenCameraInstanceHandler()
        {
            if (cb_openCameraInstance is null)
                cb_openCameraInstance = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OpenCameraInstance);
            return cb_openCameraInstance;
        }

        /// <summary>
        /// Java-to-managed entry for openCameraInstance.
        /// </summary>
        static void n_OpenCameraInstance(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OpenCameraInstance();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='openCameraInstance' and count(parameter)=0]"
        [global::Android.Runtime.Register("openCameraInstance", "()V", "GetOpenCameraInstanceHandler")]
        public unsafe virtual void OpenCameraInstance()
        {
            const string __id = "openCameraInstance.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for release.
        /// </summary>
        static Delegate cb_release;
#pragma warning disable 0169
        static Delegate GetReleaseHandler()
        {
            if (cb_release is null)
                cb_release = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Release);
            return cb_release;
        }

        /// <summary>
        /// Java-to-managed entry for release.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='release' and count(parameter)=0]"
        [global::Android.Runtime.Register("release", "()V", "GetReleaseHandler")]
        public unsafe virtual void Release()
        {
            const string __id = "release.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for setDisplayOrientation.
        /// </summary>
        static Delegate cb_setDisplayOrientation_I;
#pragma warning disable 0169
        static Delegate GetSetDisplayOrientation_IHandler()
        {
            if (cb_setDisplayOrientation_I is null)
                cb_setDisplayOrientation_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDisplayOrientation_I);
            return cb_setDisplayOrientation_I;
        }

        /// <summary>
        /// Java-to-managed entry for setDisplayOrientation. The int arrives and is forwarded by
        /// value.
        /// </summary>
        static void n_SetDisplayOrientation_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayOrientation(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='setDisplayOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setDisplayOrientation", "(I)V", "GetSetDisplayOrientation_IHandler")]
        public unsafe virtual void SetDisplayOrientation(int p0)
        {
            const string __id = "setDisplayOrientation.(I)V";
            // No try/finally is needed here because the only argument is a primitive, with no
            // reference to free or keep alive.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // p0 is passed to Java unchanged. Any validation of the value happens on the Java
            // side.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached callback delegate for setPreviewCallback.
        /// </summary>
        static Delegate cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
#pragma warning disable 0169
        static Delegate GetSetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_Handler()
        {
            if (cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ is null)
                cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_);
            return cb_setPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_;
        }

        /// <summary>
        /// Java-to-managed entry for setPreviewCallback.
        /// </summary>
        static void n_SetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java callback as IPreviewCallback without taking its reference. A Java
            // null gives null.
            global::Com.Brivomex.Misnap.Camera.IPreviewCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPreviewCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPreviewCallback(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='setPreviewCallback' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.camera.PreviewCallback']]"
        [global::Android.Runtime.Register("setPreviewCallback", "(Lcom/brivomex/misnap/camera/PreviewCallback;)V", "GetSetPreviewCallback_Lcom_brivomex_misnap_camera_PreviewCallback_Handler")]
        public unsafe virtual void SetPreviewCallback(global::Com.Brivomex.Misnap.Camera.IPreviewCallback p0)
        {
            const string __id = "setPreviewCallback.(Lcom/brivomex/misnap/camera/PreviewCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Passes the callback reference to Java. Passing null forwards null.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback delegate for setPreviewDisplay.
        /// </summary>
        static Delegate cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
        static Delegate GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler()
        {
            if (cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ is null)
                cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPreviewDisplay_Landroid_view_SurfaceHolder_);
            return cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
        }

        /// <summary>
        /// Java-to-managed entry for setPreviewDisplay. The argument is an Android SurfaceHolder.
        /// </summary>
        static void n_SetPreviewDisplay_Landroid_view_SurfaceHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java SurfaceHolder as the Android.Views interface without taking
            // ownership.
            global::Android.Views.ISurfaceHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPreviewDisplay(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='setPreviewDisplay' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
        [global::Android.Runtime.Register("setPreviewDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler")]
        public unsafe virtual void SetPreviewDisplay(global::Android.Views.ISurfaceHolder p0)
        {
            const string __id = "setPreviewDisplay.(Landroid/view/SurfaceHolder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the surface holder wrapper alive during the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached callback delegate for startPreview.
        /// </summary>
        static Delegate cb_startPreview;
#pragma warning disable 0169
        static Delegate GetStartPreviewHandler()
        {
            if (cb_startPreview is null)
                cb_startPreview = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartPreview);
            return cb_startPreview;
        }

        /// <summary>
        /// Java-to-managed entry for startPreview.
        /// </summary>
        static void n_StartPreview(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartPreview();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='startPreview' and count(parameter)=0]"
        [global::Android.Runtime.Register("startPreview", "()V", "GetStartPreviewHandler")]
        public unsafe virtual void StartPreview()
        {
            const string __id = "startPreview.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for stopPreview.
        /// </summary>
        static Delegate cb_stopPreview;
#pragma warning disable 0169
        static Delegate GetStopPreviewHandler()
        {
            if (cb_stopPreview is null)
                cb_stopPreview = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopPreview);
            return cb_stopPreview;
        }

        /// <summary>
        /// Java-to-managed entry for stopPreview.
        /// </summary>
        static void n_StopPreview(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopPreview();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='stopPreview' and count(parameter)=0]"
        [global::Android.Runtime.Register("stopPreview", "()V", "GetStopPreviewHandler")]
        public unsafe virtual void StopPreview()
        {
            const string __id = "stopPreview.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached callback delegate for takePicture.
        /// </summary>
        static Delegate cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
#pragma warning disable 0169
        static Delegate GetTakePicture_Lcom_brivomex_misnap_camera_PictureCallback_Handler()
        {
            if (cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ is null)
                cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TakePicture_Lcom_brivomex_misnap_camera_PictureCallback_);
            return cb_takePicture_Lcom_brivomex_misnap_camera_PictureCallback_;
        }

        /// <summary>
        /// Java-to-managed entry for takePicture.
        /// </summary>
        static void n_TakePicture_Lcom_brivomex_misnap_camera_PictureCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Brivomex.Misnap.Camera.FrameLoader __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.FrameLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the PictureCallback argument as IPictureCallback without taking ownership.
            global::Com.Brivomex.Misnap.Camera.IPictureCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPictureCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TakePicture(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/method[@name='takePicture' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.camera.PictureCallback']]"
        [global::Android.Runtime.Register("takePicture", "(Lcom/brivomex/misnap/camera/PictureCallback;)V", "GetTakePicture_Lcom_brivomex_misnap_camera_PictureCallback_Handler")]
        public unsafe virtual void TakePicture(global::Com.Brivomex.Misnap.Camera.IPictureCallback p0)
        {
            const string __id = "takePicture.(Lcom/brivomex/misnap/camera/PictureCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the callback wrapper alive until the JNI call completes.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mActivityContext']"
        [global::Android.Runtime.Register("mActivityContext")]
        protected unsafe global::Java.Lang.Ref.WeakReference MActivityContext
        {
            // Field accessors read the Java field on every call. Field IDs are keyed as
            // "name.typeDescriptor" rather than by method signature.
            get
            {
                const string __id = "mActivityContext.Ljava/lang/ref/WeakReference;";
                // GetObjectValue returns a local reference, which TransferLocalRef hands to the
                // new WeakReference wrapper. A null field gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mActivityContext.Ljava/lang/ref/WeakReference;";
                // Makes a local reference for the value, or a zero handle for null, so it can be
                // stored in the field.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Stores the reference in the Java field, which then holds it independently of
                    // this local reference.
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // Deletes only the temporary local reference. The value the field holds is
                    // unaffected.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mBitmap']"
        [global::Android.Runtime.Register("mBitmap")]
        protected unsafe global::Android.Graphics.Bitmap MBitmap
        {
            get
            {
                const string __id = "mBitmap.Landroid/graphics/Bitmap;";
                // Each read returns a wrapper for whatever Bitmap the Java field holds at that
                // moment, so two reads can differ if Java changed the field in between.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mBitmap.Landroid/graphics/Bitmap;";
                // Same pattern as the other object fields: take a local reference, store it, then
                // delete the local reference.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mDrawableLoaded']"
        [global::Android.Runtime.Register("mDrawableLoaded")]
        protected unsafe bool MDrawableLoaded
        {
            get
            {
                const string __id = "mDrawableLoaded.Z";
                // Boolean fields are read directly, with no reference to manage.
                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "mDrawableLoaded.Z";
                // Primitive writes need no temporary reference or cleanup.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mFileLocation']"
        [global::Android.Runtime.Register("mFileLocation")]
        protected unsafe int MFileLocation
        {
            get
            {
                const string __id = "mFileLocation.I";
                // Int field read straight from the Java instance.
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "mFileLocation.I";
                // Writes the int as given. No range is enforced here.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mFileType']"
        [global::Android.Runtime.Register("mFileType")]
        protected unsafe int MFileType
        {
            get
            {
                const string __id = "mFileType.I";
                // Int field read on demand; nothing is cached on the managed side.
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "mFileType.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mImageHeight']"
        [global::Android.Runtime.Register("mImageHeight")]
        protected unsafe int MImageHeight
        {
            get
            {
                const string __id = "mImageHeight.I";
                // Reads the Java int field on each access, so the value reflects the latest change
                // made by Java code.
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "mImageHeight.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mImageWidth']"
        [global::Android.Runtime.Register("mImageWidth")]
        protected unsafe int MImageWidth
        {
            get
            {
                const string __id = "mImageWidth.I";
                // Reads the Java int field directly.
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "mImageWidth.I";
                // Writes through to the Java field immediately.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mInjectedFileName']"
        [global::Android.Runtime.Register("mInjectedFileName")]
        protected unsafe string MInjectedFileName
        {
            get
            {
                const string __id = "mInjectedFileName.Ljava/lang/String;";
                // Copies the Java string into a .NET string and releases the local reference. A
                // null field gives null.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mInjectedFileName.Ljava/lang/String;";
                // Creates a Java copy of the string. A null value stores Java null in the field.
                var __v = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // The field keeps its own reference, so the temporary string reference can be
                    // deleted.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mIsBackCamera']"
        [global::Android.Runtime.Register("mIsBackCamera")]
        protected unsafe bool MIsBackCamera
        {
            get
            {
                const string __id = "mIsBackCamera.Z";
                // Boolean field read on each access.
                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "mIsBackCamera.Z";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mOrientation']"
        [global::Android.Runtime.Register("mOrientation")]
        protected unsafe int MOrientation
        {
            get
            {
                const string __id = "mOrientation.I";
                // Int field read on each access.
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "mOrientation.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mPreviewCallback']"
        [global::Android.Runtime.Register("mPreviewCallback")]
        protected unsafe global::Com.Brivomex.Misnap.Camera.IPreviewCallback MPreviewCallback
        {
            get
            {
                const string __id = "mPreviewCallback.Lcom/brivomex/misnap/camera/PreviewCallback;";
                // The interface wrapper takes the local reference from the field read. Each access
                // creates or looks up the peer again.
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Camera.IPreviewCallback>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mPreviewCallback.Lcom/brivomex/misnap/camera/PreviewCallback;";
                // As with the constructor and method arguments, a null value becomes Java null in
                // the field.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mRawNv21']"
        [global::Android.Runtime.Register("mRawNv21")]
        protected unsafe global::System.Collections.Generic.IList<byte> MRawNv21
        {
            get
            {
                const string __id = "mRawNv21.[B";
                // Returns an IList<byte> backed by the Java array handle read from the field,
                // rather than a plain managed byte[]. A null field gives null.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mRawNv21.[B";
                // Converts the list into a Java byte array local reference for storing in the
                // field.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // Releases the temporary array reference once the field holds the array.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mRenderSurface']"
        [global::Android.Runtime.Register("mRenderSurface")]
        protected unsafe global::Android.Views.ISurfaceHolder MRenderSurface
        {
            get
            {
                const string __id = "mRenderSurface.Landroid/view/SurfaceHolder;";
                // Wraps the SurfaceHolder stored in the Java field, taking ownership of the local
                // reference from the read.
                return global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mRenderSurface.Landroid/view/SurfaceHolder;";
                // Stores the holder's reference into the field, or null for a null value.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.camera']/class[@name='FrameLoader']/field[@name='mUiHandler']"
        [global::Android.Runtime.Register("mUiHandler")]
        protected unsafe global::Android.OS.Handler MUiHandler
        {
            get
            {
                const string __id = "mUiHandler.Landroid/os/Handler;";
                // Wraps the Handler the Java field holds, taking the read's local reference.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Handler>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mUiHandler.Landroid/os/Handler;";
                // Local reference for the Handler, or zero for null, is stored in the field and
                // then deleted below.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }
    }
}
