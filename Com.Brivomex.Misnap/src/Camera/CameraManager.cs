/*
 * Exposes a Java camera-control class to managed code as a peer object whose members all cross
 * into Java over JNI. Each public member packs its arguments into JniArgumentValue slots and
 * invokes the Java method that has the same registered name and signature, through the shared
 * _members table, then wraps any returned reference in a managed object. For each virtual member,
 * a static n_ method and a lazily cached delegate carry calls the other way, so Java can reach a
 * managed subclass override. The protected cancelCamera AtomicBoolean is the only Java field
 * reached directly. A Java instance must be created or attached through one of the constructors
 * before any member runs, because every call depends on a valid Handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Util.Concurrent.Atomic;
using Org.Json;

namespace Com.Brivomex.Misnap.Camera
{
    /// <summary>
    /// The attribute ties this type to an existing Java class name and sets DoNotGenerateAcw, so no
    /// separate Java wrapper class is produced for CameraManager itself; the Java class named here
    /// has to exist at run time.
    /// </summary>
    [Register("com/brivomex/misnap/camera/CameraManager", DoNotGenerateAcw = true)]
    public class CameraManager : Java.Lang.Object, IAutoFocusCallback
    {
        /// <summary>
        /// Every field access, method call and constructor call below goes through this one table,
        /// keyed by "name.descriptor" strings. A typo in any id string fails at run time when the
        /// lookup runs, not at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/camera/CameraManager", typeof(CameraManager));

        /// <summary>
        /// Reads and writes the Java instance field cancelCamera directly instead of calling a Java
        /// accessor. Each get returns a fresh managed wrapper for the field's current
        /// AtomicBoolean, not a cached one.
        /// </summary>
        [Register("cancelCamera")]
        protected AtomicBoolean CancelCamera {
            get {
                // The id is the field name followed by its JNI type descriptor; both must match
                // the Java field exactly, or the field lookup fails.
                const string __id = "cancelCamera.Ljava/util/concurrent/atomic/AtomicBoolean;";
                // GetObjectValue returns a local JNI reference, which the next line hands over to
                // the wrapper.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // TransferLocalRef lets the wrapper own, and later release, that local reference,
                // so the getter leaves none behind.
                return Java.Lang.Object.GetObject<AtomicBoolean>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "cancelCamera.Ljava/util/concurrent/atomic/AtomicBoolean;";
                // The setter makes its own local reference to the value's Java object, because
                // SetValue needs a JniObjectReference and not a managed object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                } finally {
                    // The local reference is deleted in finally, so it is released even when
                    // SetValue throws; a setter called repeatedly would otherwise fill the JNI
                    // local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI class handle of the Java class behind this type, taken from the same table every
        /// member uses.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference or only borrows it.
        /// </summary>
        protected CameraManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The descriptor lists the three parameters in order, Context, IFrameGenerator and
        /// JSONObject, and V for void; the argument slots below must follow that order.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/brivomex/misnap/camera/IFrameGenerator;Lorg/json/JSONObject;)V", "")]
        public unsafe CameraManager(Context p0, IFrameGenerator p1, JSONObject p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Lcom/brivomex/misnap/camera/IFrameGenerator;Lorg/json/JSONObject;)V";

            // A non-zero Handle means a Java instance is already attached to this peer, for
            // example when Java created the object and the runtime then activated this managed
            // instance. Returning early keeps a second Java object from being constructed.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try {
                // Three stack slots, one for each Java constructor parameter; stackalloc memory
                // lasts only as long as this call, which is all the JNI call needs.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null managed argument is passed to Java as a zero handle, which Java sees as
                // null. The same pattern is used for p1 and p2.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                // Passing the runtime type instead of typeof(CameraManager) lets a managed
                // subclass be backed by its own Java class while still running this Java
                // constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                // The new reference is bound to this peer before FinishCreateInstance, so the Java
                // constructor, if it runs in that step and calls back into managed overrides, can
                // find this instance.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // The KeepAlive calls hold the three managed wrappers reachable until the JNI
                // calls return. Only their raw handles are stored in __args, and collecting a
                // wrapper early could release the handle Java is using.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Cached native-callback delegate for getCameraParameters. It is static, so every instance
        /// and every subclass share one delegate.
        /// </summary>
        static Delegate cb_getCameraParameters;
        /// <summary>
        /// The runtime finds this method by the name given in the Register attribute on the getter,
        /// and calls it when a managed subclass overrides the property. The delegate is created on
        /// the first request and reused after that.
        /// </summary>
        static Delegate GetGetCameraParametersHandler()
        {
            if (cb_getCameraParameters == null)
                cb_getCameraParameters = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCameraParameters));
            return cb_getCameraParameters;
        }

        /// <summary>
        /// Entry point for calls from Java. The peer is looked up with DoNotTransfer because
        /// native__this belongs to the calling JNI frame. Reading the virtual property runs any
        /// managed override.
        /// </summary>
        static IntPtr n_GetCameraParameters(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java expects a reference it can use after this method returns, so the managed result
            // is turned into a new local JNI handle.
            return JNIEnv.ToLocalJniHandle(__this.CameraParameters);
        }

        /// <summary>
        /// Calls Java getCameraParameters with no arguments, passed as a null args pointer, and
        /// wraps the returned object.
        /// </summary>
        public virtual unsafe CameraParametersWrapper CameraParameters {
            [Register("getCameraParameters", "()Lcom/brivomex/misnap/camera/CameraParametersWrapper;", "GetGetCameraParametersHandler")]
            get {
                const string __id = "getCameraParameters.()Lcom/brivomex/misnap/camera/CameraParametersWrapper;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes the wrapper own the returned local reference, so the
                // getter does not leak it.
                return Java.Lang.Object.GetObject<CameraParametersWrapper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCurrentOpenedCameraId;
        static Delegate GetGetCurrentOpenedCameraIdHandler()
        {
            if (cb_getCurrentOpenedCameraId == null)
                cb_getCurrentOpenedCameraId = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetCurrentOpenedCameraId));
            return cb_getCurrentOpenedCameraId;
        }

        /// <summary>
        /// The int returns straight to Java; primitives need no handle conversion, unlike the
        /// object-returning callbacks above.
        /// </summary>
        static int n_GetCurrentOpenedCameraId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentOpenedCameraId;
        }

        /// <summary>
        /// The descriptor "()I" means no arguments and a Java int result, which
        /// InvokeVirtualInt32Method returns as a C# int.
        /// </summary>
        public virtual unsafe int CurrentOpenedCameraId {
            [Register("getCurrentOpenedCameraId", "()I", "GetGetCurrentOpenedCameraIdHandler")]
            get {
                const string __id = "getCurrentOpenedCameraId.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate cb_isFocusing;
        static Delegate GetIsFocusingHandler()
        {
            if (cb_isFocusing == null)
                cb_isFocusing = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_IsFocusing));
            return cb_isFocusing;
        }

        /// <summary>
        /// Same callback pattern as above for a Java boolean: the Z in _JniMarshal_PP_Z marks the
        /// boolean return type.
        /// </summary>
        static bool n_IsFocusing(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsFocusing;
        }

        /// <summary>
        /// "()Z" means the Java method takes nothing and returns boolean, so the value comes back
        /// as a bool with nothing to release.
        /// </summary>
        public virtual unsafe bool IsFocusing {
            [Register("isFocusing", "()Z", "GetIsFocusingHandler")]
            get {
                const string __id = "isFocusing.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate cb_isSnapButtonClicked;
        static Delegate GetIsSnapButtonClickedHandler()
        {
            if (cb_isSnapButtonClicked == null)
                cb_isSnapButtonClicked = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_IsSnapButtonClicked));
            return cb_isSnapButtonClicked;
        }

        /// <summary>
        /// Java-to-managed path for isSnapButtonClicked; it reads the virtual property so that an
        /// override takes part.
        /// </summary>
        static bool n_IsSnapButtonClicked(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSnapButtonClicked;
        }

        /// <summary>
        /// Forwards to Java isSnapButtonClicked; the result is whatever the Java object reports at
        /// the moment of the call, with no managed caching.
        /// </summary>
        public virtual unsafe bool IsSnapButtonClicked {
            [Register("isSnapButtonClicked", "()Z", "GetIsSnapButtonClickedHandler")]
            get {
                const string __id = "isSnapButtonClicked.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate cb_getSurfaceView;
        static Delegate GetGetSurfaceViewHandler()
        {
            if (cb_getSurfaceView == null)
                cb_getSurfaceView = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSurfaceView));
            return cb_getSurfaceView;
        }

        /// <summary>
        /// Converts the managed SurfaceView result into a new local JNI handle for the Java caller,
        /// as the other object-returning callbacks do.
        /// </summary>
        static IntPtr n_GetSurfaceView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SurfaceView);
        }

        /// <summary>
        /// Calls Java getSurfaceView and wraps the returned view. The descriptor pins the return
        /// type to android.view.SurfaceView, so a Java method returning another type would not
        /// match.
        /// </summary>
        public virtual unsafe Android.Views.SurfaceView SurfaceView {
            [Register("getSurfaceView", "()Landroid/view/SurfaceView;", "GetGetSurfaceViewHandler")]
            get {
                const string __id = "getSurfaceView.()Landroid/view/SurfaceView;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The wrapper takes over the local reference returned by the call.
                return Java.Lang.Object.GetObject<Android.Views.SurfaceView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTorchState;
        static Delegate GetGetTorchStateHandler()
        {
            if (cb_getTorchState == null)
                cb_getTorchState = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_GetTorchState));
            return cb_getTorchState;
        }

        /// <summary>
        /// Callback for getTorchState; like the other boolean callbacks it returns the managed
        /// value to Java unchanged.
        /// </summary>
        static bool n_GetTorchState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TorchState;
        }

        /// <summary>
        /// Reads the torch state through Java getTorchState; no managed copy of the value is kept
        /// here.
        /// </summary>
        public virtual unsafe bool TorchState {
            [Register("getTorchState", "()Z", "GetGetTorchStateHandler")]
            get {
                const string __id = "getTorchState.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for checkSupportedFocusModes. The _PP_V marshal shape means only the JNI
        /// environment and this pointer are passed and nothing is returned.
        /// </summary>
        static Delegate cb_checkSupportedFocusModes;
        static Delegate GetCheckSupportedFocusModesHandler()
        {
            if (cb_checkSupportedFocusModes == null)
                cb_checkSupportedFocusModes = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_CheckSupportedFocusModes));
            return cb_checkSupportedFocusModes;
        }

        /// <summary>
        /// Routes a Java call of checkSupportedFocusModes to the managed virtual method, so a
        /// subclass override runs in its place.
        /// </summary>
        static void n_CheckSupportedFocusModes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckSupportedFocusModes();
        }

        /// <summary>
        /// A "()V" descriptor means no arguments, so null is passed instead of an argument buffer.
        /// </summary>
        [Register("checkSupportedFocusModes", "()V", "GetCheckSupportedFocusModesHandler")]
        public virtual unsafe void CheckSupportedFocusModes()
        {
            const string __id = "checkSupportedFocusModes.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_checkSupportedResolutions;
        static Delegate GetCheckSupportedResolutionsHandler()
        {
            if (cb_checkSupportedResolutions == null)
                cb_checkSupportedResolutions = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_CheckSupportedResolutions));
            return cb_checkSupportedResolutions;
        }

        /// <summary>
        /// Java-to-managed path for checkSupportedResolutions; the peer lookup does not take
        /// ownership of native__this.
        /// </summary>
        static void n_CheckSupportedResolutions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckSupportedResolutions();
        }

        /// <summary>
        /// Forwards to the Java checkSupportedResolutions method with no arguments and no result.
        /// </summary>
        [Register("checkSupportedResolutions", "()V", "GetCheckSupportedResolutionsHandler")]
        public virtual unsafe void CheckSupportedResolutions()
        {
            const string __id = "checkSupportedResolutions.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_checkSupportedTorchSetting;
        static Delegate GetCheckSupportedTorchSettingHandler()
        {
            if (cb_checkSupportedTorchSetting == null)
                cb_checkSupportedTorchSetting = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_CheckSupportedTorchSetting));
            return cb_checkSupportedTorchSetting;
        }

        /// <summary>
        /// Callback for checkSupportedTorchSetting, following the same no-argument void pattern.
        /// </summary>
        static void n_CheckSupportedTorchSetting(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckSupportedTorchSetting();
        }

        /// <summary>
        /// Calls the Java checkSupportedTorchSetting method; any effects happen on the Java side.
        /// </summary>
        [Register("checkSupportedTorchSetting", "()V", "GetCheckSupportedTorchSettingHandler")]
        public virtual unsafe void CheckSupportedTorchSetting()
        {
            const string __id = "checkSupportedTorchSetting.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_cleanup;
        static Delegate GetCleanupHandler()
        {
            if (cb_cleanup == null)
                cb_cleanup = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_Cleanup));
            return cb_cleanup;
        }

        /// <summary>
        /// Lets Java reach a managed override of Cleanup through the cached cb_cleanup delegate.
        /// </summary>
        static void n_Cleanup(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cleanup();
        }

        /// <summary>
        /// Forwards to Java cleanup. This call does not dispose the managed wrapper, which still
        /// needs the base class's own Dispose for that.
        /// </summary>
        [Register("cleanup", "()V", "GetCleanupHandler")]
        public virtual unsafe void Cleanup()
        {
            const string __id = "cleanup.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_hybridFocusModeSwitch;
        static Delegate GetHybridFocusModeSwitchHandler()
        {
            if (cb_hybridFocusModeSwitch == null)
                cb_hybridFocusModeSwitch = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_HybridFocusModeSwitch));
            return cb_hybridFocusModeSwitch;
        }

        /// <summary>
        /// Routes Java hybridFocusModeSwitch calls to the managed virtual method.
        /// </summary>
        static void n_HybridFocusModeSwitch(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HybridFocusModeSwitch();
        }

        /// <summary>
        /// Forwards to the Java hybridFocusModeSwitch method with no arguments.
        /// </summary>
        [Register("hybridFocusModeSwitch", "()V", "GetHybridFocusModeSwitchHandler")]
        public virtual unsafe void HybridFocusModeSwitch()
        {
            const string __id = "hybridFocusModeSwitch.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_init;
        static Delegate GetInitHandler()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_Init));
            return cb_init;
        }

        /// <summary>
        /// Callback for Java init; the instance must already be attached to a managed peer for the
        /// lookup to find it.
        /// </summary>
        static void n_Init(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Init();
        }

        /// <summary>
        /// Calls the Java method registered as "init". This is an ordinary method, distinct from
        /// the "&lt;init&gt;" constructor that the constructor above reaches through ".ctor".
        /// </summary>
        [Register("init", "()V", "GetInitHandler")]
        public virtual unsafe void Init()
        {
            const string __id = "init.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_initCameraSync;
        static Delegate GetInitCameraSyncHandler()
        {
            if (cb_initCameraSync == null)
                cb_initCameraSync = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_InitCameraSync));
            return cb_initCameraSync;
        }

        /// <summary>
        /// Java-to-managed path for initCameraSync.
        /// </summary>
        static void n_InitCameraSync(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitCameraSync();
        }

        /// <summary>
        /// Forwards to Java initCameraSync. The managed side returns only after the Java method
        /// returns, because InvokeVirtualVoidMethod blocks until then.
        /// </summary>
        [Register("initCameraSync", "()V", "GetInitCameraSyncHandler")]
        public virtual unsafe void InitCameraSync()
        {
            const string __id = "initCameraSync.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for manualButtonClicked. The _PPZ_V shape adds one boolean argument
        /// after the environment and this pointer.
        /// </summary>
        static Delegate cb_manualButtonClicked_Z;
        static Delegate GetManualButtonClicked_ZHandler()
        {
            if (cb_manualButtonClicked_Z == null)
                cb_manualButtonClicked_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_ManualButtonClicked_Z));
            return cb_manualButtonClicked_Z;
        }

        /// <summary>
        /// The boolean arrives from Java as a plain value and goes to the managed override
        /// unchanged; there is no reference to resolve.
        /// </summary>
        static void n_ManualButtonClicked_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ManualButtonClicked(p0);
        }

        /// <summary>
        /// "(Z)V" is one Java boolean and a void return, so one argument slot is filled.
        /// </summary>
        [Register("manualButtonClicked", "(Z)V", "GetManualButtonClicked_ZHandler")]
        public virtual unsafe void ManualButtonClicked(bool p0)
        {
            const string __id = "manualButtonClicked.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Booleans are copied into the slot by value, so nothing needs KeepAlive here.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for onAutoFocus, with a single-boolean callback shape.
        /// </summary>
        static Delegate cb_onAutoFocus_Z;
        static Delegate GetOnAutoFocus_ZHandler()
        {
            if (cb_onAutoFocus_Z == null)
                cb_onAutoFocus_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_OnAutoFocus_Z));
            return cb_onAutoFocus_Z;
        }

        /// <summary>
        /// Java calls onAutoFocus with one boolean, and this method passes it on to the managed
        /// OnAutoFocus so a subclass override can react.
        /// </summary>
        static void n_OnAutoFocus_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAutoFocus(p0);
        }

        /// <summary>
        /// Forwards a managed call of OnAutoFocus to the Java onAutoFocus(boolean) method.
        /// </summary>
        [Register("onAutoFocus", "(Z)V", "GetOnAutoFocus_ZHandler")]
        public virtual unsafe void OnAutoFocus(bool p0)
        {
            const string __id = "onAutoFocus.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_onRotate;
        static Delegate GetOnRotateHandler()
        {
            if (cb_onRotate == null)
                cb_onRotate = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_OnRotate));
            return cb_onRotate;
        }

        /// <summary>
        /// Routes Java onRotate calls to the managed virtual OnRotate.
        /// </summary>
        static void n_OnRotate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnRotate();
        }

        /// <summary>
        /// Forwards to Java onRotate with no arguments.
        /// </summary>
        [Register("onRotate", "()V", "GetOnRotateHandler")]
        public virtual unsafe void OnRotate()
        {
            const string __id = "onRotate.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_prepareCamera;
        static Delegate GetPrepareCameraHandler()
        {
            if (cb_prepareCamera == null)
                cb_prepareCamera = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_PrepareCamera));
            return cb_prepareCamera;
        }

        /// <summary>
        /// Java can reach this callback even though PrepareCamera is protected in managed code; JNI
        /// dispatch ignores C# access modifiers.
        /// </summary>
        static void n_PrepareCamera(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrepareCamera();
        }

        /// <summary>
        /// Protected on the managed side, so only subclasses can call it directly; it still
        /// forwards to the Java prepareCamera method.
        /// </summary>
        [Register("prepareCamera", "()V", "GetPrepareCameraHandler")]
        protected virtual unsafe void PrepareCamera()
        {
            const string __id = "prepareCamera.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_receivedGoodFrame;
        static Delegate GetReceivedGoodFrameHandler()
        {
            if (cb_receivedGoodFrame == null)
                cb_receivedGoodFrame = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_ReceivedGoodFrame));
            return cb_receivedGoodFrame;
        }

        /// <summary>
        /// Callback for receivedGoodFrame, with no arguments and no result.
        /// </summary>
        static void n_ReceivedGoodFrame(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReceivedGoodFrame();
        }

        /// <summary>
        /// Forwards to Java receivedGoodFrame.
        /// </summary>
        [Register("receivedGoodFrame", "()V", "GetReceivedGoodFrameHandler")]
        public virtual unsafe void ReceivedGoodFrame()
        {
            const string __id = "receivedGoodFrame.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// The field and handler names carry the JNI descriptor of the CameraSize parameter, which
        /// keeps them unique per overload.
        /// </summary>
        static Delegate cb_savePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_;
        static Delegate GetSavePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_Handler()
        {
            if (cb_savePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_ == null)
                cb_savePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SavePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_));
            return cb_savePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_;
        }

        /// <summary>
        /// The incoming CameraSize reference belongs to the JNI caller, so it is wrapped with
        /// DoNotTransfer and not released here.
        /// </summary>
        static void n_SavePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<CameraSize>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SavePreviewSizeInPrefFile(p0);
        }

        /// <summary>
        /// "(Lcom/brivomex/misnap/camera/CameraSize;)V" is one object argument of that Java class
        /// and a void return.
        /// </summary>
        [Register("savePreviewSizeInPrefFile", "(Lcom/brivomex/misnap/camera/CameraSize;)V", "GetSavePreviewSizeInPrefFile_Lcom_brivomex_misnap_camera_CameraSize_Handler")]
        public virtual unsafe void SavePreviewSizeInPrefFile(CameraSize p0)
        {
            const string __id = "savePreviewSizeInPrefFile.(Lcom/brivomex/misnap/camera/CameraSize;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null CameraSize is passed as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Keeps p0 reachable until the Java call ends, since only its raw handle is in the
                // argument slot.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The _PPZL_V shape puts a boolean before an object, in the same order as the descriptor
        /// "(ZLcom/brivomex/misnap/camera/CameraParametersWrapper;)V".
        /// </summary>
        static Delegate cb_setCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_;
        static Delegate GetSetCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_Handler()
        {
            if (cb_setCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_ == null)
                cb_setCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZL_V(n_SetCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_));
            return cb_setCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_;
        }

        /// <summary>
        /// The boolean passes through by value; only the CameraParametersWrapper reference has to
        /// be resolved to a managed wrapper.
        /// </summary>
        static void n_SetCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<CameraParametersWrapper>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetCameraTorch(p0, p1);
        }

        /// <summary>
        /// Slot 0 takes the boolean and slot 1 the parameters object; swapping them would no longer
        /// match the Java signature.
        /// </summary>
        [Register("setCameraTorch", "(ZLcom/brivomex/misnap/camera/CameraParametersWrapper;)V", "GetSetCameraTorch_ZLcom_brivomex_misnap_camera_CameraParametersWrapper_Handler")]
        public virtual unsafe void SetCameraTorch(bool p0, CameraParametersWrapper p1)
        {
            const string __id = "setCameraTorch.(ZLcom/brivomex/misnap/camera/CameraParametersWrapper;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            } finally {
                // Only p1 needs KeepAlive because the boolean p0 is copied into its slot and has
                // no handle.
                GC.KeepAlive(p1);
            }
        }

        static Delegate cb_setCancelCamera;
        static Delegate GetSetCancelCameraHandler()
        {
            if (cb_setCancelCamera == null)
                cb_setCancelCamera = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_SetCancelCamera));
            return cb_setCancelCamera;
        }

        /// <summary>
        /// Callback for setCancelCamera. This path does not touch the CancelCamera property
        /// directly; whatever the Java method does happens on the Java side.
        /// </summary>
        static void n_SetCancelCamera(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCancelCamera();
        }

        /// <summary>
        /// Forwards to Java setCancelCamera with no arguments.
        /// </summary>
        [Register("setCancelCamera", "()V", "GetSetCancelCameraHandler")]
        public virtual unsafe void SetCancelCamera()
        {
            const string __id = "setCancelCamera.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// One of two setFocusMode overloads. The _I suffix and the "(I)V" descriptor separate it
        /// from the String overload, and each overload has its own cached delegate.
        /// </summary>
        static Delegate cb_setFocusMode_I;
        static Delegate GetSetFocusMode_IHandler()
        {
            if (cb_setFocusMode_I == null)
                cb_setFocusMode_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_SetFocusMode_I));
            return cb_setFocusMode_I;
        }

        /// <summary>
        /// The int argument from Java goes straight to the int overload of the managed method.
        /// </summary>
        static void n_SetFocusMode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFocusMode(p0);
        }

        /// <summary>
        /// Passes one Java int and returns nothing, unlike the String overload, which returns a
        /// boolean.
        /// </summary>
        [Register("setFocusMode", "(I)V", "GetSetFocusMode_IHandler")]
        public virtual unsafe void SetFocusMode(int p0)
        {
            const string __id = "setFocusMode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate for the String overload of setFocusMode. Its _PPL_Z shape takes one object
        /// reference and returns a boolean.
        /// </summary>
        static Delegate cb_setFocusMode_Ljava_lang_String_;
        static Delegate GetSetFocusMode_Ljava_lang_String_Handler()
        {
            if (cb_setFocusMode_Ljava_lang_String_ == null)
                cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_Z(n_SetFocusMode_Ljava_lang_String_));
            return cb_setFocusMode_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string arrives as a reference owned by the caller; GetString copies it into a
        /// managed string without releasing that reference.
        /// </summary>
        static bool n_SetFocusMode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SetFocusMode(p0);
        }

        [Register("setFocusMode", "(Ljava/lang/String;)Z", "GetSetFocusMode_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetFocusMode(string p0)
        {
            const string __id = "setFocusMode.(Ljava/lang/String;)Z";
            // NewString makes a new local Java string from p0, and the finally below deletes it
            // whether the call succeeds or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The return value is computed before the finally runs, so the local string is
                // deleted only after the Java call has finished with it.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_setMiscParameters;
        static Delegate GetSetMiscParametersHandler()
        {
            if (cb_setMiscParameters == null)
                cb_setMiscParameters = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_SetMiscParameters));
            return cb_setMiscParameters;
        }

        /// <summary>
        /// Callback for setMiscParameters; the managed override's bool goes back to Java as the
        /// method result.
        /// </summary>
        static bool n_SetMiscParameters(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetMiscParameters();
        }

        /// <summary>
        /// "()Z": no arguments and a boolean result, which is handed straight to the caller.
        /// </summary>
        [Register("setMiscParameters", "()Z", "GetSetMiscParametersHandler")]
        public virtual unsafe bool SetMiscParameters()
        {
            const string __id = "setMiscParameters.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
        static Delegate GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler()
        {
            if (cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ == null)
                cb_setPreviewDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_Z(n_SetPreviewDisplay_Landroid_view_SurfaceHolder_));
            return cb_setPreviewDisplay_Landroid_view_SurfaceHolder_;
        }

        /// <summary>
        /// The SurfaceHolder reference from Java is wrapped as the ISurfaceHolder interface,
        /// without taking ownership.
        /// </summary>
        static bool n_SetPreviewDisplay_Landroid_view_SurfaceHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SetPreviewDisplay(p0);
        }

        /// <summary>
        /// Passes one android.view.SurfaceHolder and returns the Java method's boolean.
        /// </summary>
        [Register("setPreviewDisplay", "(Landroid/view/SurfaceHolder;)Z", "GetSetPreviewDisplay_Landroid_view_SurfaceHolder_Handler")]
        public virtual unsafe bool SetPreviewDisplay(ISurfaceHolder p0)
        {
            const string __id = "setPreviewDisplay.(Landroid/view/SurfaceHolder;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Casting the interface to Java.Lang.Object is how its handle is reached; by C#
                // cast rules, an implementation that does not derive from Java.Lang.Object makes
                // this cast throw InvalidCastException.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            } finally {
                // Holds the holder wrapper alive until the Java call returns.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The _PPII_V shape carries two ints after the environment and this pointer.
        /// </summary>
        static Delegate cb_setSupportedSizes_II;
        static Delegate GetSetSupportedSizes_IIHandler()
        {
            if (cb_setSupportedSizes_II == null)
                cb_setSupportedSizes_II = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPII_V(n_SetSupportedSizes_II));
            return cb_setSupportedSizes_II;
        }

        /// <summary>
        /// Both ints pass through in the order Java supplied them.
        /// </summary>
        static void n_SetSupportedSizes_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSupportedSizes(p0, p1);
        }

        /// <summary>
        /// "(II)V" is two Java ints and a void return; both are primitives, so no references are
        /// created or released.
        /// </summary>
        [Register("setSupportedSizes", "(II)V", "GetSetSupportedSizes_IIHandler")]
        public virtual unsafe void SetSupportedSizes(int p0, int p1)
        {
            const string __id = "setSupportedSizes.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // The slots follow the argument order. For example, SetSupportedSizes(1920, 1080) puts
            // 1920 in slot 0 and 1080 in slot 1, and Java receives them in that order.
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_setTorchSetting;
        static Delegate GetSetTorchSettingHandler()
        {
            if (cb_setTorchSetting == null)
                cb_setTorchSetting = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_SetTorchSetting));
            return cb_setTorchSetting;
        }

        /// <summary>
        /// Callback for setTorchSetting; it returns the managed override's boolean to Java.
        /// </summary>
        static bool n_SetTorchSetting(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetTorchSetting();
        }

        /// <summary>
        /// Forwards to Java setTorchSetting and returns its boolean result unchanged.
        /// </summary>
        [Register("setTorchSetting", "()Z", "GetSetTorchSettingHandler")]
        public virtual unsafe bool SetTorchSetting()
        {
            const string __id = "setTorchSetting.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// The _PPZZ_V shape carries two booleans to the callback.
        /// </summary>
        static Delegate cb_setTorchState_ZZ;
        static Delegate GetSetTorchState_ZZHandler()
        {
            if (cb_setTorchState_ZZ == null)
                cb_setTorchState_ZZ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZZ_V(n_SetTorchState_ZZ));
            return cb_setTorchState_ZZ;
        }

        /// <summary>
        /// Passes both booleans to the managed override in the order Java sent them.
        /// </summary>
        static void n_SetTorchState_ZZ(IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetTorchState(p0, p1);
        }

        /// <summary>
        /// "(ZZ)V" is two booleans; because both slots have the same type, swapping them would
        /// still match the signature but silently swap the values Java receives.
        /// </summary>
        [Register("setTorchState", "(ZZ)V", "GetSetTorchState_ZZHandler")]
        public virtual unsafe void SetTorchState(bool p0, bool p1)
        {
            const string __id = "setTorchState.(ZZ)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for startAutoFocusRepeat, which takes one int.
        /// </summary>
        static Delegate cb_startAutoFocusRepeat_I;
        static Delegate GetStartAutoFocusRepeat_IHandler()
        {
            if (cb_startAutoFocusRepeat_I == null)
                cb_startAutoFocusRepeat_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_StartAutoFocusRepeat_I));
            return cb_startAutoFocusRepeat_I;
        }

        /// <summary>
        /// Routes Java startAutoFocusRepeat calls, and their int argument, to the managed virtual
        /// method.
        /// </summary>
        static void n_StartAutoFocusRepeat_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartAutoFocusRepeat(p0);
        }

        /// <summary>
        /// Fills one int slot and calls Java startAutoFocusRepeat; the value is passed as given,
        /// and this method applies no range check.
        /// </summary>
        [Register("startAutoFocusRepeat", "(I)V", "GetStartAutoFocusRepeat_IHandler")]
        public virtual unsafe void StartAutoFocusRepeat(int p0)
        {
            const string __id = "startAutoFocusRepeat.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_startMiSnapControlledAutoFocus;
        static Delegate GetStartMiSnapControlledAutoFocusHandler()
        {
            if (cb_startMiSnapControlledAutoFocus == null)
                cb_startMiSnapControlledAutoFocus = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_StartMiSnapControlledAutoFocus));
            return cb_startMiSnapControlledAutoFocus;
        }

        /// <summary>
        /// Java-to-managed path for startMiSnapControlledAutoFocus.
        /// </summary>
        static void n_StartMiSnapControlledAutoFocus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartMiSnapControlledAutoFocus();
        }

        /// <summary>
        /// Forwards to the Java startMiSnapControlledAutoFocus method with no arguments.
        /// </summary>
        [Register("startMiSnapControlledAutoFocus", "()V", "GetStartMiSnapControlledAutoFocusHandler")]
        public virtual unsafe void StartMiSnapControlledAutoFocus()
        {
            const string __id = "startMiSnapControlledAutoFocus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_startMiSnapFocusTimers;
        static Delegate GetStartMiSnapFocusTimersHandler()
        {
            if (cb_startMiSnapFocusTimers == null)
                cb_startMiSnapFocusTimers = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_StartMiSnapFocusTimers));
            return cb_startMiSnapFocusTimers;
        }

        /// <summary>
        /// Callback for startMiSnapFocusTimers, with the same no-argument void pattern.
        /// </summary>
        static void n_StartMiSnapFocusTimers(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartMiSnapFocusTimers();
        }

        /// <summary>
        /// Calls Java startMiSnapFocusTimers.
        /// </summary>
        [Register("startMiSnapFocusTimers", "()V", "GetStartMiSnapFocusTimersHandler")]
        public virtual unsafe void StartMiSnapFocusTimers()
        {
            const string __id = "startMiSnapFocusTimers.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_switchCaptureMode_I;
        static Delegate GetSwitchCaptureMode_IHandler()
        {
            if (cb_switchCaptureMode_I == null)
                cb_switchCaptureMode_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_SwitchCaptureMode_I));
            return cb_switchCaptureMode_I;
        }

        /// <summary>
        /// Routes Java switchCaptureMode and its int argument to the managed override.
        /// </summary>
        static void n_SwitchCaptureMode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchCaptureMode(p0);
        }

        /// <summary>
        /// Passes one int to Java switchCaptureMode, which receives the value exactly as supplied.
        /// </summary>
        [Register("switchCaptureMode", "(I)V", "GetSwitchCaptureMode_IHandler")]
        public virtual unsafe void SwitchCaptureMode(int p0)
        {
            const string __id = "switchCaptureMode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_turnOffTorchInTooMuchLight;
        static Delegate GetTurnOffTorchInTooMuchLightHandler()
        {
            if (cb_turnOffTorchInTooMuchLight == null)
                cb_turnOffTorchInTooMuchLight = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_TurnOffTorchInTooMuchLight));
            return cb_turnOffTorchInTooMuchLight;
        }

        /// <summary>
        /// Callback for turnOffTorchInTooMuchLight, which takes no arguments.
        /// </summary>
        static void n_TurnOffTorchInTooMuchLight(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TurnOffTorchInTooMuchLight();
        }

        /// <summary>
        /// Forwards to the Java method turnOffTorchInTooMuchLight.
        /// </summary>
        [Register("turnOffTorchInTooMuchLight", "()V", "GetTurnOffTorchInTooMuchLightHandler")]
        public virtual unsafe void TurnOffTorchInTooMuchLight()
        {
            const string __id = "turnOffTorchInTooMuchLight.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_turnOnTorchInLowLight;
        static Delegate GetTurnOnTorchInLowLightHandler()
        {
            if (cb_turnOnTorchInLowLight == null)
                cb_turnOnTorchInLowLight = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_TurnOnTorchInLowLight));
            return cb_turnOnTorchInLowLight;
        }

        /// <summary>
        /// Callback for turnOnTorchInLowLight, which takes no arguments.
        /// </summary>
        static void n_TurnOnTorchInLowLight(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TurnOnTorchInLowLight();
        }

        /// <summary>
        /// Forwards to the Java method turnOnTorchInLowLight.
        /// </summary>
        [Register("turnOnTorchInLowLight", "()V", "GetTurnOnTorchInLowLightHandler")]
        public virtual unsafe void TurnOnTorchInLowLight()
        {
            const string __id = "turnOnTorchInLowLight.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_updateCaptureModeState_I;
        static Delegate GetUpdateCaptureModeState_IHandler()
        {
            if (cb_updateCaptureModeState_I == null)
                cb_updateCaptureModeState_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_UpdateCaptureModeState_I));
            return cb_updateCaptureModeState_I;
        }

        /// <summary>
        /// Routes Java updateCaptureModeState and its int argument to the managed override.
        /// </summary>
        static void n_UpdateCaptureModeState_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<CameraManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateCaptureModeState(p0);
        }

        /// <summary>
        /// Passes one int to Java updateCaptureModeState. Like the other void int methods here, it
        /// fills a single stack slot, so no references need releasing afterwards.
        /// </summary>
        [Register("updateCaptureModeState", "(I)V", "GetUpdateCaptureModeState_IHandler")]
        public virtual unsafe void UpdateCaptureModeState(int p0)
        {
            const string __id = "updateCaptureModeState.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }
}
