/*
 * Makes a Java class's build constants available to managed code and lets managed code create or
 * wrap instances of that class. The five values are C# constants, so callers get them at compile
 * time with no JNI call. The constructors and peer properties go through the shared _members
 * lookup for the Java class.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Datacollector.Events.Pojos.Shared.Event.Eventdata.Meta;

namespace Com.Talvozo.Commonssdk
{
    [Register("com/talvozo/commonssdk/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        /// <summary>
        /// Because this is const, each C# caller embeds the value when it is compiled, so a change
        /// only reaches callers that are rebuilt against it.
        /// </summary>
        [Register("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register("DEBUG")]
        public const bool Debug = false;

        [Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.talvozo.commonssdk";

        [Register("VERSION_CODE")]
        public const int VersionCode = 1;

        [Register("VERSION_NAME")]
        public const string VersionName = "1.0.34.0";

        /// <summary>
        /// Caches the JNI class handle and member lookups for the Java class; class_ref,
        /// JniPeerMembers and both threshold properties read from this one object.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/commonssdk/BuildConfig", typeof(BuildConfig));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists without creating another; transfer tells the
        /// wrapper whether it takes ownership of javaReference.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this peer, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The local reference returned here is handed to SetHandle before FinishCreateInstance
            // runs the Java constructor, so the peer is registered by the time that constructor
            // executes.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
