/*
 * Binds the Java MiSnapStates class and lists its state codes as int constants. The twenty values
 * are all different and together fill 1 to 20, so a switch over them has no clashing cases. They
 * are declared by name, not by value, so reading the list top to bottom does not give their
 * numeric order. The peer members follow the same pattern as the other bindings in this namespace.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{
    [global::Android.Runtime.Register("com/brivomex/misnap/params/MiSnapStates", DoNotGenerateAcw=true)]
    public class MiSnapStates : global::Java.Lang.Object
    {
        /// <summary>
        /// The static lookup for the Java class; the constructor and the overrides below share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/MiSnapStates", typeof (MiSnapStates));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected MiSnapStates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe MiSnapStates () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Java construction is skipped when a handle already exists.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Instance JNI calls find this Java class through the shared static lookup.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

        /// <summary>
        /// These two report this binding's Java class handle and managed type; the binding runtime
        /// compares them with an object's real type when it dispatches calls.
        /// </summary>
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
        [Register ("MISNAP_ALL_GOOD")]
        public const int MisnapAllGood = 17;
        /**
         * The camera is available and successfully preview is started
         */
        [Register ("MISNAP_CAMERA_INITIALIZED")]
        public const int MisnapCameraInitialized = 5;
        /**
         * Camera is successfully prepared i.e. configured
         */
        [Register ("MISNAP_CAMERA_PREPARED")]
        public const int MisnapCameraPrepared = 7;
        /// <summary>
        /// Preview start is 8 and camera prepared is 7, so 8 comes one step after 7 in numeric
        /// order.
        /// </summary>
        [Register ("MISNAP_CAMERA_PREVIEW_STARTS")]
        public const int MisnapCameraPreviewStarts = 8;
        /// <summary>
        /// Stop is 9 and stopped is 12; they are two different codes, so a check for one does not
        /// match the other.
        /// </summary>
        [Register ("MISNAP_CAMERA_STOP")]
        public const int MisnapCameraStop = 9;
        [Register ("MISNAP_CAMERA_STOPPED")]
        public const int MisnapCameraStopped = 12;
        [Register ("MISNAP_CAMERA_SURFACE_PREPARED")]
        public const int MisnapCameraSurfacePrepared = 18;
        [Register ("MISNAP_CANCEL_MISNAP")]
        public const int MisnapCancelMisnap = 14;
        [Register ("MISNAP_CAPTURE_BUTTON")]
        public const int MisnapCaptureButton = 15;
        /// <summary>
        /// Exit takes 20, the highest code in use; a new state needs an unused value such as 21 to
        /// keep every code distinct.
        /// </summary>
        [Register ("MISNAP_EXIT")]
        public const int MisnapExit = 20;
        [Register ("MISNAP_INIT_CAMERA_MGR")]
        public const int MisnapInitCameraMgr = 4;
        [Register ("MISNAP_INIT_PARAMS")]
        public const int MisnapInitParams = 2;
        /// <summary>
        /// The init state is 1, the lowest code; no state uses 0, so a zero value matches none of
        /// these constants.
        /// </summary>
        [Register ("MISNAP_INIT_STATE")]
        public const int MisnapInitState = 1;
        [Register ("MISNAP_PARAMETERS_INITIALIZED")]
        public const int MisnapParametersInitialized = 3;
        [Register ("MISNAP_PREPARE_CAMERA")]
        public const int MisnapPrepareCamera = 6;
        /// <summary>
        /// Restarting a session is 19, apart from starting a session at 11, so the two are told
        /// apart by value alone.
        /// </summary>
        [Register ("MISNAP_RE_START_SESSION")]
        public const int MisnapReStartSession = 19;
        [Register ("MISNAP_SESSION_TIMEOUT")]
        public const int MisnapSessionTimeout = 10;
        [Register ("MISNAP_SHOW_HELP_BUTTON")]
        public const int MisnapShowHelpButton = 13;
        [Register ("MISNAP_SHOW_TAP_SCREEN")]
        public const int MisnapShowTapScreen = 16;
        [Register ("MISNAP_START_SESSION")]
        public const int MisnapStartSession = 11;
    }
}
