/*
 * Wraps a Java animation helper so C# can build frame-sequence animations for an ImageView and
 * read or write the Java instance's FPS field. The two factory methods are static: they pass the
 * image view and context handles to a Java static method, receive a Java FrameSequenceAnimation
 * reference and wrap it in its managed peer type. The Fps property and the no-argument constructor
 * work on one Java instance. All members share the static _members table that ties the Java class
 * to this type.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation
{
    // C# version of the Java class: com.brivomex.misnap.misnapworkflow_UX2.ui.animation.MiSnapAnimation
    [global::Android.Runtime.Register("com/brivomex/misnap/misnapworkflow_UX2/ui/animation/MiSnapAnimation", DoNotGenerateAcw = true)]
    public class MiSnapAnimation : global::Java.Lang.Object
    {

        /// <summary>
        /// Creates the backing Java object in three steps: stop if a handle is already attached,
        /// allocate with StartCreateInstance and take ownership of the local reference, then run
        /// the Java constructor with FinishCreateInstance.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public MiSnapAnimation() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Each get and set goes straight to the Java int field FPS (field key "FPS.I"); nothing is
        /// cached in C#, so a value written on the Java side is seen on the next read.
        /// </summary>
        [global::Android.Runtime.Register("FPS")]
        public int Fps {
            get {
                return _members.InstanceFields.GetInt32Value("FPS.I", this);
            }
            set {
                _members.InstanceFields.SetValue("FPS.I", this, value);
            }
        }

        /// <summary>
        /// JNI handle of the bound Java class, read from the shared _members table.
        /// </summary>
        internal static new System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// These overrides hand the base class this type's member table, Java class handle and
        /// managed type, all taken from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes ownership of
        /// javaReference, and no Java constructor runs.
        /// </summary>
        protected MiSnapAnimation(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static createBugAnim with the view and context, passing IntPtr.Zero for
        /// either one if it is null.
        /// </summary>
        [global::Android.Runtime.Register("createBugAnim", "(Landroid/widget/ImageView;Landroid/content/Context;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation;", "")]
        public static unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation.FrameSequenceAnimation CreateBugAnim(global::Android.Widget.ImageView imageView, global::Android.Content.Context context)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)imageView).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createBugAnim.(Landroid/widget/ImageView;Landroid/content/Context;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation;", __args);
                // GetObject wraps the returned handle in a FrameSequenceAnimation peer, and
                // TransferLocalRef gives it ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation.FrameSequenceAnimation>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both managed peers alive until Java has returned, so their handles stay
                // valid during the call.
                GC.KeepAlive(imageView);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Same call pattern as CreateBugAnim, but it invokes createBugStill and returns the same
        /// FrameSequenceAnimation type.
        /// </summary>
        [global::Android.Runtime.Register("createBugStill", "(Landroid/widget/ImageView;Landroid/content/Context;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation;", "")]
        public static unsafe global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation.FrameSequenceAnimation CreateBugStill(global::Android.Widget.ImageView imageView, global::Android.Content.Context context)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)imageView).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createBugStill.(Landroid/widget/ImageView;Landroid/content/Context;)Lcom/brivomex/misnap/misnapworkflow_UX2/ui/animation/FrameSequenceAnimation;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation.FrameSequenceAnimation>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(imageView);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; as a static readonly initializer it is
        /// ready before any member above uses it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/misnapworkflow_UX2/ui/animation/MiSnapAnimation", typeof(global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Animation.MiSnapAnimation));
    }
}
