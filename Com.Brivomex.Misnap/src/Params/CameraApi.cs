/*
 * Exposes the Java CameraApi class to C#. It gives the parameter names as string constants and the
 * capture, focus and torch option codes as int constants. It also carries the peer plumbing that
 * creates a Java instance from C# or wraps one that Java hands over. No constant here is read
 * through JNI: each is a compile-time copy of the Java field named in its Register attribute.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{
    [global::Android.Runtime.Register("com/brivomex/misnap/params/CameraApi", DoNotGenerateAcw=true)]
    public class CameraApi : global::Java.Lang.Object
    {
        /// <summary>
        /// The one static lookup for the Java class; class_ref, the constructor and the overrides
        /// below all resolve through it, so it exists once per type rather than per instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/CameraApi", typeof (CameraApi));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected CameraApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe CameraApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already set, so one managed object never gets a
            // second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() lets a managed subclass get its matching Java class. SetHandle must
                // run before FinishCreateInstance so the Java ()V constructor runs on an object
                // already tied to this wrapper; TransferLocalRef hands the local reference's
                // ownership to this wrapper.
                var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
        // AUTO-GENERATED
        [Register ("MiSnapAllowScreenshots")]
        public const string MiSnapAllowScreenshots = "MiSnapAllowScreenshots";
        /// <summary>
        /// Every string value equals its registered Java field name, so the constant and the Java
        /// name are interchangeable as parameter keys.
        /// </summary>
        [Register ("MiSnapCaptureMode")]
        public const string MiSnapCaptureMode = "MiSnapCaptureMode";
        [Register ("MiSnapFocusMode")]
        public const string MiSnapFocusMode = "MiSnapFocusMode";
        [Register ("MiSnapForcedFocusDelay")]
        public const string MiSnapForcedFocusDelay = "MiSnapForcedFocusDelay";
        [Register ("MiSnapFrameLoaderParameters")]
        public const string MiSnapFrameLoaderParameters = "MiSnapFrameLoaderParameters";
        [Register ("MiSnapTorchMode")]
        public const string MiSnapTorchMode = "MiSnapTorchMode";
        [Register ("MiSnapUseFrontCamera")]
        public const string MiSnapUseFrontCamera = "MiSnapUseFrontCamera";
        /// <summary>
        /// Capture modes: manual is 1 and auto is 2. Because C# consts are copied into calling
        /// assemblies at compile time, changing a value needs callers rebuilt, and it must be kept
        /// equal to the Java field by hand.
        /// </summary>
        [Register ("PARAMETER_CAPTURE_MODE_AUTO")]
        public const int ParameterCaptureModeAuto = 2;
        [Register ("PARAMETER_CAPTURE_MODE_MANUAL")]
        public const int ParameterCaptureModeManual = 1;
        /// <summary>
        /// Focus modes use the four distinct codes 1 to 4, so one int fully selects a mode.
        /// </summary>
        [Register ("PARAMETER_FOCUS_MODE_DEVICE_AUTO")]
        public const int ParameterFocusModeDeviceAuto = 2;
        [Register ("PARAMETER_FOCUS_MODE_HYBRID")]
        public const int ParameterFocusModeHybrid = 3;
        [Register ("PARAMETER_FOCUS_MODE_HYBRID_NEW")]
        public const int ParameterFocusModeHybridNew = 4;
        [Register ("PARAMETER_FOCUS_MODE_MISNAP_CONTROLLED")]
        public const int ParameterFocusModeMisnapControlled = 1;
        /// <summary>
        /// Torch codes are off 0, auto 1 and on 2, so torch auto is 1 while capture auto is 2;
        /// compare each setting only against constants of its own group.
        /// </summary>
        [Register ("PARAMETER_TORCH_MODE_AUTO")]
        public const int ParameterTorchModeAuto = 1;
        [Register ("PARAMETER_TORCH_MODE_OFF")]
        public const int ParameterTorchModeOff = 0;
        [Register ("PARAMETER_TORCH_MODE_ON")]
        public const int ParameterTorchModeOn = 2;
    }
}
