/*
 * Exposes a Java enum of source kinds to managed code. Each constant property reads its static
 * field from the Java class on every access through the shared _members table and wraps the
 * returned reference, taking ownership of it. FromValue and ValueOf both turn a string into a
 * constant by calling a static Java method and free the marshalled string afterwards. Values
 * fetches the full constant array and converts it to a managed array. The class is sealed and its
 * only constructor is internal, so outside code gets instances only through these Java lookups.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle
{
    [Register("com/talvozo/myaccount/events/pojos/collector/bundle/SourceClass", DoNotGenerateAcw = true)]
    public sealed class SourceClass : Java.Lang.Enum
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/bundle/SourceClass", typeof(SourceClass));

        /// <summary>
        /// Nothing is cached here; each get performs a JNI static field read and wraps the result.
        /// </summary>
        [Register("COUPLER")]
        public static SourceClass Coupler
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("COUPLER.Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;");
                return Java.Lang.Object.GetObject<SourceClass>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("GAMBIT")]
        public static SourceClass Gambit
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("GAMBIT.Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;");
                return Java.Lang.Object.GetObject<SourceClass>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("MY_ACCOUNT_CLIENT")]
        public static SourceClass MyAccountClient
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("MY_ACCOUNT_CLIENT.Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;");
                return Java.Lang.Object.GetObject<SourceClass>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("TROUBLESHOOTING")]
        public static SourceClass Troubleshooting
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("TROUBLESHOOTING.Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;");
                return Java.Lang.Object.GetObject<SourceClass>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so outside code cannot create instances and gets them only by wrapping
        /// constants that come from Java.
        /// </summary>
        internal SourceClass(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolves a constant through the Java static fromValue method; which strings it accepts
        /// and what it does when none matches are decided in Java.
        /// </summary>
        [Register("fromValue", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", "")]
        public static unsafe SourceClass FromValue(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod("fromValue.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", __args);
                return Java.Lang.Object.GetObject<SourceClass>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Java's standard enum valueOf, which matches the exact constant name, such as "GAMBIT",
        /// and throws IllegalArgumentException for a name that matches no constant.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", "")]
        public static unsafe SourceClass ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", __args);
                return Java.Lang.Object.GetObject<SourceClass>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Java's values() returns a new array on each call; JNIEnv.GetArray copies it into a
        /// managed SourceClass array and frees the local reference.
        /// </summary>
        [Register("values", "()[Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", "")]
        public static unsafe SourceClass[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", null);
            return (SourceClass[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(SourceClass));
        }
    }
}
