/*
 * Binds the Java NewFeatures class for one static boolean, mNoFailoverScreen. Unlike a const, this
 * value is read from and written to the live Java static field on each access. A change made from
 * C# is therefore visible to Java code, and a change made from Java shows up on the next read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Params
{

    [global::Android.Runtime.Register("com/brivomex/misnap/params/NewFeatures", DoNotGenerateAcw=true)]
    public class NewFeatures : global::Java.Lang.Object
    {
        /// <summary>
        /// Every static field access goes through this one lookup of
        /// "com/brivomex/misnap/params/NewFeatures".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/params/NewFeatures", typeof (NewFeatures));

        // AUTO-GENERATED

[global::Android.Runtime.Register ("mNoFailoverScreen")]
public static bool MNoFailoverScreen
{
    // "mNoFailoverScreen.Z" is the field name joined to the JNI type signature; Z means boolean.
    // The value is fetched on every get and never cached.
    get {
        return _members.StaticFields.GetBooleanValue ("mNoFailoverScreen.Z");
    }

    // Writes the Java static field directly; no managed copy is kept, so the next get returns
    // whatever Java holds at that moment.
    set {
        _members.StaticFields.SetValue ("mNoFailoverScreen.Z", value);
    }
}
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected NewFeatures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NewFeatures () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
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
    }
}
