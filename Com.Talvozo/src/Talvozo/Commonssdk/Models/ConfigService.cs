/*
 * Presents a Java enum to C# as a sealed class whose instances are peers for Java objects reached
 * over JNI. Each static property reads one enum constant from the Java class's static fields and
 * wraps the returned local reference in a managed peer. ValueOf and Values invoke the Java enum's
 * static valueOf and values methods. Every member goes through the one static _members table,
 * which binds to the Java class by its JNI name, so that class must be loadable before any member
 * is touched. The only constructor is internal and takes an existing handle, so outside code gets
 * instances only through these static members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Models {
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']"
    [global::Android.Runtime.Register ("com/talvozo/commonssdk/models/ConfigService", DoNotGenerateAcw=true)]
    public sealed class ConfigService : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='BIO']"
        [Register ("BIO")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService Bio {
            // The lookup key joins the Java field name and its JNI type descriptor as NAME.Ltype;,
            // so both must match the Java class exactly or the read fails when the getter runs.
            // GetObjectValue yields a new local reference, and TransferLocalRef gives it to
            // GetObject, which takes ownership, so nothing is left to delete here.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("BIO.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='BIO_FACE']"
        [Register ("BIO_FACE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService BioFace {
            // Nothing is cached in this class: every read of a constant crosses JNI again, so code
            // that reads a constant inside a loop can keep it in a local variable.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("BIO_FACE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='BIO_FINGER_PRINT']"
        [Register ("BIO_FINGER_PRINT")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService BioFingerPrint {
            // The text in the Register attribute and the field name in the key must stay in step
            // with the Java constant; the C# property name plays no part in the lookup.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("BIO_FINGER_PRINT.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_KISS_DAT_CODE']"
        [Register ("ENABLE_KISS_DAT_CODE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableKissDatCode {
            // Constants appear in their Java spelling inside the key, and that spelling is also
            // the one ValueOf accepts: EnableKissDatCode corresponds to ENABLE_KISS_DAT_CODE.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_KISS_DAT_CODE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_ACCESSTOKEN']"
        [Register ("ENABLE_REM_ACCESSTOKEN")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemAccesstoken {
            // Java enum constants are single objects, so every read of EnableRemAccesstoken refers
            // to the same Java object.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_ACCESSTOKEN.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_AUTHCODE']"
        [Register ("ENABLE_REM_AUTHCODE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemAuthcode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_AUTHCODE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_BIOPUSH']"
        [Register ("ENABLE_REM_BIOPUSH")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemBiopush {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_BIOPUSH.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_CONFIGSERVICE']"
        [Register ("ENABLE_REM_CONFIGSERVICE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemConfigservice {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_CONFIGSERVICE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_DATCERTIFICATE']"
        [Register ("ENABLE_REM_DATCERTIFICATE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemDatcertificate {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_DATCERTIFICATE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_DATTAKEN']"
        [Register ("ENABLE_REM_DATTAKEN")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemDattaken {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_DATTAKEN.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_FIRSTNAME']"
        [Register ("ENABLE_REM_FIRSTNAME")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemFirstname {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_FIRSTNAME.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_LOGOUT']"
        [Register ("ENABLE_REM_LOGOUT")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemLogout {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_LOGOUT.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_NSEEMAIL']"
        [Register ("ENABLE_REM_NSEEMAIL")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemNseemail {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_NSEEMAIL.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_SETBIOENABLED']"
        [Register ("ENABLE_REM_SETBIOENABLED")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemSetbioenabled {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_SETBIOENABLED.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_UPDATE_PROFILE']"
        [Register ("ENABLE_REM_UPDATE_PROFILE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemUpdateProfile {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_UPDATE_PROFILE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='ENABLE_REM_USERPROFILE']"
        [Register ("ENABLE_REM_USERPROFILE")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService EnableRemUserprofile {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("ENABLE_REM_USERPROFILE.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='FALLBACK_LOGIN']"
        [Register ("FALLBACK_LOGIN")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService FallbackLogin {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("FALLBACK_LOGIN.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='FORGOT_PASSWORD']"
        [Register ("FORGOT_PASSWORD")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService ForgotPassword {
            // Values() returns this constant along with the others, so code that iterates all
            // constants sees it without naming it.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("FORGOT_PASSWORD.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='MULTI_CARRIER_TOKEN']"
        [Register ("MULTI_CARRIER_TOKEN")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService MultiCarrierToken {
            // The key must match the Java field exactly, underscores included:
            // MULTI_CARRIER_TOKEN, not MultiCarrierToken.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("MULTI_CARRIER_TOKEN.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='NOT_ME']"
        [Register ("NOT_ME")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService NotMe {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("NOT_ME.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='SIGN_UP']"
        [Register ("SIGN_UP")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService SignUp {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("SIGN_UP.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='STAY_LOGIN']"
        [Register ("STAY_LOGIN")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService StayLogin {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("STAY_LOGIN.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/field[@name='UNAUTHENTICATED_PAYMENT']"
        [Register ("UNAUTHENTICATED_PAYMENT")]
        public static global::Com.Talvozo.Commonssdk.Models.ConfigService UnauthenticatedPayment {
            // A name that the Java class lacks is only detected when this getter runs, as a JNI
            // lookup error, not at compile time.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (_members.StaticFields.GetObjectValue ("UNAUTHENTICATED_PAYMENT.Lcom/talvozo/commonssdk/models/ConfigService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Built once when the class is first used; it resolves the Java class from the
        /// slash-separated JNI name and maps member keys to JNI IDs, and the managed type given
        /// here is what ThresholdType reports.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/models/ConfigService", typeof (ConfigService));

        /// <summary>
        /// Raw JNI handle of the Java class taken from _members; callers borrow it and must not
        /// delete it, since _members keeps using the same reference.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Overriding this makes the inherited Java.Lang.Object machinery resolve members against
        /// this enum's Java class instead of java.lang.Enum; the two attributes hide it from
        /// debuggers and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and which managed
        /// type this wrapper stands for, both taken from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is the typeof(ConfigService) passed when _members was built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether the wrapper takes over
        /// javaReference (TransferLocalRef) or only copies it (DoNotTransfer). Being internal, it
        /// is not reachable from outside code.
        /// </summary>
        internal ConfigService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/commonssdk/models/ConfigService;", "")]
        public static unsafe global::Com.Talvozo.Commonssdk.Models.ConfigService ValueOf (string p0)
        {
            // The argument is the Java constant name, case included: ValueOf("BIO_FACE") returns
            // the same constant as BioFace, while "BioFace" or "bio_face" match nothing and Java's
            // valueOf throws, as it also does for a null name. NewString creates a Java string
            // local reference that the finally block deletes whether or not the call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One stack slot because the JNI signature has one parameter; the slot count must
                // match the signature, and the memory is gone when the method returns, so no heap
                // allocation occurs.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // A static call keyed by method name plus JNI signature; the returned local
                // reference is held by __rm until the next line hands it on.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvozo/commonssdk/models/ConfigService;", __args);
                // TransferLocalRef moves ownership of the result reference into the managed peer,
                // so only the argument string still needs releasing.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.ConfigService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the result has been wrapped or after an error is thrown; deleting the
                // local reference promptly matters because JNI local reference tables are limited
                // in size, so leaking one per call could overflow them under repeated use.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.models']/enum[@name='ConfigService']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/talvozo/commonssdk/models/ConfigService;", "")]
        public static unsafe global::Com.Talvozo.Commonssdk.Models.ConfigService[] Values ()
        {
            // Java's values() builds a new array on each call, ordered by declaration in the Java
            // enum, which need not follow the order of the properties above; passing null means no
            // arguments.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvozo/commonssdk/models/ConfigService;", null);
            // GetArray copies the Java array into a new managed ConfigService[], wrapping each
            // element, and TransferLocalRef lets it release the array reference afterwards;
            // changing the returned array does not affect later calls.
            return (global::Com.Talvozo.Commonssdk.Models.ConfigService[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Commonssdk.Models.ConfigService));
        }
    }
}
