/*
 * Managed wrapper around a Java locale-helper class, reached through JNI. The constructor creates
 * a matching Java object only when no handle is bound yet. ChangeLanguage converts its context and
 * locale string into JNI arguments, calls the Java static method, and returns the boolean that
 * method reports. All lookups go through the shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using Android.Content;
using System;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.Params
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='LocaleHelper']"
    [global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/params/LocaleHelper", DoNotGenerateAcw=true)]
    public class LocaleHelper : global::Java.Lang.Object
    {

        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved, so other code can reach
        /// the class without an instance.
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
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over that JNI reference.
        /// </summary>
        protected LocaleHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='LocaleHelper']/constructor[@name='LocaleHelper' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe LocaleHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this wrapper, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Start creates the Java object for the runtime type, SetHandle binds its local
            // reference to this wrapper, and Finish runs the "()V" constructor, so the handle is
            // in place before the Java constructor runs.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.params']/class[@name='LocaleHelper']/method[@name='changeLanguage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("changeLanguage", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public unsafe static bool ChangeLanguage (global::Android.Content.Context context, string newLocaleString)
        {
            // The managed string is copied into a new Java string local reference, which the
            // finally block deletes whatever the call does.
            IntPtr native_newLocaleString = JNIEnv.NewString (newLocaleString);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context is passed to Java as a null reference rather than dereferenced.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_newLocaleString);
                bool __rm = _members.StaticMethods.InvokeBooleanMethod ("changeLanguage.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_newLocaleString);
                // Keeps the context wrapper reachable until the JNI call has returned, so its
                // handle stays valid during the call.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Binds the Java class path to this managed type; every method and constructor lookup in
        /// this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/params/LocaleHelper", typeof (LocaleHelper));
    }
}
