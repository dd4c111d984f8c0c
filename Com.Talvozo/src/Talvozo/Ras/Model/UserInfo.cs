/*
 * Gives .NET code access to a Java class that holds one user's account state and implements
 * Android's Parcelable contract. Each member forwards to Java through JNI: fields are read and
 * written by name and signature, and methods are called by name and signature through one shared
 * static member table. For every overridable Java method there is a lazily cached delegate plus a
 * static entry point, so Java can call back into a managed subclass's override. The
 * single-argument methods send one string or boolean to Java and wrap the UserInfo that Java
 * returns. A wrapper must already be bound to a live Java object, through one of the constructors
 * or through GetInstance, before any instance member is used.
 */
using Android.OS;
using Android.Runtime;
using Com.Talvozo.Commonssdk.Models;
using Java.Interop;
using System;
using Object = Java.Lang.Object;

namespace Com.Talvozo.Ras.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']"
    [global::Android.Runtime.Register("com/talvozo/ras/model/UserInfo", DoNotGenerateAcw = true)]
    #pragma warning disable CA1711
    public class UserInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
    #pragma warning restore CA1711
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='CREATOR']"
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator
        {
            // Reads the static CREATOR field on every access instead of caching it, so each read
            // costs one JNI field lookup and returns a wrapper around the current Java value.
            get
            {
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

                // The lookup key is the Java field name joined to its JNI type signature; a change
                // on either side of the dot makes the lookup fail at runtime.
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // which takes over its release; a Java null yields a null result.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Every field read, field write, method call and constructor call in this type goes
        /// through this table, which is keyed by the JNI class name. The string must match the Java
        /// class exactly, or the first member access fails when the class is resolved.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/talvozo/ras/model/UserInfo", typeof(UserInfo));

        /// <summary>
        /// Returns the JNI class handle that the shared member table resolved, for internal code
        /// that needs this class's raw reference.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Interop runtime the same member table this class uses, so base-class
        /// machinery resolves members against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares this class handle with an instance's actual class to decide whether
        /// a call can go to Java directly or must avoid re-entering a managed override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Pairs with ThresholdClass: the managed type whose Java peer is this exact class, as
        /// opposed to a managed subclass of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when it wraps a Java object that already exists, for example a
        /// UserInfo returned from a Java method. No Java constructor runs here; the transfer value
        /// says who releases the handle.
        /// </summary>
        protected UserInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/constructor[@name='UserInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe UserInfo(global::Android.Content.Context? p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, a Java object exists, for instance because Java
            // created the object and activated this managed peer. Returning here keeps a second
            // Java instance from being created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A JNI argument block for the single constructor parameter, on the stack so
                // nothing has to be freed afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Context is passed to Java as a null reference (IntPtr.Zero), so the Java
                // constructor decides what null means.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // GetType() rather than typeof(UserInfo) lets a managed subclass get an instance
                // of its own Java class rather than of this base class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                // The handle must be attached before FinishCreateInstance, because that step works
                // on this managed object as an existing peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by running the Java constructor with the same signature
                // and arguments if the previous step only allocated the object.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps the Context wrapper reachable until the JNI call has returned, so its Java
                // handle cannot be released while Java is still using it.
                GC.KeepAlive(p0);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:DynamicallyAccessedMembers may break functionality when trimming application code.", Justification = "We know the managed peer for this object doesn't exist, and will create it.")]
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe UserInfo(global::Android.OS.Parcel? p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the Context constructor: an object activated from the Java side
            // already owns a handle and must not be built twice.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Parcel is sent as a Java null; whatever the Java constructor reads from
                // the parcel is up to that constructor.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The JNI signature string selects the Java constructor overload that takes a
                // Parcel; it has to agree with the Register attribute above.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, __args);
            }
            finally
            {
                // Holds the Parcel wrapper alive across the JNI calls above, as the Context
                // constructor does for its argument.
                GC.KeepAlive(p0);
            }

        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='a']"
        [Register("a")]
        public string A
        {
            get
            {
                // The signature part says the Java field is a java.lang.String; a field of another
                // type with the same name would not match this key.
                const string __id = "a.Ljava/lang/String;";

                // Reads the instance field straight from the Java object, with no managed copy, so
                // every read reflects the current Java state.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // Converts the Java string to .NET and releases the local reference. A Java null
                // comes back as null even though the property type is not marked nullable.
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter uses the same key as the getter, so a rename on the Java side has to
                // be changed in both places.
                const string __id = "a.Ljava/lang/String;";

                // Creates a Java string local reference from the .NET value; a null value gives
                // IntPtr.Zero, so the field is set to Java null.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // Wraps the raw handle without taking ownership, which is why the local
                    // reference is deleted separately below.
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Deletes the local reference even when SetValue throws, so repeated writes do
                    // not fill up the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='b']"
        [Register("b")]
        public bool B
        {
            get
            {
                // "Z" is the JNI signature for a Java boolean field.
                const string __id = "b.Z";

                // A primitive read: no object reference is created, so nothing has to be released
                // afterwards.
                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "b.Z";

                // Writes the boolean straight into the Java field; a primitive setter needs no
                // try/finally because it creates no reference.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='c']"
        [Register("c")]
        public bool C
        {
            get
            {
                // Same boolean access pattern as B, but against the Java field named "c".
                const string __id = "c.Z";

                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "c.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='d']"
        [Register("d")]
        public bool D
        {
            get
            {
                const string __id = "d.Z";

                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "d.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='e']"
        [Register("e")]
        public string E
        {
            get
            {
                // Same string read as A, against the Java field "e": the result is a fresh .NET
                // string each time, and a Java null gives null.
                const string __id = "e.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "e.Ljava/lang/String;";

                // Like every string setter in this class, a new Java string is made for each
                // assignment and freed in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='f']"
        [Register("f")]
        public string F
        {
            get
            {
                // Key for the Java String field "f"; the getter and setter below each declare
                // their own copy of this constant.
                const string __id = "f.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "f.Ljava/lang/String;";

                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='g']"
        [Register("g")]
        public bool G
        {
            get
            {
                // Boolean field "g", read and written through the same primitive path as B.
                const string __id = "g.Z";

                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "g.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='h']"
        [Register("h")]
        public string H
        {
            get
            {
                const string __id = "h.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The string setter for "h" follows A's order: create the Java string, store it,
                // then always free the local reference.
                const string __id = "h.Ljava/lang/String;";

                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='i']"
        [Register("i")]
        public bool I
        {
            get
            {
                // Boolean field "i"; reading it never allocates a Java object.
                const string __id = "i.Z";

                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "i.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='j']"
        [Register("j")]
        public bool J
        {
            get
            {
                const string __id = "j.Z";

                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "j.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='k']"
        [Register("k")]
        public string K
        {
            get
            {
                // Key for the Java String field "k"; lookups go through the shared member table,
                // which resolves the field ID from this key.
                const string __id = "k.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "k.Ljava/lang/String;";

                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='l']"
        [Register("l")]
        public string L
        {
            get
            {
                // String field "l", handled exactly like A, including null on read when the Java
                // field holds null.
                const string __id = "l.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "l.Ljava/lang/String;";

                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='m']"
        [Register("m")]
        public string M
        {
            get
            {
                // String field "m"; the setter's finally block is what keeps one local reference
                // from piling up per assignment.
                const string __id = "m.Ljava/lang/String;";

                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "m.Ljava/lang/String;";

                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='n']"
        [Register("n")]
        public bool N
        {
            get
            {
                // Boolean field "n", the last instance field this class exposes.
                const string __id = "n.Z";

                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "n.Z";

                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='o']"
        [Register("o")]
        public static global::Com.Talvozo.Ras.Utils.RasPrefs O
        {
            // Reads a static field, so no instance is needed; the value is shared by every
            // UserInfo in the process.
            get
            {
                const string __id = "o.Lcom/talvozo/ras/Utils/RasPrefs;";

                // StaticFields are looked up on the class itself, unlike the InstanceFields reads
                // above, which need a receiver.
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Wraps the stored RasPrefs object; GetObject may hand back an existing wrapper
                // for the same Java object, and a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Utils.RasPrefs>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "o.Lcom/talvozo/ras/Utils/RasPrefs;";

                // Turns the managed wrapper into a new local reference; a null value becomes
                // IntPtr.Zero and clears the static field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
                }
                finally
                {
                    // The static field now holds its own reference in Java, so the temporary local
                    // reference can be deleted whatever SetValue did.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/field[@name='p']"
        [Register("p")]
        public static global::Com.Talvozo.Ras.Model.UserInfo? P
        {
            get
            {
                // Key for a static field whose type is this same Java class, so the getter and
                // setter deal in UserInfo wrappers.
                const string __id = "p.Lcom/talvozo/ras/model/UserInfo;";

                // A static read, so it works before any UserInfo wrapper has been constructed.
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Returns the UserInfo stored in the static field, or null if Java holds null
                // there.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "p.Lcom/talvozo/ras/model/UserInfo;";

                // Stores the given instance, or Java null for a null value, into the shared static
                // field; every reader of P then sees it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }


        /// <summary>
        /// Caches the delegate that Java calls when getClientId is overridden in managed code; it
        /// stays null until the handler method below first runs.
        /// </summary>
        static Delegate? cb_getClientId;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ClientId. The runtime calls it when it sets up native
        /// methods for a managed subclass, and creating the delegate once saves a rebuild on every
        /// registration.
        /// </summary>
        static Delegate GetGetClientIdHandler()
        {
            if (cb_getClientId == null)
                cb_getClientId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetClientId);
            return cb_getClientId;
        }

        /// <summary>
        /// The entry point Java calls. It finds the managed peer for the Java receiver and reads
        /// ClientId, so a subclass override runs instead of the Java method.
        /// </summary>
        static IntPtr n_GetClientId(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the Java caller and must not
            // be released here.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new Java string local reference to the caller; a null ClientId becomes a
            // Java null.
            return JNIEnv.NewString(__this.ClientId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so a subclass can override it. Calls from .NET go to Java, and calls from Java
        /// go back through n_GetClientId.
        /// </summary>
        public virtual unsafe string? ClientId
        {
            [Register("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
            get
            {
                // The key is the Java method name and signature: no arguments, returns String.
                const string __id = "getClientId.()Ljava/lang/String;";

                // A null argument pointer fits a method with no parameters. When this wrapper is a
                // managed subclass, the runtime calls the Java method nonvirtually, so the call
                // does not loop back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned Java string and releases its local reference; a Java null
                // gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The same lazy-delegate pattern as cb_getClientId, for getCurrentAccessToken.
        /// </summary>
        static Delegate? cb_getCurrentAccessToken;
#pragma warning disable 0169
        static Delegate GetGetCurrentAccessTokenHandler()
        {
            if (cb_getCurrentAccessToken == null)
                cb_getCurrentAccessToken = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCurrentAccessToken);
            return cb_getCurrentAccessToken;
        }

        static IntPtr n_GetCurrentAccessToken(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle makes a local reference from the managed AccessToken for Java to
            // receive; null maps to a Java null.
            return JNIEnv.ToLocalJniHandle(__this.CurrentAccessToken);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the AccessToken object that Java holds for this user, wrapped for .NET; its
        /// contents are defined by that type.
        /// </summary>
        public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken? CurrentAccessToken
        {
            [Register("getCurrentAccessToken", "()Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetCurrentAccessTokenHandler")]
            get
            {
                const string __id = "getCurrentAccessToken.()Lcom/talvozo/commonssdk/models/AccessToken;";

                // The "()L...AccessToken;" signature tells the runtime to expect an object return,
                // which is why the object-method invoker is used.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the result as an AccessToken, taking over the local reference; a Java null
                // gives a null property value.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getCurrentAuthCode;
#pragma warning disable 0169
        static Delegate GetGetCurrentAuthCodeHandler()
        {
            if (cb_getCurrentAuthCode == null)
                cb_getCurrentAuthCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCurrentAuthCode);
            return cb_getCurrentAuthCode;
        }

        static IntPtr n_GetCurrentAuthCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes the overriding property's AuthCode back to Java as a new local reference, or
            // Java null.
            return JNIEnv.ToLocalJniHandle(__this.CurrentAuthCode);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AuthCode? CurrentAuthCode
        {
            [Register("getCurrentAuthCode", "()Lcom/talvozo/commonssdk/models/AuthCode;", "GetGetCurrentAuthCodeHandler")]
            get
            {
                const string __id = "getCurrentAuthCode.()Lcom/talvozo/commonssdk/models/AuthCode;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the AuthCode returned by the Java getter; GetObject can reuse an existing
                // wrapper for the same Java object.
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AuthCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getDisplayType;
#pragma warning disable 0169
        static Delegate GetGetDisplayTypeHandler()
        {
            if (cb_getDisplayType == null)
                cb_getDisplayType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDisplayType);
            return cb_getDisplayType;
        }

        static IntPtr n_GetDisplayType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java receives the DisplayType string from the managed override as a newly created
            // Java string.
            return JNIEnv.NewString(__this.DisplayType);
        }
#pragma warning restore 0169

        public virtual unsafe string? DisplayType
        {
            [Register("getDisplayType", "()Ljava/lang/String;", "GetGetDisplayTypeHandler")]
            get
            {
                const string __id = "getDisplayType.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The same string conversion as the other String getters: a Java null gives null,
                // and the local reference is freed.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getEmail;
#pragma warning disable 0169
        static Delegate GetGetEmailHandler()
        {
            if (cb_getEmail == null)
                cb_getEmail = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEmail);
            return cb_getEmail;
        }

        static IntPtr n_GetEmail(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed override's Email to Java as a fresh Java string.
            return JNIEnv.NewString(__this.Email);
        }
#pragma warning restore 0169

        public virtual unsafe string? Email
        {
            [Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
            get
            {
                const string __id = "getEmail.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Reads the value the Java getEmail method returns; nothing is cached on the .NET
                // side between calls.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getFirstName;
#pragma warning disable 0169
        static Delegate GetGetFirstNameHandler()
        {
            if (cb_getFirstName == null)
                cb_getFirstName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFirstName);
            return cb_getFirstName;
        }

        static IntPtr n_GetFirstName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed FirstName value is copied into a new Java string for the Java caller.
            return JNIEnv.NewString(__this.FirstName);
        }
#pragma warning restore 0169

        public virtual unsafe string? FirstName
        {
            [Register("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
            get
            {
                const string __id = "getFirstName.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_isBioEnabled;
#pragma warning disable 0169
        static Delegate GetIsBioEnabledHandler()
        {
            // Boolean getters use the _Z marshal delegate shape, whose return is a JNI boolean,
            // not an object handle.
            if (cb_isBioEnabled == null)
                cb_isBioEnabled = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsBioEnabled);
            return cb_isBioEnabled;
        }

        /// <summary>
        /// A boolean needs no reference conversion: the override's value goes straight back to
        /// Java.
        /// </summary>
        static bool n_IsBioEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsBioEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Corresponds to the no-argument Java isBioEnabled(). The overload that takes a boolean is
        /// exposed separately as InvokeIsBioEnabled, because a property and a method cannot share
        /// this name.
        /// </summary>
        public virtual unsafe bool IsBioEnabled
        {
            [Register("isBioEnabled", "()Z", "GetIsBioEnabledHandler")]
            get
            {
                const string __id = "isBioEnabled.()Z";

                // Calls the Java boolean method; if it throws, the Java exception is raised here
                // as a .NET exception.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_isBioRegistered;
#pragma warning disable 0169
        static Delegate GetIsBioRegisteredHandler()
        {
            if (cb_isBioRegistered == null)
                cb_isBioRegistered = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsBioRegistered);
            return cb_isBioRegistered;
        }

        static bool n_IsBioRegistered(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the overriding IsBioRegistered value unchanged to Java.
            return __this.IsBioRegistered;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsBioRegistered
        {
            [Register("isBioRegistered", "()Z", "GetIsBioRegisteredHandler")]
            get
            {
                const string __id = "isBioRegistered.()Z";

                // Calls isBioRegistered() on the Java object and returns its boolean.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_isBioUpdateEmail;
#pragma warning disable 0169
        static Delegate GetIsBioUpdateEmailHandler()
        {
            if (cb_isBioUpdateEmail == null)
                cb_isBioUpdateEmail = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsBioUpdateEmail);
            return cb_isBioUpdateEmail;
        }

        static bool n_IsBioUpdateEmail(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java's call to isBioUpdateEmail() ends up in the managed IsBioUpdateEmail property
            // through this method.
            return __this.IsBioUpdateEmail;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsBioUpdateEmail
        {
            [Register("isBioUpdateEmail", "()Z", "GetIsBioUpdateEmailHandler")]
            get
            {
                const string __id = "isBioUpdateEmail.()Z";

                // Asks Java for the value each time; the setter-style BioUpdateEmail method
                // further down changes what Java holds.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_isKeepMeLoggedIn;
#pragma warning disable 0169
        static Delegate GetIsKeepMeLoggedInHandler()
        {
            if (cb_isKeepMeLoggedIn == null)
                cb_isKeepMeLoggedIn = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsKeepMeLoggedIn);
            return cb_isKeepMeLoggedIn;
        }

        static bool n_IsKeepMeLoggedIn(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Bridges Java's isKeepMeLoggedIn() to a managed override of IsKeepMeLoggedIn.
            return __this.IsKeepMeLoggedIn;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsKeepMeLoggedIn
        {
            [Register("isKeepMeLoggedIn", "()Z", "GetIsKeepMeLoggedInHandler")]
            get
            {
                const string __id = "isKeepMeLoggedIn.()Z";

                // Reads the current value from Java; KeepMeLoggedIn(bool), further down, is the
                // matching method that takes a value.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_isLogoutFlag;
#pragma warning disable 0169
        static Delegate GetIsLogoutFlagHandler()
        {
            if (cb_isLogoutFlag == null)
                cb_isLogoutFlag = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsLogoutFlag);
            return cb_isLogoutFlag;
        }

        static bool n_IsLogoutFlag(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the managed IsLogoutFlag override's result to the Java caller.
            return __this.IsLogoutFlag;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsLogoutFlag
        {
            [Register("isLogoutFlag", "()Z", "GetIsLogoutFlagHandler")]
            get
            {
                const string __id = "isLogoutFlag.()Z";

                // Calls isLogoutFlag() on the Java object; the boolean comes back without any
                // conversion.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_isNeedsBioChangedEmail;
#pragma warning disable 0169
        static Delegate GetIsNeedsBioChangedEmailHandler()
        {
            if (cb_isNeedsBioChangedEmail == null)
                cb_isNeedsBioChangedEmail = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsNeedsBioChangedEmail);
            return cb_isNeedsBioChangedEmail;
        }

        static bool n_IsNeedsBioChangedEmail(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Bridges Java's isNeedsBioChangedEmail() to the managed property.
            return __this.IsNeedsBioChangedEmail;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsNeedsBioChangedEmail
        {
            [Register("isNeedsBioChangedEmail", "()Z", "GetIsNeedsBioChangedEmailHandler")]
            get
            {
                const string __id = "isNeedsBioChangedEmail.()Z";

                // The Java method name carries an "is" prefix, while its boolean overload,
                // needsBioChangedEmail, does not.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_isPrimaryUser;
#pragma warning disable 0169
        static Delegate GetIsPrimaryUserHandler()
        {
            if (cb_isPrimaryUser == null)
                cb_isPrimaryUser = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsPrimaryUser);
            return cb_isPrimaryUser;
        }

        static bool n_IsPrimaryUser(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed IsPrimaryUser override's value to Java.
            return __this.IsPrimaryUser;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsPrimaryUser
        {
            [Register("isPrimaryUser", "()Z", "GetIsPrimaryUserHandler")]
            get
            {
                const string __id = "isPrimaryUser.()Z";

                // Calls isPrimaryUser() on the Java object; InvokeIsPrimaryUser, further down, is
                // the overload that takes a boolean.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_getMsisdn;
#pragma warning disable 0169
        static Delegate GetGetMsisdnHandler()
        {
            if (cb_getMsisdn == null)
                cb_getMsisdn = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMsisdn);
            return cb_getMsisdn;
        }

        static IntPtr n_GetMsisdn(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the overriding Msisdn value into a new Java string for the caller.
            return JNIEnv.NewString(__this.Msisdn);
        }
#pragma warning restore 0169

        public virtual unsafe string? Msisdn
        {
            [Register("getMsisdn", "()Ljava/lang/String;", "GetGetMsisdnHandler")]
            get
            {
                const string __id = "getMsisdn.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // A Java null from getMsisdn comes back as null, which the nullable property type
                // allows.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getTransId;
#pragma warning disable 0169
        static Delegate GetGetTransIdHandler()
        {
            if (cb_getTransId == null)
                cb_getTransId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTransId);
            return cb_getTransId;
        }

        static IntPtr n_GetTransId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Sends the managed TransId override back to Java as a newly created Java string.
            return JNIEnv.NewString(__this.TransId);
        }
#pragma warning restore 0169

        public virtual unsafe string? TransId
        {
            [Register("getTransId", "()Ljava/lang/String;", "GetGetTransIdHandler")]
            get
            {
                const string __id = "getTransId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The string the Java getTransId returns, converted; the local reference is
                // released inside GetString.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getUserId;
#pragma warning disable 0169
        static Delegate GetGetUserIdHandler()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUserId);
            return cb_getUserId;
        }

        static IntPtr n_GetUserId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the managed UserId override into a fresh Java string for the caller.
            return JNIEnv.NewString(__this.UserId);
        }
#pragma warning restore 0169

        public virtual unsafe string? UserId
        {
            [Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get
            {
                const string __id = "getUserId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Calls getUserId() on the Java object and converts the resulting string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for bioUpdateEmail(boolean). The _Z suffix marks the boolean parameter,
        /// set apart from the no-argument isBioUpdateEmail callback above.
        /// </summary>
        static Delegate? cb_bioUpdateEmail_Z;
#pragma warning disable 0169
        static Delegate GetBioUpdateEmail_ZHandler()
        {
            // The PPZ_L shape is JNIEnv, receiver, one boolean in and one object reference out,
            // matching the "(Z)L...UserInfo;" signature.
            if (cb_bioUpdateEmail_Z == null)
                cb_bioUpdateEmail_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_BioUpdateEmail_Z);
            return cb_bioUpdateEmail_Z;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides BioUpdateEmail; the boolean arrives as
        /// a plain value.
        /// </summary>
        static IntPtr n_BioUpdateEmail_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The UserInfo the override returns is given to Java as a new local reference; null
            // maps to Java null.
            return JNIEnv.ToLocalJniHandle(__this.BioUpdateEmail(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='bioUpdateEmail' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("bioUpdateEmail", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetBioUpdateEmail_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? BioUpdateEmail(bool p0)
        {
            // The name "bioUpdateEmail" and the signature "(Z)" pick out the Java method; the
            // return type is this same class.
            const string __id = "bioUpdateEmail.(Z)Lcom/talvozo/ras/model/UserInfo;";

            // One slot for the boolean argument, on the stack because it lives only for this call.
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Wraps the UserInfo the Java method returns. When Java returns the receiver itself,
            // GetObject can give back this same wrapper rather than a new one.
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the Java method clientId(String), which sets a value, unlike the
        /// getClientId getter above.
        /// </summary>
        static Delegate? cb_clientId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeClientId_Ljava_lang_String_Handler()
        {
            if (cb_clientId_Ljava_lang_String_ == null)
                cb_clientId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeClientId_Ljava_lang_String_);
            return cb_clientId_Ljava_lang_String_;
        }

        /// <summary>
        /// The entry point for Java calls to a managed override of InvokeClientId; the string
        /// argument is converted before the call.
        /// </summary>
        static IntPtr n_InvokeClientId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the argument reference owned by the Java caller. A Java null
            // argument becomes null despite the null-forgiving operator.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Hands the returned UserInfo back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.InvokeClientId(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='clientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("clientId", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeClientId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeClientId(string? p0)
        {
            // The key for clientId taking one String and returning UserInfo; the .NET name has an
            // Invoke prefix because the ClientId property already takes the plain name.
            const string __id = "clientId.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            // Creates a Java string for the argument; null gives IntPtr.Zero, so Java receives
            // null.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // A virtual Java call with one object argument; Java's response to a null string
                // is up to the Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument's local reference after the call, including when the Java
                // method throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for describeContents(), the Parcelable method that reports special
        /// content kinds.
        /// </summary>
        static Delegate? cb_describeContents;
#pragma warning disable 0169
        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Java's describeContents() call on a managed subclass is answered by the managed
        /// override; the int goes back unchanged.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DescribeContents();
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='describeContents' and count(parameter)=0"
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // The "()I" signature marks a Java int return, read with the Int32 invoker below.
            const string __id = "describeContents.()I";

            // Returns whatever int Java's describeContents() produces, with no mapping on the .NET
            // side.
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
        }

        /// <summary>
        /// Delegate cache for the Java method displayType(String), which takes a value and is
        /// distinct from getDisplayType().
        /// </summary>
        static Delegate? cb_displayType_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeDisplayType_Ljava_lang_String_Handler()
        {
            if (cb_displayType_Ljava_lang_String_ == null)
                cb_displayType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeDisplayType_Ljava_lang_String_);
            return cb_displayType_Ljava_lang_String_;
        }

        static IntPtr n_InvokeDisplayType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the incoming Java string without taking ownership of the caller's
            // reference.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeDisplayType(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='displayType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("displayType", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeDisplayType_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeDisplayType(string? p0)
        {
            // Key for displayType(String); the call below follows InvokeClientId step for step:
            // make the string, call Java, wrap the result, free the string.
            const string __id = "displayType.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for the Java email(String) method.
        /// </summary>
        static Delegate? cb_email_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeEmail_Ljava_lang_String_Handler()
        {
            if (cb_email_Ljava_lang_String_ == null)
                cb_email_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeEmail_Ljava_lang_String_);
            return cb_email_Ljava_lang_String_;
        }

        static IntPtr n_InvokeEmail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument arrives as a raw handle and is turned into a .NET string before the
            // override runs.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeEmail(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='email' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("email", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeEmail_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeEmail(string? p0)
        {
            // Key for email(String) returning UserInfo; its argument string is freed in the
            // finally block below.
            const string __id = "email.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for firstName(String).
        /// </summary>
        static Delegate? cb_firstName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeFirstName_Ljava_lang_String_Handler()
        {
            if (cb_firstName_Ljava_lang_String_ == null)
                cb_firstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeFirstName_Ljava_lang_String_);
            return cb_firstName_Ljava_lang_String_;
        }

        static IntPtr n_InvokeFirstName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The UserInfo returned by the managed override goes back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.InvokeFirstName(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='firstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("firstName", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeFirstName_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeFirstName(string? p0)
        {
            // Key for firstName(String); the steps are the same as for the other string-taking
            // methods.
            const string __id = "firstName.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("getInstance", "(Landroid/content/Context;)Lcom/talvozo/ras/model/UserInfo;", "")]
        public static unsafe global::Com.Talvozo.Ras.Model.UserInfo? GetInstance(global::Android.Content.Context? p0)
        {
            // getInstance is static in Java, so the Register attribute names no handler and no
            // managed subclass can override it.
            const string __id = "getInstance.(Landroid/content/Context;)Lcom/talvozo/ras/model/UserInfo;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null Context goes to Java as null; what getInstance then returns is decided by
                // the Java code.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // A static call needs no receiver, so it works before any UserInfo wrapper exists.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Context wrapper alive until the static call has finished using its
                // handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Delegate cache for isBioEnabled(boolean), the overload that returns UserInfo rather than
        /// a boolean.
        /// </summary>
        static Delegate? cb_isBioEnabled_Z;
#pragma warning disable 0169
        static Delegate GetInvokeIsBioEnabled_ZHandler()
        {
            if (cb_isBioEnabled_Z == null)
                cb_isBioEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_InvokeIsBioEnabled_Z);
            return cb_isBioEnabled_Z;
        }

        static IntPtr n_InvokeIsBioEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeIsBioEnabled(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='isBioEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("isBioEnabled", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeIsBioEnabled_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeIsBioEnabled(bool p0)
        {
            // Same Java name as the IsBioEnabled property, but the "(Z)" signature picks out the
            // overload that takes a boolean and returns UserInfo.
            const string __id = "isBioEnabled.(Z)Lcom/talvozo/ras/model/UserInfo;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for isBioRegistered(boolean).
        /// </summary>
        static Delegate? cb_isBioRegistered_Z;
#pragma warning disable 0169
        static Delegate GetInvokeIsBioRegistered_ZHandler()
        {
            if (cb_isBioRegistered_Z == null)
                cb_isBioRegistered_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_InvokeIsBioRegistered_Z);
            return cb_isBioRegistered_Z;
        }

        static IntPtr n_InvokeIsBioRegistered_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeIsBioRegistered(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='isBioRegistered' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("isBioRegistered", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeIsBioRegistered_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeIsBioRegistered(bool p0)
        {
            // Picks the isBioRegistered overload that takes a boolean and returns UserInfo, not
            // the boolean getter.
            const string __id = "isBioRegistered.(Z)Lcom/talvozo/ras/model/UserInfo;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for isPrimaryUser(boolean).
        /// </summary>
        static Delegate? cb_isPrimaryUser_Z;
#pragma warning disable 0169
        static Delegate GetInvokeIsPrimaryUser_ZHandler()
        {
            if (cb_isPrimaryUser_Z == null)
                cb_isPrimaryUser_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_InvokeIsPrimaryUser_Z);
            return cb_isPrimaryUser_Z;
        }

        static IntPtr n_InvokeIsPrimaryUser_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeIsPrimaryUser(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='isPrimaryUser' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("isPrimaryUser", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeIsPrimaryUser_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeIsPrimaryUser(bool p0)
        {
            // The "(Z)" signature picks the isPrimaryUser overload that takes a value, not the
            // getter behind IsPrimaryUser.
            const string __id = "isPrimaryUser.(Z)Lcom/talvozo/ras/model/UserInfo;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for keepMeLoggedIn(boolean).
        /// </summary>
        static Delegate? cb_keepMeLoggedIn_Z;
#pragma warning disable 0169
        static Delegate GetKeepMeLoggedIn_ZHandler()
        {
            if (cb_keepMeLoggedIn_Z == null)
                cb_keepMeLoggedIn_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_KeepMeLoggedIn_Z);
            return cb_keepMeLoggedIn_Z;
        }

        static IntPtr n_KeepMeLoggedIn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.KeepMeLoggedIn(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='keepMeLoggedIn' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("keepMeLoggedIn", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetKeepMeLoggedIn_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? KeepMeLoggedIn(bool p0)
        {
            // Calls keepMeLoggedIn(boolean); after this, IsKeepMeLoggedIn reflects whatever the
            // Java method stored.
            const string __id = "keepMeLoggedIn.(Z)Lcom/talvozo/ras/model/UserInfo;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for logoutFlag(boolean).
        /// </summary>
        static Delegate? cb_logoutFlag_Z;
#pragma warning disable 0169
        static Delegate GetLogoutFlag_ZHandler()
        {
            if (cb_logoutFlag_Z == null)
                cb_logoutFlag_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_LogoutFlag_Z);
            return cb_logoutFlag_Z;
        }

        static IntPtr n_LogoutFlag_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.LogoutFlag(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='logoutFlag' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("logoutFlag", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetLogoutFlag_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? LogoutFlag(bool p0)
        {
            // Calls logoutFlag(boolean) on the Java object and wraps the UserInfo it returns.
            const string __id = "logoutFlag.(Z)Lcom/talvozo/ras/model/UserInfo;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for msisdn(String).
        /// </summary>
        static Delegate? cb_msisdn_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeMsisdn_Ljava_lang_String_Handler()
        {
            if (cb_msisdn_Ljava_lang_String_ == null)
                cb_msisdn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeMsisdn_Ljava_lang_String_);
            return cb_msisdn_Ljava_lang_String_;
        }

        static IntPtr n_InvokeMsisdn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeMsisdn(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='msisdn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("msisdn", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeMsisdn_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeMsisdn(string? p0)
        {
            // Key for msisdn(String); the argument is converted to a Java string and freed after
            // the call, as in InvokeClientId.
            const string __id = "msisdn.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for needsBioChangedEmail(boolean).
        /// </summary>
        static Delegate? cb_needsBioChangedEmail_Z;
#pragma warning disable 0169
        static Delegate GetNeedsBioChangedEmail_ZHandler()
        {
            if (cb_needsBioChangedEmail_Z == null)
                cb_needsBioChangedEmail_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_NeedsBioChangedEmail_Z);
            return cb_needsBioChangedEmail_Z;
        }

        static IntPtr n_NeedsBioChangedEmail_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.NeedsBioChangedEmail(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='needsBioChangedEmail' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("needsBioChangedEmail", "(Z)Lcom/talvozo/ras/model/UserInfo;", "GetNeedsBioChangedEmail_ZHandler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? NeedsBioChangedEmail(bool p0)
        {
            // Calls needsBioChangedEmail(boolean); IsNeedsBioChangedEmail reads the matching value
            // back through isNeedsBioChangedEmail().
            const string __id = "needsBioChangedEmail.(Z)Lcom/talvozo/ras/model/UserInfo;";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for onDestroy(), the only void method here that takes no arguments.
        /// </summary>
        static Delegate? cb_onDestroy;
#pragma warning disable 0169
        static Delegate GetOnDestroyHandler()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnDestroy);
            return cb_onDestroy;
        }

        static void n_OnDestroy(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed peer and runs its OnDestroy; there is no return value to
            // marshal back.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnDestroy();
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='onDestroy' and count(parameter)=0"
        [Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual unsafe void OnDestroy()
        {
            const string __id = "onDestroy.()V";

            // A void virtual call; any Java exception thrown by onDestroy surfaces here.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Delegate cache for transId(String).
        /// </summary>
        static Delegate? cb_transId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeTransId_Ljava_lang_String_Handler()
        {
            if (cb_transId_Ljava_lang_String_ == null)
                cb_transId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeTransId_Ljava_lang_String_);
            return cb_transId_Ljava_lang_String_;
        }

        static IntPtr n_InvokeTransId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeTransId(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='transId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("transId", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeTransId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeTransId(string? p0)
        {
            // Key for transId(String); the steps match the other string-taking methods.
            const string __id = "transId.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for userId(String).
        /// </summary>
        static Delegate? cb_userId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInvokeUserId_Ljava_lang_String_Handler()
        {
            if (cb_userId_Ljava_lang_String_ == null)
                cb_userId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_InvokeUserId_Ljava_lang_String_);
            return cb_userId_Ljava_lang_String_;
        }

        static IntPtr n_InvokeUserId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InvokeUserId(p0));
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='userId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("userId", "(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;", "GetInvokeUserId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Ras.Model.UserInfo? InvokeUserId(string? p0)
        {
            // Key for userId(String); after the call, the UserId getter returns whatever the Java
            // method stored.
            const string __id = "userId.(Ljava/lang/String;)Lcom/talvozo/ras/model/UserInfo;";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument string's local reference whether or not the Java call
                // succeeded.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for writeToParcel(Parcel, int), the Parcelable serialization method.
        /// </summary>
        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// The PPLI_V shape carries one object reference and one int, and returns nothing.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Parcel without taking ownership, since the reference belongs to the Java
            // caller.
            var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The raw int flags from Java are cast to the managed enum with no range check, so
            // unknown bits pass through unchanged.
            var p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
            // Runs the managed override, which can write into the same Parcel through the wrapper.
            __this.WriteToParcel(p0, p1);
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.model']/class[@name='UserInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            // "(Landroid/os/Parcel;I)V" picks out the Java method that takes a Parcel and an int
            // flag and returns void.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                // Two argument slots, in the order of the JNI signature: the Parcel first, then
                // the flags.
                var __args = stackalloc JniArgumentValue[2];
                // A null Parcel is passed to Java as a null reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The flags enum is cast back to its int value, the form the Java method takes.
                __args[1] = new JniArgumentValue((int)p1);
                // The Java method writes this object's state into the parcel; nothing is returned.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Parcel wrapper reachable until the Java write has finished with its
                // handle.
                GC.KeepAlive(p0);
            }
        }
    }
}
