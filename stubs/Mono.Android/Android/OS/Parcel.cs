// Stand-in for Android.OS's Parcel, IInterface, Build and StrictMode of Android's Mono.Android: a Parcel is a
// plain list of the values written, read back in order.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Flags] public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    public interface IParcelableCreator : IJavaObject
    {
    }

    public interface IInterface : IJavaObject { IBinder AsBinder(); }
    public interface IBinder : IJavaObject { }

    public sealed partial class Parcel : Java.Lang.Object
    {
        readonly List<object> values = new List<object>();
        int position;
        void W(object v) => values.Add(v);
        T R<T>() => position < values.Count && values[position++] is T t ? t : default;
    }

    public static partial class Build
    {
        /// <summary>
        /// Fixed text here; on Android, Model and Fingerprint give the running device's own values.
        /// </summary>
        public static string Model => "stand-in";
        public static string Fingerprint => "generic";
        public static partial class VERSION_CODES
        {
            public const BuildVersionCodes JellyBean = BuildVersionCodes.JellyBean, Kitkat = BuildVersionCodes.Kitkat, Lollipop = BuildVersionCodes.Lollipop,
                M = BuildVersionCodes.M, N = BuildVersionCodes.N, O = BuildVersionCodes.O, P = BuildVersionCodes.P, Q = BuildVersionCodes.Q;
        }
        public static partial class VERSION
        {
            /// <summary>
            /// SdkInt and Release are fixed at API 29 and "10" here; on Android they give the
            /// running device's version.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
            public static string Release => "10";
        }
    }

    public enum BuildVersionCodes { JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18, Kitkat = 19, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29, R = 30, S = 31 }

    public sealed partial class StrictMode : Java.Lang.Object
    {
        public static VmPolicy CurrentVmPolicy { get; private set; }
        public static void SetVmPolicy(VmPolicy policy) => CurrentVmPolicy = policy;
        public sealed partial class VmPolicy : Java.Lang.Object
        {
            public sealed partial class Builder : Java.Lang.Object
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }
}

namespace Android.OS
{
    public static partial class Process
    {
        public static int MyPid() => System.Environment.ProcessId;
        // Ends this process, as the app asks Android to.
        public static void KillProcess(int pid) { if (pid == MyPid()) System.Environment.Exit(0); }
    }
}
