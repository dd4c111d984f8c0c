/*
 * Wraps a Java class that, as seen from managed code, exposes nothing beyond its no-argument
 * constructor, so instances can only be created and passed back to Java. The parameterless
 * constructor creates the Java object through the shared _members table, while the protected
 * constructor wraps an existing Java reference under the given ownership rule.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle
{
    [Register("com/talvozo/myaccount/events/pojos/collector/bundle/SourceData", DoNotGenerateAcw = true)]
    public class SourceData : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/myaccount/events/pojos/collector/bundle/SourceData", typeof(SourceData));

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

        protected SourceData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SourceData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Leaves an already attached Java object in place instead of creating another;
            // otherwise the Java instance is allocated, bound as this wrapper's handle, and then
            // constructed, in that order.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
