/*
 * Exposes a Java preferences helper class to C# through JNI, so managed code can read and write
 * boolean, int and string values and per-document-type first-time flags. Each static method
 * follows the same path. It turns any string arguments into Java local references and packs all
 * arguments into a stack-allocated JniArgumentValue array, in the order of the Java signature. It
 * then invokes the static Java method named by its name-plus-signature key through the shared
 * _members table, and finally releases the local references in a finally block. The static
 * _members table is the only shared state: it binds the Java class name to this managed type and
 * serves every call. The values themselves are kept on the Java side; these wrappers only carry
 * arguments and results across.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage
{
    // C# version of the Java class: com.brivomex.misnap.misnapworkflow_UX2.storage.MiSnapPreferencesManager
    [global::Android.Runtime.Register("com/brivomex/misnap/misnapworkflow_UX2/storage/MiSnapPreferencesManager", DoNotGenerateAcw = true)]
    public class MiSnapPreferencesManager : global::Java.Lang.Object
    {


        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public MiSnapPreferencesManager() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, so
            // construction stops here rather than creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object for the no-argument signature "()V"
            // and returns a local reference to it.
            var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands that local reference to this peer, which takes ownership of
            // it; the handle must be set before FinishCreateInstance, because that call receives
            // this instance.
            SetHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The Register attributes on these constants name the Java static fields they mirror; as
        /// C# const values they are copied into calling code at compile time, so changing one means
        /// rebuilding its callers.
        /// </summary>
        [global::Android.Runtime.Register("PREF_FILE_NAME")]
        public const string PrefFileName = (string)"MiSnapWorkflowSettings";

        [global::Android.Runtime.Register("PREF_FIRST_TIME_USER_KEY")]
        public const string PrefFirstTimeUserKey = (string)"PREF_FIRST_TIME_USER_KEY";

        [global::Android.Runtime.Register("PREF_FIRST_TIME_USER_MANUAL_KEY")]
        public const string PrefFirstTimeUserManualKey = (string)"PREF_FIRST_TIME_USER_MANUAL_KEY";

        /// <summary>
        /// JNI handle of the bound Java class, read from the shared _members table; new hides the
        /// base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared member table, so the base Java.Lang.Object code resolves methods and
        /// fields against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class handle and managed
        /// type to the base class, both taken from _members.
        /// </summary>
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
        /// Used to wrap an existing Java object: javaReference is its handle and transfer says
        /// whether this peer takes ownership of that reference, so no Java constructor runs here.
        /// </summary>
        protected MiSnapPreferencesManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads a boolean by calling the Java static getBoolean(Context, String); the signature
        /// ends in Z, so the result comes back through InvokeBooleanMethod.
        /// </summary>
        [global::Android.Runtime.Register("getBoolean", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool GetBoolean(global::Android.Content.Context lContext, string lField)
        {
            // The key is copied into a new Java string held as a local reference, which the
            // finally block deletes whether or not the call throws.
            IntPtr native_lField = JNIEnv.NewString(lField);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null context is passed to Java as a null reference (IntPtr.Zero) instead of
                // failing on the managed side.
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(native_lField);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("getBoolean.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lField);
                // Keeps the managed context alive until the call has returned, so its handle stays
                // valid while Java uses it.
                GC.KeepAlive(lContext);
            }
        }

        [global::Android.Runtime.Register("getInt", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int GetInt(global::Android.Content.Context lContext, string lField)
        {
            IntPtr native_lField = JNIEnv.NewString(lField);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(native_lField);
                // The int from Java is returned unchanged; no default or range check is applied
                // here.
                var __rm = _members.StaticMethods.InvokeInt32Method("getInt.(Landroid/content/Context;Ljava/lang/String;)I", __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lField);
                GC.KeepAlive(lContext);
            }
        }

        /// <summary>
        /// The Java method returns a String object, so the raw object handle has to be turned back
        /// into a C# string.
        /// </summary>
        [global::Android.Runtime.Register("getString", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetString(global::Android.Content.Context lContext, string lField)
        {
            IntPtr native_lField = JNIEnv.NewString(lField);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(native_lField);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getString.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
                // TransferLocalRef lets the conversion release the returned local reference after
                // copying its text, so each call leaves no reference behind.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lField);
                GC.KeepAlive(lContext);
            }
        }

        /// <summary>
        /// Takes a DocType peer instead of a string key, so there is no local reference to create
        /// or delete; instead, both managed arguments are kept alive through the call.
        /// </summary>
        [global::Android.Runtime.Register("isFirstTimeUser", "(Landroid/content/Context;Lcom/brivomex/misnap/params/DocType;)Z", "")]
        public static unsafe bool IsFirstTimeUser(global::Android.Content.Context lContext, global::Com.Brivomex.Misnap.Params.DocType docType)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)docType).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("isFirstTimeUser.(Landroid/content/Context;Lcom/brivomex/misnap/params/DocType;)Z", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(lContext);
                GC.KeepAlive(docType);
            }
        }

        /// <summary>
        /// Counterpart of IsFirstTimeUser for the Java isFirstTimeUserManual method; only the
        /// method key differs.
        /// </summary>
        [global::Android.Runtime.Register("isFirstTimeUserManual", "(Landroid/content/Context;Lcom/brivomex/misnap/params/DocType;)Z", "")]
        public static unsafe bool IsFirstTimeUserManual(global::Android.Content.Context lContext, global::Com.Brivomex.Misnap.Params.DocType docType)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)docType).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("isFirstTimeUserManual.(Landroid/content/Context;Lcom/brivomex/misnap/params/DocType;)Z", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(lContext);
                GC.KeepAlive(docType);
            }
        }

        /// <summary>
        /// The three Save overloads differ only in the value type, and C# picks one by the static
        /// type of lValue; for example, Save(ctx, key, 5) binds to (Context, String, I)Z and
        /// Save(ctx, key, true) to (Context, String, Z)Z.
        /// </summary>
        [global::Android.Runtime.Register("save", "(Landroid/content/Context;Ljava/lang/String;Z)Z", "")]
        public static unsafe bool Save(global::Android.Content.Context lContext, string lField, bool lValue)
        {
            IntPtr native_lField = JNIEnv.NewString(lField);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(native_lField);
                // The value fills the third slot to match the Z in the signature; the array order
                // must follow the Java parameter order.
                __args[2] = new JniArgumentValue(lValue);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("save.(Landroid/content/Context;Ljava/lang/String;Z)Z", __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lField);
                GC.KeepAlive(lContext);
            }
        }

        [global::Android.Runtime.Register("save", "(Landroid/content/Context;Ljava/lang/String;I)Z", "")]
        public static unsafe bool Save(global::Android.Content.Context lContext, string lField, int lValue)
        {
            IntPtr native_lField = JNIEnv.NewString(lField);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(native_lField);
                __args[2] = new JniArgumentValue(lValue);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("save.(Landroid/content/Context;Ljava/lang/String;I)Z", __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lField);
                GC.KeepAlive(lContext);
            }
        }

        /// <summary>
        /// Both key and value become Java local references here, and both are deleted in the
        /// finally block.
        /// </summary>
        [global::Android.Runtime.Register("save", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool Save(global::Android.Content.Context lContext, string lField, string lValue)
        {
            IntPtr native_lField = JNIEnv.NewString(lField);
            IntPtr native_lValue = JNIEnv.NewString(lValue);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(native_lField);
                __args[2] = new JniArgumentValue(native_lValue);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("save.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lField);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_lValue);
                GC.KeepAlive(lContext);
            }
        }

        /// <summary>
        /// The boolean sits between context and DocType in the Java signature, so __args must be
        /// filled in exactly this order.
        /// </summary>
        [global::Android.Runtime.Register("setIsFirstTimeUser", "(Landroid/content/Context;ZLcom/brivomex/misnap/params/DocType;)Z", "")]
        public static unsafe bool SetIsFirstTimeUser(global::Android.Content.Context lContext, bool isFirstTime, global::Com.Brivomex.Misnap.Params.DocType docType)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(isFirstTime);
                __args[2] = new JniArgumentValue((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)docType).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("setIsFirstTimeUser.(Landroid/content/Context;ZLcom/brivomex/misnap/params/DocType;)Z", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(lContext);
                GC.KeepAlive(docType);
            }
        }

        /// <summary>
        /// Same as SetIsFirstTimeUser, except that it invokes setIsFirstTimeUserManual.
        /// </summary>
        [global::Android.Runtime.Register("setIsFirstTimeUserManual", "(Landroid/content/Context;ZLcom/brivomex/misnap/params/DocType;)Z", "")]
        public static unsafe bool SetIsFirstTimeUserManual(global::Android.Content.Context lContext, bool isFirstTime, global::Com.Brivomex.Misnap.Params.DocType docType)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((lContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lContext).Handle);
                __args[1] = new JniArgumentValue(isFirstTime);
                __args[2] = new JniArgumentValue((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)docType).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("setIsFirstTimeUserManual.(Landroid/content/Context;ZLcom/brivomex/misnap/params/DocType;)Z", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(lContext);
                GC.KeepAlive(docType);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; as a static readonly initializer it is
        /// set before any constructor or static method here uses it, even though it is declared
        /// last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/misnap/misnapworkflow_UX2/storage/MiSnapPreferencesManager", typeof(global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.MiSnapPreferencesManager));
    }
}
