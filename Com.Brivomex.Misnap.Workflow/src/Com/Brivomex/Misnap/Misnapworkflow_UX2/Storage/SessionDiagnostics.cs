/*
 * Managed wrapper over a Java class that collects analyzer results for one document type and
 * reports failures. A caller builds it with a DocType, passes each MiSnapAnalyzerResult to
 * OnEvent, reads a ranked list of failure strings from RankFailures, and uses Reset and DeInit.
 * Each virtual method has two paths. Managed calls go to Java through _members. Java calls back
 * through a static n_ method, whose delegate is created lazily and cached in a static field, so a
 * managed override also runs when Java invokes the method.
 */
using Android.Runtime;
using Java.Interop;
using Com.Brivomex.Misnap.Analyzer;
using Com.Brivomex.Misnap.Params;
using System;
using System.Collections.Generic;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.storage']/class[@name='SessionDiagnostics']"
    [global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/storage/SessionDiagnostics", DoNotGenerateAcw=true)]
    public class SessionDiagnostics : global::Java.Lang.Object
    {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.storage']/class[@name='SessionDiagnostics']/field[@name='FAILURE_PERCENT']"
        [Register ("FAILURE_PERCENT")]
        public const string FailurePercent = (string) "FAILURE_PERCENT";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.storage']/class[@name='SessionDiagnostics']/field[@name='FAILURE_TYPE']"
        [Register ("FAILURE_TYPE")]
        public const string FailureType = (string) "FAILURE_TYPE";

        /// <summary>
        /// JNI handle of the Java class held by _members, for code that needs the class itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the given JNI
        /// reference.
        /// </summary>
        protected SessionDiagnostics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.storage']/class[@name='SessionDiagnostics']/constructor[@name='SessionDiagnostics' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.params.DocType']]"
        [Register (".ctor", "(Lcom/brivomex/misnap/params/DocType;)V", "")]
        public unsafe SessionDiagnostics (global::Com.Brivomex.Misnap.Params.DocType docType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer already exists, so no second instance is
            // constructed.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null docType becomes a Java null argument.
                __args [0] = new JniArgumentValue ((docType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) docType).Handle);
                // The object is created for the runtime type, its local reference is bound with
                // SetHandle, and only then does Finish run the DocType constructor with the same
                // argument array.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/brivomex/misnap/params/DocType;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/brivomex/misnap/params/DocType;)V", this, __args);
            } finally {
                // Keeps docType from being collected while the Java constructor still uses its
                // handle.
                GC.KeepAlive (docType);
            }
        }

        /// <summary>
        /// Cached callback delegate for deInit, built once on first request by GetDeInitHandler,
        /// which the Register attribute on DeInit names.
        /// </summary>
        static Delegate cb_deInit;
#pragma warning disable 0169
		/// <summary>
		/// Later requests return the delegate created by the first call instead of wrapping
		/// n_DeInit again.
		/// </summary>
		static Delegate GetDeInitHandler ()
        {
            if (cb_deInit == null)
                cb_deInit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeInit);
            return cb_deInit;
        }

        /// <summary>
        /// Entry point from Java: it finds the managed wrapper for the Java object without taking
        /// ownership of the reference, then calls the virtual DeInit so any managed override runs.
        /// </summary>
        static void n_DeInit (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeInit ();
        }
#pragma warning restore 0169

        [Register ("deInit", "()V", "GetDeInitHandler")]
        public virtual unsafe void DeInit ()
        {
            // The "name.signature" key picks the Java method, and the call goes through Java's
            // virtual dispatch with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("deInit.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for the onEvent callback, created lazily by the handler named in
        /// OnEvent's Register attribute.
        /// </summary>
        static Delegate cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_Handler ()
        {
            if (cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ == null)
                cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_);
            return cb_onEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_;
        }

        /// <summary>
        /// Both the target and the event arrive as JNI references that belong to the caller, so
        /// each is wrapped with DoNotTransfer before the override runs.
        /// </summary>
        static void n_OnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult e = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult> (native_e, JniHandleOwnership.DoNotTransfer);
            __this.OnEvent (e);
        }
#pragma warning restore 0169

        [Register ("onEvent", "(Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult;)V", "GetOnEvent_Lcom_brivomex_misnap_analyzer_MiSnapAnalyzerResult_Handler")]
        public virtual unsafe void OnEvent (global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzerResult e)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null result is passed to Java as null.
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(Lcom/brivomex/misnap/analyzer/MiSnapAnalyzerResult;)V", this, __args);
            } finally {
                // Keeps the result wrapper alive until Java has returned, so its handle cannot be
                // released mid-call.
                GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Cached delegate for rankFailures, created once by GetRankFailuresHandler.
        /// </summary>
        static Delegate cb_rankFailures;
#pragma warning disable 0169
		static Delegate GetRankFailuresHandler ()
        {
            if (cb_rankFailures == null)
                cb_rankFailures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RankFailures);
            return cb_rankFailures;
        }

        /// <summary>
        /// Java expects an ArrayList back, so the managed IList&lt;string&gt; from the override is
        /// converted into a new local JNI handle that Java receives.
        /// </summary>
        static IntPtr n_RankFailures (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.RankFailures ());
        }
#pragma warning restore 0169

        [Register ("rankFailures", "()Ljava/util/ArrayList;", "GetRankFailuresHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<string> RankFailures ()
        {
            const string __id = "rankFailures.()Ljava/util/ArrayList;";
            // The returned local reference is handed over with TransferLocalRef, so
            // JavaList<string> takes ownership of it and the caller gets it as an IList<string>.
            return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for reset, built on first request by GetResetHandler.
        /// </summary>
        static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Java-to-managed path for reset: it wraps the Java object without taking ownership, then
        /// calls the virtual Reset.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.Storage.SessionDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }
#pragma warning restore 0169

        [Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            // Calls the Java reset method virtually and passes no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
        }

        /// <summary>
        /// Ties the Java class path to SessionDiagnostics; every constructor and method lookup
        /// above resolves through this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/storage/SessionDiagnostics", typeof (SessionDiagnostics));
    }
}
