/*
 * Wraps Java request and response message classes, plus a JSON helper class, as managed objects
 * whose state lives entirely in the Java instance. Each property reads or writes a Java instance
 * field over JNI; the field is resolved by a name-plus-signature string through the class's static
 * _members table, which is built once per class from its Java class name and managed type. Values
 * cross the boundary as JNI local references that are either handed to a conversion call with
 * TransferLocalRef or released in a finally block. Each public constructor creates the Java object
 * in two steps, binding the handle between them. UafJson also carries calls in the other
 * direction, from Java into managed overrides of fromJson and stringify.
 */
using System;
using Com.Fido.Uaf.Ver0100.Message;
using Com.Fido.Uaf.Ver0100.Types;

namespace Com.Fido.Uaf.Ver0100.Message
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationRequest']"
    [global::Android.Runtime.Register("com/fido/uaf/ver0100/message/AuthenticationRequest", DoNotGenerateAcw = true)]
    public class AuthenticationRequest : global::Com.Fido.Uaf.Ver0100.Message.UafRequest
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationRequest']/field[@name='challenge']"
        [global::Android.Runtime.Register("challenge")]
        public string Challenge
        {
            // Reads the Java field challenge on this instance: the id string pairs the field name
            // with its JNI type descriptor so that _members can resolve and cache the field ID,
            // and the returned local reference is turned into a managed string.
            get
            {
                // The part after the dot must match the Java field's declared type exactly; a
                // mismatch makes the field lookup fail at run time, not at compile time.
                const string __id = "challenge.Ljava/lang/String;";


                // TransferLocalRef hands the local reference over to GetString, which releases it
                // after building the managed string, so no JNI local reference is left behind by a
                // read.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // Writes the field by creating a new Java string from value and storing that reference
            // in the Java object.
            set
            {
                const string __id = "challenge.Ljava/lang/String;";

                // NewString returns a JNI local reference that this setter owns and has to release
                // itself.
                var __v = global::Android.Runtime.JNIEnv.NewString(value);
                // The try block makes the cleanup in finally run even when SetValue throws, for
                // example when the field cannot be resolved.
                try
                {


                    // JniObjectReference only carries the raw handle into SetValue; once stored,
                    // the Java field keeps the string reachable on its own.
                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Only the local reference is deleted; the string object stays referenced by
                    // the Java field, so this does not undo the write. JNI local reference slots
                    // are limited, so skipping this would let them accumulate across repeated
                    // sets.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationRequest']/field[@name='policy']"
        [global::Android.Runtime.Register("policy")]
        public global::Com.Fido.Uaf.Ver0100.Types.Policy Policy
        {
            // Reads the policy field and returns the managed object that stands for the Java
            // Policy instance.
            get
            {
                // Field id made of the name and the JNI descriptor of the Policy class; both must
                // match the Java declaration for the lookup to succeed.
                const string __id = "policy.Lcom/fido/uaf/ver0100/types/Policy;";


                // GetObject maps the handle to a managed Policy, reusing an already registered
                // peer for that Java object when there is one, and takes over the local reference
                // through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.Policy>(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // Stores the Java object behind value in the policy field.
            set
            {
                const string __id = "policy.Lcom/fido/uaf/ver0100/types/Policy;";

                // ToLocalJniHandle gives a fresh local reference to the Java object behind the
                // managed value, which this setter then owns.
                var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {


                    // Writes that reference into the policy field of this Java instance.
                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Releases the temporary local reference in every case; the field holds its
                    // own reference to the Policy object.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationRequest']/field[@name='transaction']"
        [global::Android.Runtime.Register("transaction")]
        public global::System.Collections.IList Transaction
        {
            // Reads the transaction field, declared in Java as java.util.List, and exposes it as a
            // non-generic IList, so this property fixes no element type.
            get
            {
                const string __id = "transaction.Ljava/util/List;";


                // JavaList.FromJniHandle builds an IList over the returned list handle and, with
                // TransferLocalRef, takes over the local reference.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // Turns value into a Java list reference and stores it in the transaction field.
            set
            {
                const string __id = "transaction.Ljava/util/List;";

                // JavaList.ToLocalJniHandle yields a local reference to a Java list for the
                // managed value; the setter has to delete it after use.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {


                    // The list reference is written into the Java field through the cached field
                    // ID.
                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Frees the temporary list reference even when the write failed.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <summary>
        /// Declared with new to hide the base member of the same name, so code here gets the JNI
        /// class handle of this Java class rather than of UafRequest.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                // The class reference is resolved through _members, which is keyed by the Java
                // class name given where it is initialized.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning the per-class table makes the base class machinery resolve fields, methods
            // and constructors against this Java class and not against a base class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Same class handle as class_ref, exposed to the runtime as the class this managed
            // type corresponds to.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // ManagedPeerType is the type passed to XAPeerMembers below, here
            // AuthenticationRequest; comparing an instance's runtime type with it distinguishes
            // this class from managed subclasses.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is required to support subclassing the type and is invoked via generated managed callable wrappers.
        protected AuthenticationRequest(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationRequest']/constructor[@name='AuthenticationRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe AuthenticationRequest(string p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this instance, in which
            // case the constructor must not create a second one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Converts the managed argument into a Java string local reference for the constructor
            // call.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One-element argument array on the stack, matching the single String parameter in
                // the constructor signature; the count and the signature have to agree.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // StartCreateInstance allocates the Java object, given the runtime type so that a
                // managed subclass is created as its own Java class rather than as this one.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                // SetHandle binds the new Java object to this managed instance before the Java
                // constructor runs, so the object already has its peer during construction.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object just bound, with the same signature and
                // argument array; it has to follow SetHandle.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Releases the argument's local reference after construction; anything the Java
                // constructor kept, it holds through its own references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Member table built once when the type is initialized; every accessor in this class
        /// resolves and caches its field and method IDs through it, so the Java class name here
        /// must match the Register attribute on the class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/fido/uaf/ver0100/message/AuthenticationRequest", typeof(AuthenticationRequest));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationResponse']"
    [global::Android.Runtime.Register("com/fido/uaf/ver0100/message/AuthenticationResponse", DoNotGenerateAcw = true)]
    public class AuthenticationResponse : global::Com.Fido.Uaf.Ver0100.Message.UafResponse
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationResponse']/field[@name='assertions']"
        [global::Android.Runtime.Register("assertions")]
        public global::System.Collections.IList Assertions
        {
            // Reads the assertions field, a java.util.List, as a non-generic IList.
            get
            {
                const string __id = "assertions.Ljava/util/List;";


                // FromJniHandle wraps the returned handle and, with TransferLocalRef, becomes
                // responsible for the local reference.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // Stores a Java list built from value in the assertions field.
            set
            {
                const string __id = "assertions.Ljava/util/List;";

                // Produces a local reference to a Java list for value, owned by this setter until
                // the finally block.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Deleted whether or not SetValue succeeded; the field keeps its own
                    // reference.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationResponse']/field[@name='fcParams']"
        [global::Android.Runtime.Register("fcParams")]
        public string FcParams
        {
            // Reads the fcParams string field; the id pairs the field name with the
            // java.lang.String descriptor.
            get
            {
                const string __id = "fcParams.Ljava/lang/String;";


                // The local reference goes to GetString with TransferLocalRef, so it is released
                // once the managed string exists.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // Replaces fcParams with a new Java string made from value.
            set
            {
                const string __id = "fcParams.Ljava/lang/String;";

                // New local reference owned by this setter and released in the finally block
                // below.
                var __v = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Cleanup of the temporary string reference, done even if the field write
                    // throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <summary>
        /// Hides the base member so callers get the class handle of this Java class rather than of
        /// UafResponse.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Hands this class's member table to the base class so field and method lookups target
            // this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // Returns AuthenticationResponse, the type registered with _members, for comparison
            // against an instance's runtime type.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is required to support subclassing the type and is invoked via generated managed callable wrappers.
        protected AuthenticationResponse(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='AuthenticationResponse']/constructor[@name='AuthenticationResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe AuthenticationResponse(string p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when this instance already has a Java object attached.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // Holds the one String argument that the "(Ljava/lang/String;)V" signature
                // declares.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Allocates the Java object for the runtime type of this instance, which may be a
                // managed subclass.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                // The handle is bound before the Java constructor is invoked by the next call.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // The argument string's local reference is no longer needed once the constructor
                // has returned or thrown.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Built once per type from this class's Java name; all accessors and the constructor above
        /// look up IDs through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/fido/uaf/ver0100/message/AuthenticationResponse", typeof(AuthenticationResponse));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='DeregistrationRequest']"
    [global::Android.Runtime.Register("com/fido/uaf/ver0100/message/DeregistrationRequest", DoNotGenerateAcw = true)]
    public class DeregistrationRequest : global::Com.Fido.Uaf.Ver0100.Message.UafRequest
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='DeregistrationRequest']/field[@name='authenticators']"
        [global::Android.Runtime.Register("authenticators")]
        public global::System.Collections.IList Authenticators
        {
            // Reads the authenticators field, a java.util.List, as a non-generic IList.
            get
            {
                const string __id = "authenticators.Ljava/util/List;";


                // TransferLocalRef passes the local reference to the list wrapper, so this getter
                // releases nothing itself.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // Writes a Java list made from value into the authenticators field.
            set
            {
                const string __id = "authenticators.Ljava/util/List;";

                // The returned local reference belongs to this setter until the finally block
                // deletes it.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Runs even when SetValue throws, so the temporary list reference is always
                    // released.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <summary>
        /// Hides the base member with the class handle of this Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Lets the base class resolve members against this Java class through the per-class
            // table.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // DeregistrationRequest as registered with _members, used to tell this class apart
            // from managed subclasses.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is required to support subclassing the type and is invoked via generated managed callable wrappers.
        protected DeregistrationRequest(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='DeregistrationRequest']/constructor[@name='DeregistrationRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DeregistrationRequest(string p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // An instance that already has a Java object attached keeps it and returns without
            // creating another.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Creates the Java object for this instance's runtime type using the one-String
                // constructor signature.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                // Binds the handle first so the object has its managed peer before its constructor
                // runs.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes construction by invoking the Java constructor with the stack-allocated
                // arguments.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Releases the constructor argument's local reference in every case.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Per-class table that every field and constructor access in this class goes through.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/fido/uaf/ver0100/message/DeregistrationRequest", typeof(DeregistrationRequest));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationRequest']"
    [global::Android.Runtime.Register("com/fido/uaf/ver0100/message/RegistrationRequest", DoNotGenerateAcw = true)]
    public class RegistrationRequest : global::Com.Fido.Uaf.Ver0100.Message.UafRequest
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationRequest']/field[@name='challenge']"
        [global::Android.Runtime.Register("challenge")]
        public string Challenge
        {
            // Reads this class's own challenge field, resolved against this Java class through
            // _members.
            get
            {
                const string __id = "challenge.Ljava/lang/String;";


                // The string is converted and its local reference released in one step through
                // TransferLocalRef.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "challenge.Ljava/lang/String;";

                // Creates the Java string for value; this setter owns the resulting local
                // reference.
                var __v = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Frees the temporary reference while the Java field keeps the string alive.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationRequest']/field[@name='policy']"
        [global::Android.Runtime.Register("policy")]
        public global::Com.Fido.Uaf.Ver0100.Types.Policy Policy
        {
            // Returns the managed peer of the Java object in the policy field.
            get
            {
                const string __id = "policy.Lcom/fido/uaf/ver0100/types/Policy;";


                // GetObject reuses a registered peer for that Java object when one exists and
                // takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.Policy>(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "policy.Lcom/fido/uaf/ver0100/types/Policy;";

                // Gets a local reference to the Java object behind value for the duration of the
                // write.
                var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Releases the temporary reference; the field keeps its own.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationRequest']/field[@name='username']"
        [global::Android.Runtime.Register("username")]
        public string Username
        {
            // Reads the username string field using its name and String descriptor.
            get
            {
                const string __id = "username.Ljava/lang/String;";


                // GetString with TransferLocalRef returns the managed string and releases the JNI
                // local reference.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "username.Ljava/lang/String;";

                // Builds a Java string from value to store in username.
                var __v = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // Releases the local reference whether or not the write succeeded.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <summary>
        /// Hides the base member with the class handle of this Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Supplies this class's member table to the base class machinery.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // RegistrationRequest, as passed to XAPeerMembers, for comparison with an instance's
            // runtime type.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is required to support subclassing the type and is invoked via generated managed callable wrappers.
        protected RegistrationRequest(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationRequest']/constructor[@name='RegistrationRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe RegistrationRequest(string p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // No new Java object is made when one is already bound to this instance.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Starts creating the Java object with the one-String constructor for the runtime
                // type.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                // Handle binding has to come between the two creation calls.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Argument local reference released after the constructor call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Table keyed by this class's Java name, shared by all its accessors and constructors.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/fido/uaf/ver0100/message/RegistrationRequest", typeof(RegistrationRequest));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationResponse']"
    [global::Android.Runtime.Register("com/fido/uaf/ver0100/message/RegistrationResponse", DoNotGenerateAcw = true)]
    public class RegistrationResponse : global::Com.Fido.Uaf.Ver0100.Message.UafResponse
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationResponse']/field[@name='assertions']"
        [global::Android.Runtime.Register("assertions")]
        public global::System.Collections.IList Assertions
        {
            // Reads the assertions field of this Java class as a non-generic IList.
            get
            {
                const string __id = "assertions.Ljava/util/List;";


                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "assertions.Ljava/util/List;";

                // Local Java list reference for value, deleted in the finally block below.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationResponse']/field[@name='fcParams']"
        [global::Android.Runtime.Register("fcParams")]
        public string FcParams
        {
            // Reads the fcParams string field of this class.
            get
            {
                const string __id = "fcParams.Ljava/lang/String;";


                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue(__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "fcParams.Ljava/lang/String;";

                // Creates a Java string whose local reference this setter must release.
                var __v = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {


                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <summary>
        /// Hides the base member with the class handle of this Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Directs lookups in the base class to this class's member table.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // RegistrationResponse, the managed type registered with _members.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is required to support subclassing the type and is invoked via generated managed callable wrappers.
        protected RegistrationResponse(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='RegistrationResponse']/constructor[@name='RegistrationResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe RegistrationResponse(string p0) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns at once if a Java object is already attached to this instance.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Begins creating the Java object through the String-taking constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                // Binds the handle to this instance before the Java constructor runs.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Invokes the Java constructor on the bound object.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees the argument's local reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Per-class table for RegistrationResponse, used by every member above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/fido/uaf/ver0100/message/RegistrationResponse", typeof(RegistrationResponse));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='UafJson']"
    [global::Android.Runtime.Register("com/fido/uaf/ver0100/message/UafJson", DoNotGenerateAcw = true)]
    public class UafJson : global::Java.Lang.Object
    {
        /// <summary>
        /// Hides the base Java.Lang.Object member with the class handle of this Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Gives the base class the table used to reach this Java class's methods and
            // constructor.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "XAPeerMembers.ManagedPeerType is effectively readonly and can't be changed after class construction")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // UafJson, the type registered with _members; overrides in managed subclasses make an
            // instance's runtime type differ from it.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is required to support subclassing the type and is invoked via generated managed callable wrappers.
        protected UafJson(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='UafJson']/constructor[@name='UafJson' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe UafJson() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached to this instance.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // The parameterless constructor signature takes no arguments, so null is passed
                // instead of an argument array.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // Binds the new Java object to this instance before the constructor call that
                // follows.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the bound object.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed fromJson callback, created on first request and
        /// reused afterwards.
        /// </summary>
        static global::System.Delegate cb_fromJson_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on FromJson; the runtime calls it to get the native
        /// callback for a managed subclass that overrides FromJson.
        /// </summary>
        static Delegate GetFromJson_Ljava_lang_String_Handler()
        {
            // Creates the delegate only once; later calls return the cached one.
            if (cb_fromJson_Ljava_lang_String_ == null)
                cb_fromJson_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_FromJson_Ljava_lang_String_);
            return cb_fromJson_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point Java calls when fromJson runs on an object whose managed class overrides
        /// FromJson: it maps the JNI arguments to managed values, calls the override and returns a
        /// JNI reference.
        /// </summary>
        static IntPtr n_FromJson_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed peer for the Java receiver; DoNotTransfer because the caller still
            // owns the references passed in.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Message.UafJson>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Converts the JSON text argument without taking ownership of its reference.
            var p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the virtual FromJson, so a subclass override runs, and returns a new local
            // reference to the result for Java to receive.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.FromJson(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='UafJson']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFromJson_Ljava_lang_String_Handler")]
        protected virtual unsafe global::Java.Lang.Object FromJson(string p0)
        {
            // Managed call into Java fromJson: the text becomes a Java string local reference
            // released in finally.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One argument slot for the single String parameter of fromJson.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Invokes fromJson virtually on the Java object, so a Java override of fromJson is
                // the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("fromJson.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                // Wraps the Java result as a general Java.Lang.Object, taking over its local
                // reference; callers cast it to the type they expect.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument string's local reference after the call returns or throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed stringify callback.
        /// </summary>
        static global::System.Delegate cb_stringify;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Stringify and used by the runtime when a managed
        /// subclass overrides it.
        /// </summary>
        static Delegate GetStringifyHandler()
        {
            // Built once, then returned from the cache on every later call.
            if (cb_stringify == null)
                cb_stringify = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Stringify);
            return cb_stringify;
        }

        /// <summary>
        /// Called from Java for managed overrides of stringify: looks up the peer, calls Stringify
        /// and returns its result as a new Java string.
        /// </summary>
        static IntPtr n_Stringify(IntPtr jnienv, IntPtr native__this)
        {
            // Maps the Java receiver to its managed peer without taking ownership of the
            // reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Message.UafJson>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewString turns the managed result into a local reference that is returned to Java.
            return global::Android.Runtime.JNIEnv.NewString(__this.Stringify());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.message']/class[@name='UafJson']/method[@name='stringify' and count(parameter)=0]"
        [global::Android.Runtime.Register("stringify", "()Ljava/lang/String;", "GetStringifyHandler")]
        public virtual unsafe string Stringify()
        {
            // Method id made of the name and JNI signature: no parameters, returns
            // java.lang.String.
            const string __id = "stringify.()Ljava/lang/String;";

            try
            {

                // Calls stringify virtually on the Java object with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned string and releases its local reference through
                // TransferLocalRef.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Member table for UafJson, holding the class reference and the method IDs used by
        /// FromJson, Stringify and the constructor.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/fido/uaf/ver0100/message/UafJson", typeof(UafJson));
    }
}
