/*
 * Binds the Java MiSnapConstants class, which here carries only string keys whose names mark them
 * as preference entries. They record device support flags, picture and preview sizes, and flags
 * for whether each calculation has been done. The keys are C# consts, so the values are compiled
 * into callers rather than fetched over JNI. The rest is the same peer plumbing as the other
 * bindings: a static member lookup, a wrapping constructor, a creating constructor and the runtime
 * overrides.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{
    [global::Android.Runtime.Register("com/brivomex/misnap/params/MiSnapConstants", DoNotGenerateAcw=true)]
    public class MiSnapConstants : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class "com/brivomex/misnap/params/MiSnapConstants" once for the type;
        /// every JNI call made by this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/MiSnapConstants", typeof (MiSnapConstants));

        /// <summary>
        /// Gives the raw JNI class handle from the shared lookup, for code in this assembly that
        /// needs the class itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java object; the transfer argument says
        /// whether the wrapper takes over the reference it is given.
        /// </summary>
        protected MiSnapConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe MiSnapConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side already exists, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The handle is set before FinishCreateInstance, so the Java constructor runs on
                // an object already bound to this wrapper.
                var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static lookup, so instance-level JNI calls resolve against this
			// Java class.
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
        [Register ("PREF_AUTO_FOCUS_SUPPORTED_KEY")]
        public const string PrefAutoFocusSupportedKey = "PREF_AUTO_FOCUS_SUPPORTED_KEY";
        /// <summary>
        /// Each support flag and its sibling keys is a separate entry; code that stores one entry
        /// does not update the others.
        /// </summary>
        [Register ("PREF_FIXED_FOCUS_SUPPORTED_KEY")]
        public const string PrefFixedFocusSupportedKey = "PREF_FIXED_FOCUS_SUPPORTED_KEY";
        [Register ("PREF_FOCUS_CALCULATION_DONE_KEY")]
        public const string PrefFocusCalculationDoneKey = "PREF_FOCUS_CALCULATION_DONE_KEY";
        /// <summary>
        /// This key has no _KEY suffix while the low-resolution key has one; look keys up through
        /// the constants rather than rebuilding them from a pattern.
        /// </summary>
        [Register ("PREF_HIGH_RES_SUPPORTED")]
        public const string PrefHighResSupported = "PREF_HIGH_RES_SUPPORTED";
        [Register ("PREF_INFINITY_FOCUS_SUPPORTED_KEY")]
        public const string PrefInfinityFocusSupportedKey = "PREF_INFINITY_FOCUS_SUPPORTED_KEY";
        /// <summary>
        /// The value "PREF_BENCHMARKING_DONE_KEY" lacks the IS_ part of the registered name, so a
        /// lookup must use this constant; a string built from the Java field name would not match
        /// it.
        /// </summary>
        [Register ("PREF_IS_BENCHMARKING_DONE_KEY")]
        public const string PrefIsBenchmarkingDoneKey = "PREF_BENCHMARKING_DONE_KEY";
        [Register ("PREF_LOW_RES_SUPPORTED_KEY")]
        public const string PrefLowResSupportedKey = "PREF_LOW_RES_SUPPORTED_KEY";
        [Register ("PREF_PICTURE_FOCUS_SUPPORTED_KEY")]
        public const string PrefPictureFocusSupportedKey = "PREF_PICTURE_FOCUS_SUPPORTED_KEY";
        /// <summary>
        /// Picture height and width are stored under two separate keys, so a size is only complete
        /// once both have been read.
        /// </summary>
        [Register ("PREF_PICTURE_HEIGHT_KEY")]
        public const string PrefPictureHeightKey = "PREF_PICTURE_HEIGHT_KEY";
        [Register ("PREF_PICTURE_SIZE_CALCULATION_DONE_KEY")]
        public const string PrefPictureSizeCalculationDoneKey = "PREF_PICTURE_SIZE_CALCULATION_DONE_KEY";
        [Register ("PREF_PICTURE_WIDTH_KEY")]
        public const string PrefPictureWidthKey = "PREF_PICTURE_WIDTH_KEY";
        [Register ("PREF_PREVIEW_HEIGHT_KEY")]
        public const string PrefPreviewHeightKey = "PREF_PREVIEW_HEIGHT_KEY";
        [Register ("PREF_PREVIEW_SIZE_CALCULATION_DONE_KEY")]
        public const string PrefPreviewSizeCalculationDoneKey = "PREF_PREVIEW_SIZE_CALCULATION_DONE_KEY";
        [Register ("PREF_PREVIEW_WIDTH_KEY")]
        public const string PrefPreviewWidthKey = "PREF_PREVIEW_WIDTH_KEY";
        [Register ("PREF_RESO_CALCULATION_DONE_KEY")]
        public const string PrefResoCalculationDoneKey = "PREF_RESO_CALCULATION_DONE_KEY";
        [Register ("PREF_TORCH_CALCULATION_DONE_KEY")]
        public const string PrefTorchCalculationDoneKey = "PREF_TORCH_CALCULATION_DONE_KEY";
        [Register ("PREF_TORCH_SUPPORTED_KEY")]
        public const string PrefTorchSupportedKey = "PREF_TORCH_SUPPORTED_KEY";
        [Register ("PREF_VIDEO_FOCUS_SUPPORTED_KEY")]
        public const string PrefVideoFocusSupportedKey = "PREF_VIDEO_FOCUS_SUPPORTED_KEY";
    }
}
