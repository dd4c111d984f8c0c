/*
 * Wraps a Java wallet card intent extra for C# code through JNI. Each getter and method looks up
 * its Java member by name and signature in a per-class `_members` table, calls it on the wrapped
 * Java object, and converts the result into a managed value. The extra exposes a key, boolean,
 * int, long, string and byte-array values, and an int value-type code. Instances are built with
 * the nested Builder: each setter returns a builder wrapper so calls can be chained, and Build
 * returns the finished extra. ValueType holds the named int codes, and IValueTypeInvoker wraps a
 * Java ValueType object as an annotation, forwarding its calls in both directions.
 */
using System;
using System.Text;
using Android.Runtime;
using static Android.Runtime.JNIEnv;

namespace Com.Google.Android.Gms.Tapandpay.Quickaccesswallet
{
    [Register("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra", DoNotGenerateAcw = true)]
    public sealed partial class WalletCardIntentExtra : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable
    {
        /// <summary>
        /// Member table shared by every wrapper of this class. All JNI lookups below go through it,
        /// keyed by strings of the form "name.signature", so a key must match the Java member
        /// exactly or the lookup fails at call time.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra", typeof(WalletCardIntentExtra));

        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The field key is the field name, a dot, then the JNI type descriptor of
                // android.os.Parcelable.Creator.
                const string fieldId = "CREATOR.Landroid/os/Parcelable$Creator;";
                var value = _members.StaticFields.GetObjectValue(fieldId);
                // The static field is read again on each access rather than cached.
                // TransferLocalRef hands the local reference to the returned wrapper, so no
                // separate delete is needed here.
                return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class. It comes from the same `_members` table that
        /// JniPeerMembers returns, so both always refer to the same Java type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type that this
        /// wrapper level binds to. The base object uses them when it dispatches calls for this
        /// type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists, for example when a getter returns one. The
        /// `transfer` argument decides whether this wrapper takes ownership of `javaReference`.
        /// </summary>
        internal WalletCardIntentExtra(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe string Key
        {
            [Register("getKey", "()Ljava/lang/String;", "")]
            get
            {
                const string methodId = "getKey.()Ljava/lang/String;";
                // Calls Java `getKey` with no arguments. GetString then turns the returned local
                // reference into a managed string and releases that reference.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The primitive getters (boolean, int and long) return their JNI result directly, with no
        /// handle to convert or release.
        /// </summary>
        public unsafe bool ValueBoolean
        {
            [Register("getValueBoolean", "()Z", "")]
            get
            {
                const string methodId = "getValueBoolean.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(methodId, this, null);
            }
        }

        public unsafe int ValueInt
        {
            [Register("getValueInt", "()I", "")]
            get
            {
                const string methodId = "getValueInt.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method(methodId, this, null);
            }
        }

        public unsafe long ValueLong
        {
            [Register("getValueLong", "()J", "")]
            get
            {
                const string methodId = "getValueLong.()J";
                return _members.InstanceMethods.InvokeAbstractInt64Method(methodId, this, null);
            }
        }

        public unsafe string ValueString
        {
            [Register("getValueString", "()Ljava/lang/String;", "")]
            get
            {
                const string methodId = "getValueString.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
                // Uses the same string conversion as Key: the local reference returned by Java is
                // handed over and released by GetString.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getValueBytes", "()[B", "")]
        public unsafe byte[] GetValueBytes()
        {
            const string methodId = "getValueBytes.()[B";
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            // GetArray copies the Java byte array into a new managed byte[] and takes ownership of
            // the local reference. Changes to the returned array do not reach the Java object.
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Bound to Java `getValueType`. It returns the raw int code; the named codes are the
        /// constants in ValueType below.
        /// </summary>
        [Register("getValueType", "()I", "")]
        public unsafe int QuickAccessWalletValueType2()
        {
            const string methodId = "getValueType.()I";
            return _members.InstanceMethods.InvokeAbstractInt32Method(methodId, this, null);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel(global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            const string methodId = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                // Arguments go in a two-slot stack buffer in Java parameter order: the Parcel
                // handle first, then the flags as an int.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                // A null `dest` is passed to Java as a null reference (IntPtr.Zero), not rejected
                // on the managed side.
                args[0] = new Java.Interop.JniArgumentValue((dest == null) ? IntPtr.Zero : dest.Handle);
                args[1] = new Java.Interop.JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod(methodId, this, args);
            }
            finally
            {
                // Keeps the managed Parcel wrapper reachable until the JNI call returns, so its
                // handle cannot be released by collection while Java is still using it.
                GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// Fluent builder for WalletCardIntentExtra. It has its own member table, because it maps
        /// to the separate Java class WalletCardIntentExtra$Builder.
        /// </summary>
        [Register("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Member table for the Java builder class. It is separate from the outer `_members`,
            /// and the builder methods below resolve against it.
            /// </summary>
            static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder", typeof(Builder));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder. GetObject uses this constructor when a setter
            /// returns a builder that has no managed wrapper yet.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new empty Java builder and binds this wrapper to it.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";
                // If a Java peer is already attached, construction stops here, so no second Java
                // object is created for this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                // The three steps must run in this order. Start obtains the Java instance,
                // SetHandle binds it to this wrapper and takes the local reference, and Finish
                // runs the Java constructor against the bound peer.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// Creates a Java builder seeded from an existing extra, using the same start, bind and
            /// finish steps as the no-argument constructor.
            /// </summary>
            [Register(".ctor", "(Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra;)V", "")]
            public unsafe Builder(WalletCardIntentExtra origin) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra;)V";
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    // A null `origin` is passed on as a Java null; any check on it happens on the
                    // Java side.
                    args[0] = new Java.Interop.JniArgumentValue((origin == null) ? IntPtr.Zero : origin.Handle);
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Keeps `origin` reachable until construction has finished, so its Java handle
                    // stays valid during the call.
                    GC.KeepAlive(origin);
                }
            }

            /// <summary>
            /// Returns a wrapper for the extra that Java creates from the current builder state.
            /// The local reference passes to that wrapper.
            /// </summary>
            [Register("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra;", "")]
            public unsafe WalletCardIntentExtra Build()
            {
                const string methodId = "build.()Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra;";
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
                return Java.Lang.Object.GetObject<WalletCardIntentExtra>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setKey", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetKey(string key)
            {
                const string methodId = "setKey.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                // Converts the managed key into a new Java string local reference. The finally
                // block releases it whether or not the call throws.
                IntPtr nativeKey = JNIEnv.NewString(key);
                try
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(nativeKey);
                    var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                    // Wraps the builder that Java returns, so callers can chain the next setter on
                    // the result.
                    return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeKey);
                }
            }

            /// <summary>
            /// The primitive setters (boolean, int, long and type) pass their value straight into
            /// the argument slot. They need no conversion or cleanup, so they have no try/finally.
            /// </summary>
            [Register("setValueBoolean", "(Z)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetValueBoolean(bool valueBoolean)
            {
                const string methodId = "setValueBoolean.(Z)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(valueBoolean);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setValueBytes", "([B)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetValueBytes(byte[] valueBytes)
            {
                const string methodId = "setValueBytes.([B)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                // Copies the managed bytes into a new Java byte array local reference before the
                // call.
                IntPtr nativeValueBytes = JNIEnv.NewArray(valueBytes);
                try
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(nativeValueBytes);
                    var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                    return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // A null input gets no copy-back and no delete; only a non-null array goes
                    // through the step below.
                    if (valueBytes != null)
                    {
                        // Copies the Java array's contents back into `valueBytes` after the call,
                        // then frees the local reference. If Java changed the bytes, the caller's
                        // array holds those changes.
                        JNIEnv.CopyArray(nativeValueBytes, valueBytes);
                        JNIEnv.DeleteLocalRef(nativeValueBytes);
                    }
                    // Keeps the managed array reachable until the copy-back has finished.
                    GC.KeepAlive(valueBytes);
                }
            }

            [Register("setValueInt", "(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetValueInt(int valueInt)
            {
                const string methodId = "setValueInt.(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(valueInt);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setValueLong", "(J)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetValueLong(long valueLong)
            {
                const string methodId = "setValueLong.(J)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(valueLong);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setValueString", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetValueString(string valueString)
            {
                const string methodId = "setValueString.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                // Same string handling as SetKey: a Java string local reference is created for the
                // call and released in finally.
                IntPtr nativeValueString = JNIEnv.NewString(valueString);
                try
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(nativeValueString);
                    var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                    return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValueString);
                }
            }

            /// <summary>
            /// Takes a raw int. The named codes in ValueType are the values meant for it; no range
            /// check is done in managed code.
            /// </summary>
            [Register("setValueType", "(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;", "")]
            public unsafe Builder SetValueType(int valueType)
            {
                const string methodId = "setValueType.(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$Builder;";
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(valueType);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, args);
                return Java.Lang.Object.GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the Java ValueType constants as compile-time ints. The abstract class has an
        /// internal constructor, so it only works as a holder for these constants and cannot be
        /// created outside this assembly. For example, STRING is 1 and BYTES is 2.
        /// </summary>
        [Register("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$ValueType", DoNotGenerateAcw = true)]
        public abstract class ValueType : Java.Lang.Object
        {
            [Register("BOOLEAN")]
            public const int Boolean = 3;

            [Register("BYTES")]
            public const int Bytes = 2;

            [Register("INT")]
            public const int Int = 4;

            [Register("LONG")]
            public const int Long = 5;

            [Register("STRING")]
            public const int String = 1;

            /// <summary>
            /// Code 0 stands for an unknown value type and is separate from the five named kinds.
            /// </summary>
            [Register("VALUE_TYPE_UNKNOWN")]
            public const int ValueTypeUnknown = 0;

            internal ValueType()
            {
            }
        }

        /// <summary>
        /// Registered to the same Java name as ValueType. It is marked obsolete with error set to
        /// true, so any use fails to compile, and its private constructor prevents instances.
        /// </summary>
        [Register("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$ValueType", DoNotGenerateAcw = true)]
        [global::System.Obsolete("Use the 'ValueType' type. This type will be removed in a future release.", true)]
        public abstract class ValueTypeConsts : ValueType
        {
            private ValueTypeConsts()
            {
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the ValueType annotation. Method IDs are looked up
        /// against that object's runtime class, not the declared class.
        /// </summary>
        [Register("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$ValueType", DoNotGenerateAcw = true)]
        internal class IValueTypeInvoker : Java.Lang.Object, IValueType, Java.Lang.Annotation.IAnnotation
        {
            static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$ValueType", typeof(IValueTypeInvoker));

            /// <summary>
            /// Global reference to the wrapped object's runtime class. It is owned by this instance
            /// and freed in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Each static `cb_` delegate is created once on first request and then shared by all
            /// instances. Each `id_` field caches a method ID per instance, and zero means it has
            /// not been looked up yet.
            /// </summary>
            static Delegate cb_annotationType;
            IntPtr id_annotationType;

            static Delegate cb_equals_Ljava_lang_Object_;
            IntPtr id_equals_Ljava_lang_Object_;

            static Delegate cb_hashCode;
            IntPtr id_hashCode;

            static Delegate cb_toString;
            IntPtr id_toString;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IValueType GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IValueType>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle. A handle that is not an instance
            /// of ValueType throws InvalidCastException, naming the actual Java class, before any
            /// ownership is transferred.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.google.android.gms.tapandpay.quickaccesswallet.WalletCardIntentExtra.ValueType'.");
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Deletes the global class reference only once. Zeroing it afterwards means a
                // second Dispose skips the delete.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IValueTypeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference. It is promoted to a global reference
                // so it outlives this call, and the local one is deleted straight away.
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// Lazily builds the marshalling delegate for n_AnnotationType. It returns the cached
            /// delegate on later calls.
            /// </summary>
            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AnnotationType));
                return cb_annotationType;
            }

            /// <summary>
            /// Java-to-managed entry point. DoNotTransfer means the caller's reference is not taken
            /// over. The Class result is returned to Java as a new local handle.
            /// </summary>
            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IValueType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(((Java.Lang.Annotation.IAnnotation)self).AnnotationType());
            }

            public Java.Lang.Class AnnotationType()
            {
                // Method ID is looked up on first use and reused afterwards. The lookup uses
                // `class_ref`, so it depends on the constructor having set it.
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                return Java.Lang.Object.GetObject<Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
                return cb_equals_Ljava_lang_Object_;
            }

            /// <summary>
            /// Both handles are wrapped without taking ownership. The comparison is then delegated
            /// to the managed Equals through the IAnnotation interface.
            /// </summary>
            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                var self = Java.Lang.Object.GetObject<IValueType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                return ((Java.Lang.Annotation.IAnnotation)self).Equals(obj);
            }

            public unsafe bool Equals(Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* args = stackalloc JValue[1];
                // A null `obj` is passed to Java `equals` as a null reference.
                args[0] = new JValue((obj == null) ? IntPtr.Zero : obj.Handle);
                return JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, args);
            }

            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
                return cb_hashCode;
            }

            /// <summary>
            /// Returns the managed implementation's hash code as an int to the Java caller.
            /// </summary>
            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IValueType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return ((Java.Lang.Annotation.IAnnotation)self).GetHashCode();
            }

            /// <summary>
            /// Calls Java `hashCode` on the wrapped object, looking up the method ID once and
            /// caching it.
            /// </summary>
            public int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
                return cb_toString;
            }

            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                var self = Java.Lang.Object.GetObject<IValueType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The managed string is returned to Java as a newly created Java string reference.
                return JNIEnv.NewString(((Java.Lang.Annotation.IAnnotation)self).ToString());
            }

            public string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                // Calls Java `toString` and converts the result. GetString takes over the returned
                // local reference and releases it.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
