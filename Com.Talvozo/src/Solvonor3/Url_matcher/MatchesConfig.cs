/*
 * A managed wrapper lets .NET code create and use the Java class MatchesConfig and its nested Java
 * enum Matches through JNI. Every member looks up a Java method or field by a "name.signature" key
 * in the static _members table, calls it, and wraps any returned local reference as a managed
 * object. Java can call back into the two getters through the n_ callbacks, which find the managed
 * peer and return the result as a JNI local handle. An instance member works only after a
 * constructor has attached a Java object, because each instance call goes through Handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Solvonor3.Url_matcher
{
    /// <summary>
    /// Register ties this type to the Java class name. DoNotGenerateAcw stops a Java callable
    /// wrapper being emitted, so the named Java class must already exist at run time.
    /// </summary>
    [Register("com/solvonor3/url_matcher/MatchesConfig", DoNotGenerateAcw = true)]
    public class MatchesConfig : Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle held by _members; `new` hides the inherited member of the
        /// same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object logic this class's member table, so IDs resolve against
        /// MatchesConfig and not against java.lang.Object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The base class compares an instance against this class handle when it decides how to
        /// dispatch a call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same _members table so the two
        /// stay in step.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// says whether the wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected MatchesConfig(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public MatchesConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If Handle is already set, a Java object exists for this wrapper, and creating
            // another one here would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // this.GetType() is passed so that a managed subclass is created as its own Java type
            // and not as plain MatchesConfig.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // TransferLocalRef hands ownership of the new local reference to this wrapper, so the
            // caller must not delete it.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Construction finishes only after SetHandle, so the wrapper is already registered for
            // the new object when the Java constructor with the "()V" signature runs.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds the Java object from an org.json JSONArray. A null p0 is sent to Java as a null
        /// reference, and what happens then depends on the Java constructor.
        /// </summary>
        [Register(".ctor", "(Lorg/json/JSONArray;)V", "")]
        public unsafe MatchesConfig(global::Org.Json.JSONArray p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // stackalloc holds the one argument without a heap allocation; the buffer lives
                // only until this method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Only the raw handle is passed, so the managed p0 wrapper must stay reachable
                // until the call has finished.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/json/JSONArray;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lorg/json/JSONArray;)V", this, __args);
            }
            finally
            {
                // KeepAlive keeps p0 from being collected and its handle released while the
                // constructor call may still read it, including when the call throws.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Caches the delegate built by GetGetMatchersHandler so the marshalling wrapper is created
        /// only once.
        /// </summary>
        static Delegate? cb_getMatchers;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Matchers names this handler; it builds the delegate on first
        /// request and returns the cached one after that.
        /// </summary>
        static Delegate GetGetMatchersHandler()
        {
            if (cb_getMatchers == null)
                cb_getMatchers = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMatchers);
            return cb_getMatchers;
        }

        /// <summary>
        /// Entry point for Java calls to getMatchers. It looks up the managed peer with
        /// DoNotTransfer, because the Java caller still owns native__this, reads the possibly
        /// overridden Matchers property, and returns the list as a new local handle.
        /// </summary>
        static IntPtr n_GetMatchers(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<global::Com.Solvonor3.Url_matcher.MatchConfig>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Solvonor3.Url_matcher.MatchesConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Matchers);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for getMatchesType, built the same way as cb_getMatchers.
        /// </summary>
        static Delegate? cb_getMatchesType;
#pragma warning disable 0169
        static Delegate GetGetMatchesTypeHandler()
        {
            if (cb_getMatchesType == null)
                cb_getMatchesType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMatchesType);
            return cb_getMatchesType;
        }

        /// <summary>
        /// Java-to-managed bridge for getMatchesType. The enum wrapper from MatchesType is turned
        /// back into a local handle for the Java caller.
        /// </summary>
        static IntPtr n_GetMatchesType(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Solvonor3.Url_matcher.MatchesConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MatchesType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getMatchers virtually, so a Java override is honoured, and wraps the
        /// returned java.util.List as an IList of MatchConfig.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solvonor3.Url_matcher.MatchConfig> Matchers
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig']/method[@name='getMatchers' and count(parameter)=0]"
            [Register("getMatchers", "()Ljava/util/List;", "GetGetMatchersHandler")]
            get
            {
                // The key joins the Java method name with its JNI signature: no arguments,
                // returning java.util.List.
                const string __id = "getMatchers.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef gives the wrapper ownership of the returned local reference, so
                // nothing here deletes it.
                return global::Android.Runtime.JavaList<global::Com.Solvonor3.Url_matcher.MatchConfig>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the enum constant that the Java getMatchesType reports for this object.
        /// </summary>
        public virtual unsafe global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches MatchesType
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig']/method[@name='getMatchesType' and count(parameter)=0]"
            [Register("getMatchesType", "()Lcom/solvonor3/url_matcher/MatchesConfig$Matches;", "GetGetMatchesTypeHandler")]
            get
            {
                const string __id = "getMatchesType.()Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject reuses or creates a Matches wrapper for the returned handle and takes
                // over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes a static int field of the Java class directly; the ".I" at the end of
        /// the key is the JNI descriptor for int.
        /// </summary>
        [Register("b04460446цццц")]
        public static int B04460446цццц
        {
            get
            {
                const string __id = "b04460446цццц.I";
                try
                {
                    return _members.StaticFields.GetInt32Value(__id);
                }
                finally
                {
                }
            }

            set
            {
                const string __id = "b04460446цццц.I";
                try
                {
                   _members.StaticFields.SetValue(__id, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Another static int field of the Java class, reached with the same get and set pattern
        /// under its own key.
        /// </summary>
        [Register("b0446ц0446ццц")]
        public static int B0446ц0446ццц
        {
            get
            {
                const string __id = "b0446ц0446ццц.I";
                try
                {
                    return _members.StaticFields.GetInt32Value(__id);
                }
                finally
                {
                }
            }

            set
            {
                const string __id = "b0446ц0446ццц.I";
                try
                {
                   _members.StaticFields.SetValue(__id, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Static int field accessor; writes go straight to the Java field and are seen by any Java
        /// code that reads it.
        /// </summary>
        [Register("bц04460446ццц")]
        public static int Bц04460446ццц
        {
            get
            {
                const string __id = "bц04460446ццц.I";
                try
                {
                    return _members.StaticFields.GetInt32Value(__id);
                }
                finally
                {
                }
            }

            set
            {
                const string __id = "bц04460446ццц.I";
                try
                {
                   _members.StaticFields.SetValue(__id, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Static int field accessor keyed by its own field name and the int descriptor.
        /// </summary>
        [Register("bцц0446ццц")]
        public static int Bцц0446ццц
        {
            get
            {
                const string __id = "bцц0446ццц.I";
                try
                {
                    return _members.StaticFields.GetInt32Value(__id);
                }
                finally
                {
                }
            }

            set
            {
                const string __id = "bцц0446ццц.I";
                try
                {
                   _members.StaticFields.SetValue(__id, value);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig']/method[@name='b044604460446ццц' and count(parameter)=0]"
        [Register("b044604460446ццц", "()I", "")]
        public static unsafe int B044604460446ццц()
        {
            // Static call with the "()I" signature: it takes no instance and no arguments, and the
            // Java int comes back as a C# int.
            const string __id = "b044604460446ццц.()I";
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig']/method[@name='b0446цц0446цц' and count(parameter)=0]"
        [Register("b0446цц0446цц", "()I", "")]
        public static unsafe int B0446цц0446цц()
        {
            // Same static int call pattern; an exception thrown on the Java side comes back
            // through the invoke call.
            const string __id = "b0446цц0446цц.()I";
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig']/method[@name='bц0446ц0446цц' and count(parameter)=0]"
        [Register("bц0446ц0446цц", "()I", "")]
        public static unsafe int Bц0446ц0446цц()
        {
            // Static no-argument call returning a Java int, looked up in _members by name and
            // signature.
            const string __id = "bц0446ц0446цц.()I";
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig']/method[@name='bццц0446цц' and count(parameter)=0]"
        [Register("bццц0446цц", "()I", "")]
        public static unsafe int Bццц0446цц()
        {
            // Static no-argument int call, dispatched on the MatchesConfig class itself.
            const string __id = "bццц0446цц.()I";
            var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
            return __rm;
        }

        /// <summary>
        /// Per-class cache of the JNI class and its member IDs. Every member of MatchesConfig above
        /// resolves its key through this table, which is built when the class is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solvonor3/url_matcher/MatchesConfig", typeof(MatchesConfig));

        /// <summary>
        /// Wraps the Java enum MatchesConfig$Matches; each constant is read from the Java class and
        /// not defined in C#.
        /// </summary>
        [Register("com/solvonor3/url_matcher/MatchesConfig$Matches", DoNotGenerateAcw = true)]
        public sealed class Matches : global::Java.Lang.Enum
        {

            /// <summary>
            /// Reads the Java static field ALL on each access and wraps the enum object that comes
            /// back.
            /// </summary>
            [Register("ALL")]
            public static global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches All
            {
                get
                {
                    const string __id = "ALL.Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                    try
                    {
                        // Inside this nested class, _members means Matches' own table and not the
                        // outer MatchesConfig one, so the key resolves against the enum class.
                        var __rm = _members.StaticFields.GetObjectValue(__id);
                        return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Wraps the ANY constant, read fresh from the Java static field on each access.
            /// </summary>
            [Register("ANY")]
            public static global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches Any
            {
                get
                {
                    const string __id = "ANY.Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                    try
                    {
                        var __rm = _members.StaticFields.GetObjectValue(__id);
                        return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Wraps the ANYTHING constant in the same way as ALL and ANY.
            /// </summary>
            [Register("ANYTHING")]
            public static global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches Anything
            {
                get
                {
                    const string __id = "ANYTHING.Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                    try
                    {
                        var __rm = _members.StaticFields.GetObjectValue(__id);
                        return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Wraps the NONE constant of the Java enum.
            /// </summary>
            [Register("NONE")]
            public static global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches None
            {
                get
                {
                    const string __id = "NONE.Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                    try
                    {
                        var __rm = _members.StaticFields.GetObjectValue(__id);
                        return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// JNI class handle for the enum, taken from the nested _members table.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so only the runtime and this assembly wrap existing enum references; new
            /// constants cannot be made from .NET.
            /// </summary>
            internal Matches(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='b04460446ц0446цц' and count(parameter)=0]"
            [Register("b04460446ц0446цц", "()I", "")]
            public static unsafe int B04460446ц0446цц()
            {
                // Static no-argument call on the enum class returning a Java int.
                const string __id = "b04460446ц0446цц.()I";
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='b0446ц04460446цц' and count(parameter)=0]"
            [Register("b0446ц04460446цц", "()I", "")]
            public static unsafe int B0446ц04460446цц()
            {
                // Static int call on the enum class, looked up by its own name and signature.
                const string __id = "b0446ц04460446цц.()I";
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='bц044604460446цц' and count(parameter)=0]"
            [Register("bц044604460446цц", "()I", "")]
            public static unsafe int Bц044604460446цц()
            {
                // Same static "()I" call pattern on the enum class.
                const string __id = "bц044604460446цц.()I";
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='bцц04460446цц' and count(parameter)=0]"
            [Register("bцц04460446цц", "()I", "")]
            public static unsafe int Bцц04460446цц()
            {
                // Static no-argument int call on the enum class.
                const string __id = "bцц04460446цц.()I";
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("from", "(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchesConfig$Matches;", "")]
            public static unsafe global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches From(string? p0)
            {
                // Calls the Java static from with a string and wraps the enum constant it returns;
                // how an unknown string is handled is left to the Java method.
                const string __id = "from.(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                // Makes a temporary Java string from p0 as a local reference that must be freed
                // after the call.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Freeing the string in finally releases it even when the Java call throws, so
                    // repeated calls do not fill the local reference table.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }


            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchesConfig$Matches;", "")]
            public static unsafe global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches ValueOf(string? p0)
            {
                // Standard Java enum valueOf: it looks up a constant by its exact name, and an
                // unmatched name makes Java throw IllegalArgumentException, which reaches managed
                // code as an exception.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the temporary Java string on every path, as in From.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.url_matcher']/class[@name='MatchesConfig.Matches']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lcom/solvonor3/url_matcher/MatchesConfig$Matches;", "")]
            public static unsafe global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches[] Values()
            {
                // Returns all the enum's constants in their Java declaration order.
                const string __id = "values.()[Lcom/solvonor3/url_matcher/MatchesConfig$Matches;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetArray turns the Java array into a managed array of Matches wrappers and,
                // through TransferLocalRef, releases the returned array reference.
                return (global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Solvonor3.Url_matcher.MatchesConfig.Matches));
            }

            /// <summary>
            /// The enum's own member table; the nested class's members use it in place of the outer
            /// MatchesConfig table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solvonor3/url_matcher/MatchesConfig$Matches", typeof(Matches));
        }
    }
}
