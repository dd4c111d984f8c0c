/*
 * Adapts a Java object that implements the DatSdkAgent interface so managed code can use it as
 * IDatSdkAgent, and routes calls in both directions. Managed-to-Java calls go through the public
 * properties and methods. Each one looks up a JNI method ID against class_ref, the runtime class
 * of the wrapped instance, on first use, caches it in its own id_ field, and invokes it through
 * the matching JNI Call*Method function. Java-to-managed calls go through the static n_ methods.
 * Their delegates are created once by the matching Get...Handler and kept in static cb_ fields
 * shared by all instances, and each n_ method resolves the managed peer and forwards to the
 * interface member. The constructor has to run first, because it checks the handle and creates the
 * global class reference that every method ID lookup uses; Dispose deletes that reference and sets
 * the field back to zero.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Datsdk
{
    /// <summary>
    /// Wraps a Java object that implements com.talvozo.datsdk.DatSdkAgent and has no managed peer
    /// of its own. DoNotGenerateAcw stops a Java callable wrapper from being generated, because the
    /// Java type is supplied by the bound library.
    /// </summary>
    [global::Android.Runtime.Register("com/talvozo/datsdk/DatSdkAgent", DoNotGenerateAcw = true)]
    internal class IDatSdkAgentInvoker : global::Java.Lang.Object, global::Com.Talvozo.Datsdk.IDatSdkAgent
    {
        /// <summary>
        /// One table shared by every instance of this invoker. It binds the JNI name of the Java
        /// interface to this managed type, and it supplies both the interface class handle used by
        /// Validate and the managed type reported by ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/DatSdkAgent", typeof (IDatSdkAgentInvoker));

        /// <summary>
        /// Handle of the Java interface class itself, not of any class that implements it. Validate
        /// tests instances against it, so an object of any class implementing the interface passes.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the same static table for every instance; the attributes only hide the member
        /// from debugger views and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports class_ref, the concrete runtime class of this particular object, rather than the
        /// interface class in java_class_ref. The value can therefore differ between invokers
        /// backed by different Java classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Comes from _members, so it is the type that was passed when that table was built:
            // IDatSdkAgentInvoker.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the concrete class of the wrapped object, owned by this instance. It
        /// is set once in the constructor, is the lookup class for every id_ field below, and is
        /// deleted and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so callers get the interface type back. transfer decides
        /// whether ownership of handle passes to the returned wrapper (TransferLocalRef or
        /// TransferGlobalRef) or stays with the caller (DoNotTransfer).
        /// </summary>
        public static new global::Com.Talvozo.Datsdk.IDatSdkAgent GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument of the constructor's base call. A handle whose object does not
        /// implement the interface therefore throws InvalidCastException, naming the actual Java
        /// class, before the base class takes the handle. On success the same handle is returned
        /// unchanged for base to use.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.talvozo.datsdk.DatSdkAgent"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check lets Dispose run more than once without deleting the same global
            // reference twice. Zeroing the field afterwards makes any later call skip the delete.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The base class is disposed last, after this instance's own class reference has been
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate(handle) is evaluated before base runs, so Handle already refers to a checked
        /// agent instance when the body starts.
        /// </summary>
        public IDatSdkAgentInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference, which is valid only until the current
            // native frame returns. Promoting it to a global reference lets class_ref outlive this
            // call, and the local one is then deleted so it does not hold a slot in the local
            // reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef ( local_ref );
        }

        /// <summary>
        /// Static delegate cache for the Java-to-managed getAkaDat callback, shared by all
        /// instances and null until the handler getter first runs.
        /// </summary>
        static Delegate cb_getAkaDat;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_GetAkaDat in a delegate on the first request and returns that same delegate on
        /// every later request. Every Get...Handler below follows this create-once pattern for its
        /// own cb_ field.
        /// </summary>
        static Delegate GetGetAkaDatHandler ()
        {
            if (cb_getAkaDat == null)
                cb_getAkaDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAkaDat);
            return cb_getAkaDat;
        }

        /// <summary>
        /// Java-to-managed entry. native__this is a handle the Java caller still owns, hence
        /// DoNotTransfer. The Observable from the managed property goes back to Java as a new local
        /// reference created by ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetAkaDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AkaDat);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getAkaDat. It is cached per instance because it is resolved against this
        /// instance's class_ref; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_getAkaDat;
        public unsafe global::ReactiveX.Observable AkaDat {
            get {
                // The signature string must match the Java method exactly: no parameters and an
                // io.reactivex.Observable return, which is why the result is wrapped as
                // ReactiveX.Observable.
                if (id_getAkaDat == IntPtr.Zero)
                    id_getAkaDat = JNIEnv.GetMethodID (class_ref, "getAkaDat", "()Lio/reactivex/Observable;");
                // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
                // wrapper produced by GetObject, which takes over releasing it, so no
                // DeleteLocalRef follows here.
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_getAkaDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCurrentAka;
#pragma warning disable 0169
		/// <summary>
		/// The getCurrentAka, getCurrentDat, getCurrentEnrichedDat and getCurrentLDat handlers and
		/// n_ methods carry ObsoleteAttribute. They otherwise follow the same cache-and-forward
		/// pattern as the Observable getters, except that they return strings.
		/// </summary>
		[global::System.ObsoleteAttribute]
        static Delegate GetGetCurrentAkaHandler ()
        {
            if (cb_getCurrentAka == null)
                cb_getCurrentAka = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentAka);
            return cb_getCurrentAka;
        }

        [global::System.ObsoleteAttribute]
        static IntPtr n_GetCurrentAka (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string result is turned into a new Java string, and the reference to it
            // is returned to the Java caller.
            return JNIEnv.NewString (__this.CurrentAka);
        }
#pragma warning restore 0169

        IntPtr id_getCurrentAka;
        public unsafe string CurrentAka {
            get {
                if (id_getCurrentAka == IntPtr.Zero)
                    id_getCurrentAka = JNIEnv.GetMethodID (class_ref, "getCurrentAka", "()Ljava/lang/String;");
                // GetString with TransferLocalRef copies the Java string into a managed string and
                // releases the local reference it was given, so each read leaves no reference
                // behind.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentAka), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCurrentDat;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute]
        static Delegate GetGetCurrentDatHandler ()
        {
            if (cb_getCurrentDat == null)
                cb_getCurrentDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDat);
            return cb_getCurrentDat;
        }

        [global::System.ObsoleteAttribute]
        static IntPtr n_GetCurrentDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CurrentDat);
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate from id_getCurrentDat_I because JNI method IDs are resolved per name and
        /// signature, and this one is for the parameterless getCurrentDat.
        /// </summary>
        IntPtr id_getCurrentDat;
        public unsafe string CurrentDat {
            get {
                if (id_getCurrentDat == IntPtr.Zero)
                    id_getCurrentDat = JNIEnv.GetMethodID (class_ref, "getCurrentDat", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCurrentEnrichedDat;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute]
        static Delegate GetGetCurrentEnrichedDatHandler ()
        {
            if (cb_getCurrentEnrichedDat == null)
                cb_getCurrentEnrichedDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentEnrichedDat);
            return cb_getCurrentEnrichedDat;
        }

        [global::System.ObsoleteAttribute]
        static IntPtr n_GetCurrentEnrichedDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CurrentEnrichedDat);
        }
#pragma warning restore 0169

        IntPtr id_getCurrentEnrichedDat;
        public unsafe string CurrentEnrichedDat {
            get {
                if (id_getCurrentEnrichedDat == IntPtr.Zero)
                    id_getCurrentEnrichedDat = JNIEnv.GetMethodID (class_ref, "getCurrentEnrichedDat", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentEnrichedDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCurrentLDat;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute]
        static Delegate GetGetCurrentLDatHandler ()
        {
            if (cb_getCurrentLDat == null)
                cb_getCurrentLDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentLDat);
            return cb_getCurrentLDat;
        }

        [global::System.ObsoleteAttribute]
        static IntPtr n_GetCurrentLDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CurrentLDat);
        }
#pragma warning restore 0169

        IntPtr id_getCurrentLDat;
        public unsafe string CurrentLDat {
            get {
                if (id_getCurrentLDat == IntPtr.Zero)
                    id_getCurrentLDat = JNIEnv.GetMethodID (class_ref, "getCurrentLDat", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentLDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDat;
#pragma warning disable 0169
        static Delegate GetGetDatHandler ()
        {
            if (cb_getDat == null)
                cb_getDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDat);
            return cb_getDat;
        }

        static IntPtr n_GetDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Dat);
        }
#pragma warning restore 0169

        IntPtr id_getDat;
        /// <summary>
        /// AkaDat, Dat, DatForASDK, DatToken, EnrichedDat and LDat share one shape: a no-argument
        /// Java getter returning io.reactivex.Observable. Each read makes a fresh JNI call and
        /// wraps its result; nothing is cached here.
        /// </summary>
        public unsafe global::ReactiveX.Observable Dat {
            get {
                if (id_getDat == IntPtr.Zero)
                    id_getDat = JNIEnv.GetMethodID (class_ref, "getDat", "()Lio/reactivex/Observable;");
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_getDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDatForASDK;
#pragma warning disable 0169
        static Delegate GetGetDatForASDKHandler ()
        {
            if (cb_getDatForASDK == null)
                cb_getDatForASDK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDatForASDK);
            return cb_getDatForASDK;
        }

        static IntPtr n_GetDatForASDK (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DatForASDK);
        }
#pragma warning restore 0169

        IntPtr id_getDatForASDK;
        public unsafe global::ReactiveX.Observable DatForASDK {
            get {
                if (id_getDatForASDK == IntPtr.Zero)
                    id_getDatForASDK = JNIEnv.GetMethodID (class_ref, "getDatForASDK", "()Lio/reactivex/Observable;");
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_getDatForASDK), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDatToken;
#pragma warning disable 0169
        static Delegate GetGetDatTokenHandler ()
        {
            if (cb_getDatToken == null)
                cb_getDatToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDatToken);
            return cb_getDatToken;
        }

        static IntPtr n_GetDatToken (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DatToken);
        }
#pragma warning restore 0169

        IntPtr id_getDatToken;
        public unsafe global::ReactiveX.Observable DatToken {
            get {
                if (id_getDatToken == IntPtr.Zero)
                    id_getDatToken = JNIEnv.GetMethodID (class_ref, "getDatToken", "()Lio/reactivex/Observable;");
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_getDatToken), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDatType;
#pragma warning disable 0169
        static Delegate GetGetDatTypeHandler ()
        {
            if (cb_getDatType == null)
                cb_getDatType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDatType);
            return cb_getDatType;
        }

        static int n_GetDatType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int from the managed DatType goes straight back to Java; a primitive needs no
            // conversion or reference handling.
            return __this.DatType;
        }
#pragma warning restore 0169

        IntPtr id_getDatType;
        public unsafe int DatType {
            get {
                if (id_getDatType == IntPtr.Zero)
                    id_getDatType = JNIEnv.GetMethodID (class_ref, "getDatType", "()I");
                return JNIEnv.CallIntMethod  (Handle, id_getDatType);
            }
        }

        static Delegate cb_getEnrichedDat;
#pragma warning disable 0169
        static Delegate GetGetEnrichedDatHandler ()
        {
            if (cb_getEnrichedDat == null)
                cb_getEnrichedDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnrichedDat);
            return cb_getEnrichedDat;
        }

        static IntPtr n_GetEnrichedDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EnrichedDat);
        }
#pragma warning restore 0169

        IntPtr id_getEnrichedDat;
        public unsafe global::ReactiveX.Observable EnrichedDat {
            get {
                if (id_getEnrichedDat == IntPtr.Zero)
                    id_getEnrichedDat = JNIEnv.GetMethodID (class_ref, "getEnrichedDat", "()Lio/reactivex/Observable;");
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_getEnrichedDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isEnrichCallInProgress;
#pragma warning disable 0169
        static Delegate GetIsEnrichCallInProgressHandler ()
        {
            if (cb_isEnrichCallInProgress == null)
                cb_isEnrichCallInProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnrichCallInProgress);
            return cb_isEnrichCallInProgress;
        }

        static bool n_IsEnrichCallInProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsEnrichCallInProgress;
        }
#pragma warning restore 0169

        IntPtr id_isEnrichCallInProgress;
        public unsafe bool IsEnrichCallInProgress {
            get {
                if (id_isEnrichCallInProgress == IntPtr.Zero)
                    id_isEnrichCallInProgress = JNIEnv.GetMethodID (class_ref, "isEnrichCallInProgress", "()Z");
                return JNIEnv.CallBooleanMethod  (Handle, id_isEnrichCallInProgress);
            }
        }

        static Delegate cb_getLDat;
#pragma warning disable 0169
        static Delegate GetGetLDatHandler ()
        {
            if (cb_getLDat == null)
                cb_getLDat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLDat);
            return cb_getLDat;
        }

        static IntPtr n_GetLDat (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LDat);
        }
#pragma warning restore 0169

        IntPtr id_getLDat;
        public unsafe global::ReactiveX.Observable LDat {
            get {
                if (id_getLDat == IntPtr.Zero)
                    id_getLDat = JNIEnv.GetMethodID (class_ref, "getLDat", "()Lio/reactivex/Observable;");
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_getLDat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getTransID;
#pragma warning disable 0169
        static Delegate GetGetTransIDHandler ()
        {
            if (cb_getTransID == null)
                cb_getTransID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransID);
            return cb_getTransID;
        }

        static IntPtr n_GetTransID (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.TransID);
        }
#pragma warning restore 0169

        IntPtr id_getTransID;
        public unsafe string TransID {
            get {
                // Resolved on first read like the other getters. Every read then makes a JNI call
                // and copies the string again.
                if (id_getTransID == IntPtr.Zero)
                    id_getTransID = JNIEnv.GetMethodID (class_ref, "getTransID", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTransID), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_clearDat_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetClearDat_Landroid_content_Context_Handler ()
        {
            if (cb_clearDat_Landroid_content_Context_ == null)
                cb_clearDat_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearDat_Landroid_content_Context_);
            return cb_clearDat_Landroid_content_Context_;
        }

        /// <summary>
        /// The agent handle and the Context argument are both borrowed from the Java caller. Both
        /// are resolved with DoNotTransfer, and neither is released here.
        /// </summary>
        static void n_ClearDat_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClearDat (p0);
        }
#pragma warning restore 0169

        IntPtr id_clearDat_Landroid_content_Context_;
        /// <summary>
        /// The Context is passed as the handle of its existing managed peer. No new reference is
        /// created for it, so nothing needs deleting after the call.
        /// </summary>
        public unsafe void ClearDat (global::Android.Content.Context p0)
        {
            if (id_clearDat_Landroid_content_Context_ == IntPtr.Zero)
                id_clearDat_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "clearDat", "(Landroid/content/Context;)V");
            // One JValue slot on the stack, one for each Java parameter. It lives only for this
            // method, which covers the call because CallVoidMethod reads its arguments before
            // returning.
            JValue* __args = stackalloc JValue [1];
            // A null Context is sent as IntPtr.Zero, which the Java method receives as null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_clearDat_Landroid_content_Context_, __args);
        }

        static Delegate cb_disconnect;
#pragma warning disable 0169
        static Delegate GetDisconnectHandler ()
        {
            if (cb_disconnect == null)
                cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
            return cb_disconnect;
        }

        static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed Disconnect. It is a void call, so no handle conversion
            // follows.
            __this.Disconnect ();
        }
#pragma warning restore 0169

        IntPtr id_disconnect;
        public unsafe void Disconnect ()
        {
            // Plain void call with no arguments; its method ID is fetched on first use, like the
            // getters.
            if (id_disconnect == IntPtr.Zero)
                id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_disconnect);
        }

        static Delegate cb_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type has five IntPtr inputs: the environment, the agent, and the three Java
        /// arguments. The last IntPtr is the returned Observable reference.
        /// </summary>
        static Delegate GetFetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_Handler ()
        {
            if (cb_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_ == null)
                cb_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_);
            return cb_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Unpacks the three Java arguments without taking ownership of any of them. The String is
        /// copied into a managed string, the Boolean is wrapped as a peer object, and the HashMap
        /// is wrapped as an IDictionary&lt;string, string&gt; through JavaDictionary.
        /// </summary>
        static IntPtr n_FetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Boolean p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            // The Observable returned by the managed implementation goes back to Java as a new
            // local reference.
            return JNIEnv.ToLocalJniHandle (__this.FetchAkaDatForNetworkAuth (p0, p1, p2));
        }
#pragma warning restore 0169

        IntPtr id_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_;
        /// <summary>
        /// p0, p1 and p2 map in order to the Java String, Boolean and HashMap parameters in the
        /// signature. p1 is a boxed Java Boolean, so null is a value distinct from false and is
        /// passed as IntPtr.Zero.
        /// </summary>
        public unsafe global::ReactiveX.Observable FetchAkaDatForNetworkAuth (string p0, global::Java.Lang.Boolean p1, global::System.Collections.Generic.IDictionary<string, string> p2)
        {
            if (id_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_ == IntPtr.Zero)
                id_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "fetchAkaDatForNetworkAuth", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/HashMap;)Lio/reactivex/Observable;");
            // native_p0 and native_p2 are new local references created only for this call, so they
            // are deleted after it returns. p1 is the existing handle of its managed peer and is
            // not deleted.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
            // Three stack slots, filled in the Java parameter order: string, Boolean, map.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JValue (native_p2);
            // The result is wrapped before the argument references are freed. The wrapper takes
            // over the result's own local reference through TransferLocalRef.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod  (Handle, id_fetchAkaDatForNetworkAuth_Ljava_lang_String_Ljava_lang_Boolean_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
            // Deleting both argument references here keeps repeated calls from piling up local
            // references in the current native frame.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p2);
            return __rm;
        }

        static Delegate cb_getCurrentDat_I;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute]
        static Delegate GetGetCurrentDat_IHandler ()
        {
            if (cb_getCurrentDat_I == null)
                cb_getCurrentDat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetCurrentDat_I);
            return cb_getCurrentDat_I;
        }

        [global::System.ObsoleteAttribute]
        static IntPtr n_GetCurrentDat_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetCurrentDat (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept apart from id_getCurrentDat: this overload has its own signature,
        /// (I)Ljava/lang/String;, and therefore its own method ID.
        /// </summary>
        IntPtr id_getCurrentDat_I;
        public unsafe string GetCurrentDat (int p0)
        {
            if (id_getCurrentDat_I == IntPtr.Zero)
                id_getCurrentDat_I = JNIEnv.GetMethodID (class_ref, "getCurrentDat", "(I)Ljava/lang/String;");
            JValue* __args = stackalloc JValue [1];
            // The int goes into the JValue directly, with no reference to create or free; the
            // string result is copied and released as in the string getters.
            __args [0] = new JValue (p0);
            return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentDat_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_initialize;
#pragma warning disable 0169
        static Delegate GetInitializeHandler ()
        {
            if (cb_initialize == null)
                cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
            return cb_initialize;
        }

        /// <summary>
        /// Forwards a Java call to the managed Initialize. Nothing is returned, so no handle
        /// conversion follows.
        /// </summary>
        static void n_Initialize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.IDatSdkAgent __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.IDatSdkAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Initialize ();
        }
#pragma warning restore 0169

        IntPtr id_initialize;
        public unsafe void Initialize ()
        {
            // Like every member here, the lookup depends on class_ref from the constructor. Once
            // Dispose has zeroed that field, no class is left to resolve against.
            if (id_initialize == IntPtr.Zero)
                id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_initialize);
        }

    }
}
