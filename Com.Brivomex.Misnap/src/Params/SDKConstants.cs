/*
 * Binds the Java SDKConstants class. It mixes live static fields, read and written over JNI on
 * each access, with C# const keys and message codes compiled into callers. The broadcast-related
 * constants come in groups: a broadcaster name, a message-id key, and a key for the first
 * parameter. The numeric codes sit in separate ranges: camera codes from 20000, the UI code at
 * 40018 and MiSnap camera and error codes from 50000. None of them overlaps another range here or
 * the 1-to-20 codes in MiSnapStates, so the range alone tells which group a code belongs to.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{

    [global::Android.Runtime.Register("com/brivomex/misnap/params/SDKConstants", DoNotGenerateAcw=true)]
    public class SDKConstants : global::Java.Lang.Object
    {
        /// <summary>
        /// The static JNI lookup shared by every static field property and by the instance plumbing
        /// below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/SDKConstants", typeof (SDKConstants));

        // AUTO-GENERATED

[global::Android.Runtime.Register ("CAMERA_CLICK_SOUND")]
public static global::Android.Net.Uri CameraClickSound
{
    // The ".Landroid/net/Uri;" suffix is the JNI object signature. GetObject with TransferLocalRef
    // takes over the local reference that the field read returns, so the caller gets a managed Uri
    // without a leaked reference. There is no setter, so this field is read-only from C#.
    get {
        return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.StaticFields.GetObjectValue ("CAMERA_CLICK_SOUND.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
/// <summary>
/// Name and ".I" JNI int signature; each get reads the current Java value rather than a cached one.
/// </summary>
[global::Android.Runtime.Register ("ERROR_PROCESSING_JOB_PARAMETERS")]
public static int ErrorProcessingJobParameters
{
    get {
        return _members.StaticFields.GetInt32Value ("ERROR_PROCESSING_JOB_PARAMETERS.I");
    }

    // Writes straight into the Java static field, so Java code that reads
    // ERROR_PROCESSING_JOB_PARAMETERS afterwards sees the new value.
    set {
        _members.StaticFields.SetValue ("ERROR_PROCESSING_JOB_PARAMETERS.I", value);
    }
}
[global::Android.Runtime.Register ("PHONE_MIN_SCREEN_SIZE_INCHES")]
public static int PhoneMinScreenSizeInches
{
    get {
        return _members.StaticFields.GetInt32Value ("PHONE_MIN_SCREEN_SIZE_INCHES.I");
    }

    set {
        _members.StaticFields.SetValue ("PHONE_MIN_SCREEN_SIZE_INCHES.I", value);
    }
}
/// <summary>
/// The result codes are settable Java fields, not consts. Compare a result against a fresh read of
/// ResultSuccess or ResultFailure rather than a number stored earlier, because Java or C# may have
/// changed them since.
/// </summary>
[global::Android.Runtime.Register ("RESULT_FAILURE")]
public static int ResultFailure
{
    get {
        return _members.StaticFields.GetInt32Value ("RESULT_FAILURE.I");
    }

    set {
        _members.StaticFields.SetValue ("RESULT_FAILURE.I", value);
    }
}
[global::Android.Runtime.Register ("RESULT_SUCCESS")]
public static int ResultSuccess
{
    get {
        return _members.StaticFields.GetInt32Value ("RESULT_SUCCESS.I");
    }

    set {
        _members.StaticFields.SetValue ("RESULT_SUCCESS.I", value);
    }
}
/// <summary>
/// The tablet and phone minimum sizes are two independent static ints; updating one does not change
/// the other.
/// </summary>
[global::Android.Runtime.Register ("TABLET_MIN_SCREEN_SIZE_INCHES")]
public static int TabletMinScreenSizeInches
{
    get {
        return _members.StaticFields.GetInt32Value ("TABLET_MIN_SCREEN_SIZE_INCHES.I");
    }

    set {
        _members.StaticFields.SetValue ("TABLET_MIN_SCREEN_SIZE_INCHES.I", value);
    }
}
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected SDKConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe SDKConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // With a handle already set, the Java instance is not built again.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The local reference from StartCreateInstance is handed to SetHandle before
                // FinishCreateInstance runs the ()V constructor.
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
        [Register ("ANALYZER_BROADCAST_FRAME_ARRAY")]
        public const string AnalyzerBroadcastFrameArray = "ANALYZER_BROADCAST_FRAME_ARRAY";
        /// <summary>
        /// The four corner keys differ only by their trailing digit 1 to 4, and each is a separate
        /// key next to ANALYZER_BROADCAST_FRAME_ARRAY.
        /// </summary>
        [Register ("ANALYZER_BROADCAST_FRAME_CORNER1")]
        public const string AnalyzerBroadcastFrameCorner1 = "ANALYZER_BROADCAST_FRAME_CORNER1";
        [Register ("ANALYZER_BROADCAST_FRAME_CORNER2")]
        public const string AnalyzerBroadcastFrameCorner2 = "ANALYZER_BROADCAST_FRAME_CORNER2";
        [Register ("ANALYZER_BROADCAST_FRAME_CORNER3")]
        public const string AnalyzerBroadcastFrameCorner3 = "ANALYZER_BROADCAST_FRAME_CORNER3";
        [Register ("ANALYZER_BROADCAST_FRAME_CORNER4")]
        public const string AnalyzerBroadcastFrameCorner4 = "ANALYZER_BROADCAST_FRAME_CORNER4";
        /// <summary>
        /// The value has a double underscore, "CAMERA__MANAGER_BROADCASTER", unlike the registered
        /// name; receivers must match this constant, not a string spelled from the Java field name.
        /// </summary>
        [Register ("CAMERA_MANAGER_BROADCASTER")]
        public const string CameraManagerBroadcaster = "CAMERA__MANAGER_BROADCASTER";
        [Register ("CAM_BROADCAST_MESSAGE_ID")]
        public const string CamBroadcastMessageId = "CAM_BROADCAST_MESSAGE_ID";
        [Register ("CAM_BROADCAST_MESSAGE_PARAM1")]
        public const string CamBroadcastMessageParam1 = "CAM_BROADCAST_MESSAGE_PARAM1";
        /// <summary>
        /// The camera codes are 20000, 20001, 20003, 20004, 20006, 20008, 20009 and 20012 to 20016.
        /// The gaps (20002, 20005, 20007, 20010, 20011) are unused here, so a handler should not
        /// assume the codes are contiguous.
        /// </summary>
        [Register ("CAM_INIT_CAMERA")]
        public const int CamInitCamera = 20000;
        [Register ("CAM_LOW_LIGHT_DETECTED")]
        public const int CamLowLightDetected = 20013;
        [Register ("CAM_PREPARE_CAMERA")]
        public const int CamPrepareCamera = 20001;
        [Register ("CAM_RESTART_PREVIEW")]
        public const int CamRestartPreview = 20012;
        [Register ("CAM_START_PREVIEW")]
        public const int CamStartPreview = 20003;
        [Register ("CAM_STATE_GOOD_FRAME_STUFF")]
        public const int CamStateGoodFrameStuff = 20008;
        [Register ("CAM_STATE_PREVIEW_STARTED")]
        public const int CamStatePreviewStarted = 20004;
        [Register ("CAM_STATE_READY")]
        public const int CamStateReady = 20009;
        [Register ("CAM_STATE_STOP")]
        public const int CamStateStop = 20006;
        [Register ("CAM_SWITCH_CAPTURE_MODE")]
        public const int CamSwitchCaptureMode = 20016;
        [Register ("CAM_SWITCH_FOCUS_MODE")]
        public const int CamSwitchFocusMode = 20015;
        [Register ("CAM_TOO_MUCH_LIGHT_DETECTED")]
        public const int CamTooMuchLightDetected = 20014;
        /// <summary>
        /// The data version is the string "1.6", not a number, so compare it as text.
        /// </summary>
        [Register ("MIBI_DATA_VERSION")]
        public const string MibiDataVersion = "1.6";
        [Register ("MISNAP_BROADCASTER")]
        public const string MisnapBroadcaster = "MISNAP_BROADCASTER";
        /// <summary>
        /// A MiSnap broadcast puts its code under this id key and an optional value under the
        /// PARAM1 key, following the same layout as the camera-manager keys above.
        /// </summary>
        [Register ("MISNAP_BROADCAST_MESSAGE_ID")]
        public const string MisnapBroadcastMessageId = "MISNAP_BROADCAST_MESSAGE_ID";
        [Register ("MISNAP_BROADCAST_MESSAGE_PARAM1")]
        public const string MisnapBroadcastMessageParam1 = "MISNAP_BROADCAST_MESSAGE_PARAM1";
        /**
         * Camera is available and successfully preview is started.
         */
        [Register ("MISNAP_CAM_CAMERA_INITIALZED")]
        public const int MisnapCamCameraInitialzed = 50000;
        /**
         * Camera is successfully prepared i.e. configured.
         */
        [Register ("MISNAP_CAM_CAMERA_PREPARED")]
        public const int MisnapCamCameraPrepared = 50003;
        [Register ("MISNAP_CAM_CAMERA_PREVIEW_STARTS")]
        public const int MisnapCamCameraPreviewStarts = 50002;
        [Register ("MISNAP_CAM_CAMERA_SURFACE_PREPARED")]
        public const int MisnapCamCameraSurfacePrepared = 50001;
        /// <summary>
        /// The error state is 50011, apart from the 50000-to-50003 camera codes, so a range check
        /// on 50000 to 50003 does not catch it.
        /// </summary>
        [Register ("MISNAP_ERROR_STATE")]
        public const int MisnapErrorState = 50011;
        [Register ("MISNAP_FOCUS_MODE_AUTO_FOCUS")]
        public const string MisnapFocusModeAutoFocus = "MISNAP_FOCUS_MODE_AUTO_FOCUS";
        [Register ("MISNAP_FOCUS_MODE_HYBRID")]
        public const string MisnapFocusModeHybrid = "MISNAP_FOCUS_MODE_HYBRID";
        /// <summary>
        /// The back and front cameras use two different settings names, so values saved for one
        /// camera are kept apart from the other.
        /// </summary>
        [Register ("MISNAP_PREFS_NAME_BACK_CAMERA")]
        public const string MisnapPrefsNameBackCamera = "MiSnapSettingsBackCamera";
        [Register ("MISNAP_PREFS_NAME_FRONT_CAMERA")]
        public const string MisnapPrefsNameFrontCamera = "MiSnapSettingsFrontCamera";
        [Register ("UI_FRAGMENT_BROADCASTER")]
        public const string UiFragmentBroadcaster = "UI_FRAGMENT_BROADCASTER";
        [Register ("UI_FRAGMENT_BROADCAST_MESSAGE_ID")]
        public const string UiFragmentBroadcastMessageId = "UI_FRAGMENT_BROADCAST_MESSAGE_ID";
        /// <summary>
        /// The UI fragment code 40018 is sent under UI_FRAGMENT_BROADCAST_MESSAGE_ID, and any
        /// accompanying text goes under UI_FRAGMENT_INTENT_STRING_PARAM1.
        /// </summary>
        [Register ("UI_FRAGMENT_DISPLAY_FPS_DATA")]
        public const int UiFragmentDisplayFpsData = 40018;
        [Register ("UI_FRAGMENT_INTENT_STRING_PARAM1")]
        public const string UiFragmentIntentStringParam1 = "UI_FRAGMENT_INTENT_STRING_PARAM1";
    }
}
