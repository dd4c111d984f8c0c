/*
 * Wraps a Java event object so C# code can read and set its values. Each value lives in the Java
 * instance, and every C# getter, setter and With method forwards through the shared _members table
 * to the Java method named in its __id string. Calls also run the other way: n_ callbacks let Java
 * code reach the managed peer and read or write the same C# properties, so Java calls can land in
 * overrides of a C# subclass. Each callback delegate is built lazily by the Get...Handler method
 * whose name appears as the third argument of the matching Register attribute. Strings are copied
 * into new Java strings on each call, while Double, Date and source values travel as handles of
 * existing Java objects.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event
{
    /// <summary>
    /// Binds this C# type to the Java class at the given JNI path. DoNotGenerateAcw tells the
    /// Android build that the Java class already exists, so no Java wrapper class is produced for
    /// this C# type. The path must match the Java class exactly, or the peer lookups below fail at
    /// run time.
    /// </summary>
    [Register(@"com/talvozo/myaccount/events/pojos/collector/event/RequestEvent", DoNotGenerateAcw=true)]
    public class RequestEvent : global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity
    {
        /// <summary>
        /// Member table shared by all instances and by every property, constructor and With method
        /// of this class. It looks up Java method IDs by the name-and-signature strings in each
        /// __id and caches them, so a typo in any __id string only fails when that member is first
        /// used. Passing typeof(RequestEvent) also tells it which managed type counts as the plain
        /// binding when deciding how to dispatch virtual calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/RequestEvent", typeof (RequestEvent));

        /// <summary>
        /// JNI handle of the Java class itself, taken from the shared member table. The new
        /// modifier hides the class_ref of OsDetailEntity, so code that names
        /// RequestEvent.class_ref gets this class and not the base class.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own member table makes calls made through the base type's
        /// plumbing resolve methods against this Java class rather than the base class. If a
        /// subclass overrode this with another table, the __id strings here would be looked up on
        /// the wrong Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with \'RequiresUnreferencedCodeAttribute\' may break functionality when trimming application code", Justification="Constructor requires the native type")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle used as the dispatch threshold. When the runtime type of an instance
        /// is a managed subclass and not RequestEvent itself, the invoke helpers can call the Java
        /// method non-virtually on this class, so a C# override that calls base does not loop back
        /// into itself through Java.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Managed counterpart of ThresholdClass; the invoke helpers compare the instance's
            // runtime type against this to choose between a normal virtual Java call and a
            // non-virtual one pinned to this class.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned by a Java method. The
        /// transfer value states whether the new wrapper takes over the reference it is given or
        /// must leave it to the caller; passing the wrong one either leaks a reference or releases
        /// one still in use.
        /// </summary>
        protected RequestEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with \'RequiresUnreferencedCodeAttribute\' may break functionality when trimming application code", Justification="static constructors must invoke base type static constructor")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter \'type\' of method \'System.Type.GetType(System.String)\'. It\'s not possible to guarantee the availability of the target type.", Justification="method creates an alias for a known type")]
        [Register (".ctor", "()V", "")]
        public unsafe RequestEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the runtime builds this managed object for a Java
            // instance that already exists; creating a second Java object then would leave two
            // peers for one object, so the constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The Java constructor takes no arguments, so the argument buffer has zero length;
                // it is still passed because the invoke calls expect a pointer.
                JniArgumentValue* __args = stackalloc JniArgumentValue [0];
                // Passing GetType() instead of typeof(RequestEvent) lets a C# subclass get its own
                // Java class instantiated, so Java sees the subclass and can route virtual calls
                // back to its overrides.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
                // The handle must be attached before FinishCreateInstance runs, because the Java
                // constructor may call back into managed code and those callbacks find this object
                // through its handle. TransferLocalRef makes this object take over the local
                // reference it was given.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above, now that the managed
                // peer is linked to it.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java's getClientVersion callback; stays null until
        /// GetGetClientVersionHandler first runs, and the same delegate is then reused for every
        /// later registration.
        /// </summary>
        static Delegate? cb_getClientVersion;

        /// <summary>
        /// Found by name through the Register attribute on the ClientVersion getter. The runtime
        /// calls it when binding Java's native method, so it must return a delegate whose shape
        /// matches the Java signature ()Ljava/lang/String;, here a method taking the JNI
        /// environment and the object handle and returning a handle.
        /// </summary>
        static Delegate GetGetClientVersionHandler ()
        {
            if (cb_getClientVersion is null)
                cb_getClientVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetClientVersion);
            return cb_getClientVersion;
        }

        /// <summary>
        /// Entry point for Java calls to getClientVersion. It finds the managed peer for the Java
        /// object without taking ownership of the caller's reference, reads the C# ClientVersion
        /// property (which a subclass may override) and hands Java back a newly created string
        /// reference.
        /// </summary>
        static IntPtr n_GetClientVersion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	// The C# string is copied into a new Java string; the returned local reference belongs to the
	// Java caller, so it is not deleted here.
	var __r = JNIEnv.NewString (__this.ClientVersion);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setClientVersion callback, built once on first request.
        /// </summary>
        static Delegate? cb_setClientVersion_Ljava_lang_String_;

        /// <summary>
        /// Named by the Register attribute on the ClientVersion setter; wraps
        /// n_SetClientVersion_Ljava_lang_String_ in a delegate shaped for a method taking one
        /// object and returning void.
        /// </summary>
        static Delegate GetSetClientVersion_Ljava_lang_String_Handler ()
        {
            if (cb_setClientVersion_Ljava_lang_String_ is null)
                cb_setClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetClientVersion_Ljava_lang_String_);
            return cb_setClientVersion_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to setClientVersion; converts the Java string argument into a
        /// C# string and assigns it through the C# property, so any override in a subclass sees the
        /// change.
        /// </summary>
        static void n_SetClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the Java argument reference with its caller; the method only
            // reads the characters into a C# string.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClientVersion = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getEventType callback, created on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate? cb_getEventType;

        /// <summary>
        /// Runtime lookup target named by the EventType getter's Register attribute; supplies the
        /// delegate bound to n_GetEventType.
        /// </summary>
        static Delegate GetGetEventTypeHandler ()
        {
            if (cb_getEventType is null)
                cb_getEventType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetEventType);
            return cb_getEventType;
        }

        /// <summary>
        /// Java-to-C# path for getEventType: resolves the managed peer, reads EventType through the
        /// C# property and returns it to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.NewString (__this.EventType);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setEventType callback; null until its handler method first
        /// runs.
        /// </summary>
        static Delegate? cb_setEventType_Ljava_lang_String_;

        static Delegate GetSetEventType_Ljava_lang_String_Handler ()
        {
            if (cb_setEventType_Ljava_lang_String_ is null)
                cb_setEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetEventType_Ljava_lang_String_);
            return cb_setEventType_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for setEventType: copies the Java string argument into a C# string and
        /// stores it through the EventType property.
        /// </summary>
        static void n_SetEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EventType = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getGeohash callback, filled lazily.
        /// </summary>
        static Delegate? cb_getGeohash;

        static Delegate GetGetGeohashHandler ()
        {
            if (cb_getGeohash is null)
                cb_getGeohash = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetGeohash);
            return cb_getGeohash;
        }

        /// <summary>
        /// Java-to-C# path for getGeohash; the value read from the C# property becomes a new Java
        /// string that the caller owns.
        /// </summary>
        static IntPtr n_GetGeohash (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.NewString (__this.Geohash);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setGeohash callback.
        /// </summary>
        static Delegate? cb_setGeohash_Ljava_lang_String_;

        static Delegate GetSetGeohash_Ljava_lang_String_Handler ()
        {
            if (cb_setGeohash_Ljava_lang_String_ is null)
                cb_setGeohash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetGeohash_Ljava_lang_String_);
            return cb_setGeohash_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for setGeohash; the argument is read without taking over its reference,
        /// then assigned through the Geohash property.
        /// </summary>
        static void n_SetGeohash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Geohash = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getLocationLat callback.
        /// </summary>
        static Delegate? cb_getLocationLat;

        static Delegate GetGetLocationLatHandler ()
        {
            if (cb_getLocationLat is null)
                cb_getLocationLat = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetLocationLat);
            return cb_getLocationLat;
        }

        /// <summary>
        /// Java-to-C# path for getLocationLat. Unlike the string getters, no copy is made: the
        /// value is already a Java Double object, so only a local reference to that object is
        /// returned.
        /// </summary>
        static IntPtr n_GetLocationLat (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	// ToLocalJniHandle hands Java a local reference to the Java object behind the Double wrapper,
	// so Java sees the same object the C# property returned.
	var __r = JNIEnv.ToLocalJniHandle (__this.LocationLat);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setLocationLat callback.
        /// </summary>
        static Delegate? cb_setLocationLat_Ljava_lang_Double_;

        static Delegate GetSetLocationLat_Ljava_lang_Double_Handler ()
        {
            if (cb_setLocationLat_Ljava_lang_Double_ is null)
                cb_setLocationLat_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetLocationLat_Ljava_lang_Double_);
            return cb_setLocationLat_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-C# path for setLocationLat; wraps the incoming Java Double in its managed peer
        /// and stores it through the LocationLat property.
        /// </summary>
        static void n_SetLocationLat_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject with DoNotTransfer builds or finds a managed wrapper for the Java Double
            // while leaving the caller's reference untouched.
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.LocationLat = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getLocationLong callback.
        /// </summary>
        static Delegate? cb_getLocationLong;

        static Delegate GetGetLocationLongHandler ()
        {
            if (cb_getLocationLong is null)
                cb_getLocationLong = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetLocationLong);
            return cb_getLocationLong;
        }

        /// <summary>
        /// Java-to-C# path for getLocationLong; returns a local reference to the Java Double object
        /// behind the C# property value.
        /// </summary>
        static IntPtr n_GetLocationLong (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.ToLocalJniHandle (__this.LocationLong);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setLocationLong callback.
        /// </summary>
        static Delegate? cb_setLocationLong_Ljava_lang_Double_;

        static Delegate GetSetLocationLong_Ljava_lang_Double_Handler ()
        {
            if (cb_setLocationLong_Ljava_lang_Double_ is null)
                cb_setLocationLong_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetLocationLong_Ljava_lang_Double_);
            return cb_setLocationLong_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-C# path for setLocationLong; wraps the Java Double argument without owning its
        /// reference and assigns it through LocationLong.
        /// </summary>
        static void n_SetLocationLong_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.LocationLong = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getLocationMethod callback.
        /// </summary>
        static Delegate? cb_getLocationMethod;

        static Delegate GetGetLocationMethodHandler ()
        {
            if (cb_getLocationMethod is null)
                cb_getLocationMethod = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetLocationMethod);
            return cb_getLocationMethod;
        }

        /// <summary>
        /// Java-to-C# path for getLocationMethod; copies the C# string into a new Java string for
        /// the caller.
        /// </summary>
        static IntPtr n_GetLocationMethod (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.NewString (__this.LocationMethod);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setLocationMethod callback.
        /// </summary>
        static Delegate? cb_setLocationMethod_Ljava_lang_String_;

        static Delegate GetSetLocationMethod_Ljava_lang_String_Handler ()
        {
            if (cb_setLocationMethod_Ljava_lang_String_ is null)
                cb_setLocationMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetLocationMethod_Ljava_lang_String_);
            return cb_setLocationMethod_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for setLocationMethod; reads the Java string into a C# string and stores
        /// it via LocationMethod.
        /// </summary>
        static void n_SetLocationMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LocationMethod = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getLocationPrecision callback.
        /// </summary>
        static Delegate? cb_getLocationPrecision;

        static Delegate GetGetLocationPrecisionHandler ()
        {
            if (cb_getLocationPrecision is null)
                cb_getLocationPrecision = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetLocationPrecision);
            return cb_getLocationPrecision;
        }

        /// <summary>
        /// Java-to-C# path for getLocationPrecision; returns a local reference to the Java Double
        /// held by the property rather than a copy.
        /// </summary>
        static IntPtr n_GetLocationPrecision (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.ToLocalJniHandle (__this.LocationPrecision);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setLocationPrecision callback.
        /// </summary>
        static Delegate? cb_setLocationPrecision_Ljava_lang_Double_;

        static Delegate GetSetLocationPrecision_Ljava_lang_Double_Handler ()
        {
            if (cb_setLocationPrecision_Ljava_lang_Double_ is null)
                cb_setLocationPrecision_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetLocationPrecision_Ljava_lang_Double_);
            return cb_setLocationPrecision_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-C# path for setLocationPrecision; wraps the Java Double argument and assigns it
        /// through LocationPrecision.
        /// </summary>
        static void n_SetLocationPrecision_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.LocationPrecision = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getRevisionId callback.
        /// </summary>
        static Delegate? cb_getRevisionId;

        static Delegate GetGetRevisionIdHandler ()
        {
            if (cb_getRevisionId is null)
                cb_getRevisionId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetRevisionId);
            return cb_getRevisionId;
        }

        /// <summary>
        /// Java-to-C# path for getRevisionId; turns the C# string into a fresh Java string
        /// reference returned to the caller.
        /// </summary>
        static IntPtr n_GetRevisionId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.NewString (__this.RevisionId);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setRevisionId callback.
        /// </summary>
        static Delegate? cb_setRevisionId_Ljava_lang_String_;

        static Delegate GetSetRevisionId_Ljava_lang_String_Handler ()
        {
            if (cb_setRevisionId_Ljava_lang_String_ is null)
                cb_setRevisionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetRevisionId_Ljava_lang_String_);
            return cb_setRevisionId_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for setRevisionId; copies the Java string argument and stores it via
        /// RevisionId.
        /// </summary>
        static void n_SetRevisionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RevisionId = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getSourceClass callback.
        /// </summary>
        static Delegate? cb_getSourceClass;

        static Delegate GetGetSourceClassHandler ()
        {
            if (cb_getSourceClass is null)
                cb_getSourceClass = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetSourceClass);
            return cb_getSourceClass;
        }

        /// <summary>
        /// Java-to-C# path for getSourceClass; returns a local reference to the Java object behind
        /// the SourceClass wrapper.
        /// </summary>
        static IntPtr n_GetSourceClass (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.ToLocalJniHandle (__this.SourceClass);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setSourceClass callback; its long name spells out the JNI
        /// parameter type so each overload has a distinct field.
        /// </summary>
        static Delegate? cb_setSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_;

        static Delegate GetSetSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_Handler ()
        {
            if (cb_setSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_ is null)
                cb_setSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_);
            return cb_setSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_;
        }

        /// <summary>
        /// Java-to-C# path for setSourceClass; wraps the Java argument as a SourceClass peer and
        /// assigns it through the property.
        /// </summary>
        static void n_SetSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceClass> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SourceClass = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getSourceData callback.
        /// </summary>
        static Delegate? cb_getSourceData;

        static Delegate GetGetSourceDataHandler ()
        {
            if (cb_getSourceData is null)
                cb_getSourceData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetSourceData);
            return cb_getSourceData;
        }

        /// <summary>
        /// Java-to-C# path for getSourceData; returns a local reference to the existing Java object
        /// behind SourceData.
        /// </summary>
        static IntPtr n_GetSourceData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.ToLocalJniHandle (__this.SourceData);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setSourceData callback.
        /// </summary>
        static Delegate? cb_setSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_;

        static Delegate GetSetSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_Handler ()
        {
            if (cb_setSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_ is null)
                cb_setSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_);
            return cb_setSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_;
        }

        /// <summary>
        /// Java-to-C# path for setSourceData; wraps the Java argument as a SourceData peer without
        /// owning its reference and stores it.
        /// </summary>
        static void n_SetSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SourceData = p0;
        }

        /// <summary>
        /// Cached delegate for Java's getTimestamp callback.
        /// </summary>
        static Delegate? cb_getTimestamp;

        static Delegate GetGetTimestampHandler ()
        {
            if (cb_getTimestamp is null)
                cb_getTimestamp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetTimestamp);
            return cb_getTimestamp;
        }

        /// <summary>
        /// Java-to-C# path for getTimestamp; passes back a local reference to the Java Date behind
        /// the property, not a converted C# date.
        /// </summary>
        static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;

	var __r = JNIEnv.ToLocalJniHandle (__this.Timestamp);

	return __r;
        }

        /// <summary>
        /// Cached delegate for Java's setTimestamp callback.
        /// </summary>
        static Delegate? cb_setTimestamp_Ljava_util_Date_;

        static Delegate GetSetTimestamp_Ljava_util_Date_Handler ()
        {
            if (cb_setTimestamp_Ljava_util_Date_ is null)
                cb_setTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetTimestamp_Ljava_util_Date_);
            return cb_setTimestamp_Ljava_util_Date_;
        }

        /// <summary>
        /// Java-to-C# path for setTimestamp; wraps the incoming java.util.Date as a managed peer
        /// and assigns it through Timestamp.
        /// </summary>
        static void n_SetTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Timestamp = p0;
        }

        /// <summary>
        /// Holds no C# state; each get and set is a call on the Java object. Reading twice makes
        /// two Java calls and returns two separate C# string copies.
        /// </summary>
        public virtual unsafe string? ClientVersion {
            [Register ("getClientVersion", "()Ljava/lang/String;", "GetGetClientVersionHandler")]
            get {
                const string __id = "getClientVersion.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The Java method returns a local reference; TransferLocalRef lets GetString
                    // release that reference after copying the characters, so repeated reads do
                    // not build up local references.
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setClientVersion", "(Ljava/lang/String;)V", "GetSetClientVersion_Ljava_lang_String_Handler")]
            set {
                const string __id = "setClientVersion.(Ljava/lang/String;)V";
                // The Java copy of the value is created before the try, so the finally only
                // deletes a reference that actually exists; deleting it there frees it even when
                // the Java call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property backed by Java getEventType and setEventType; follows the same copy-in,
        /// copy-out rules as ClientVersion.
        /// </summary>
        public virtual unsafe string? EventType {
            [Register ("getEventType", "()Ljava/lang/String;", "GetGetEventTypeHandler")]
            get {
                const string __id = "getEventType.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setEventType", "(Ljava/lang/String;)V", "GetSetEventType_Ljava_lang_String_Handler")]
            set {
                const string __id = "setEventType.(Ljava/lang/String;)V";
                // New local Java string for the argument; released in the finally once
                // setEventType returns.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String property backed by Java getGeohash and setGeohash; the value is stored only on
        /// the Java side.
        /// </summary>
        public virtual unsafe string? Geohash {
            [Register ("getGeohash", "()Ljava/lang/String;", "GetGetGeohashHandler")]
            get {
                const string __id = "getGeohash.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setGeohash", "(Ljava/lang/String;)V", "GetSetGeohash_Ljava_lang_String_Handler")]
            set {
                const string __id = "setGeohash.(Ljava/lang/String;)V";
                // Local Java string holding the new geohash value, freed in the finally below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Nullable Java Double rather than a C# double, so the value can be absent. No unboxing
        /// happens here; callers get the Java Double wrapper itself.
        /// </summary>
        public virtual unsafe global::Java.Lang.Double? LocationLat {
            [Register ("getLocationLat", "()Ljava/lang/Double;", "GetGetLocationLatHandler")]
            get {
                const string __id = "getLocationLat.()Ljava/lang/Double;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned Java Double reference in its managed peer;
                    // TransferLocalRef hands that local reference over to the wrapper instead of
                    // leaking it.
                    return global::Java.Lang.Object.GetObject<Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLocationLat", "(Ljava/lang/Double;)V", "GetSetLocationLat_Ljava_lang_Double_Handler")]
            set {
                const string __id = "setLocationLat.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as a null reference; otherwise the handle of
                    // the existing Java Double is passed, with no copy of the number made.
                    __args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the Java call has returned, so its
                    // Java reference cannot be released by garbage collection while setLocationLat
                    // is still using the handle.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Nullable Java Double backed by getLocationLong and setLocationLong on the Java object.
        /// </summary>
        public virtual unsafe global::Java.Lang.Double? LocationLong {
            [Register ("getLocationLong", "()Ljava/lang/Double;", "GetGetLocationLongHandler")]
            get {
                const string __id = "getLocationLong.()Ljava/lang/Double;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLocationLong", "(Ljava/lang/Double;)V", "GetSetLocationLong_Ljava_lang_Double_Handler")]
            set {
                const string __id = "setLocationLong.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes a null Java reference; any other value passes its existing Java
                    // handle.
                    __args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Holds the argument alive across the Java call so its handle stays valid
                    // until setLocationLong returns.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// String property backed by Java getLocationMethod and setLocationMethod.
        /// </summary>
        public virtual unsafe string? LocationMethod {
            [Register ("getLocationMethod", "()Ljava/lang/String;", "GetGetLocationMethodHandler")]
            get {
                const string __id = "getLocationMethod.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLocationMethod", "(Ljava/lang/String;)V", "GetSetLocationMethod_Ljava_lang_String_Handler")]
            set {
                const string __id = "setLocationMethod.(Ljava/lang/String;)V";
                // Temporary Java string for the new value; the finally deletes it whether or not
                // the Java call succeeds.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Nullable Java Double backed by getLocationPrecision and setLocationPrecision.
        /// </summary>
        public virtual unsafe global::Java.Lang.Double? LocationPrecision {
            [Register ("getLocationPrecision", "()Ljava/lang/Double;", "GetGetLocationPrecisionHandler")]
            get {
                const string __id = "getLocationPrecision.()Ljava/lang/Double;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLocationPrecision", "(Ljava/lang/Double;)V", "GetSetLocationPrecision_Ljava_lang_Double_Handler")]
            set {
                const string __id = "setLocationPrecision.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Sends a null reference for null, otherwise the handle of the Java Double
                    // already behind the wrapper.
                    __args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// String property backed by Java getRevisionId and setRevisionId.
        /// </summary>
        public virtual unsafe string? RevisionId {
            [Register ("getRevisionId", "()Ljava/lang/String;", "GetGetRevisionIdHandler")]
            get {
                const string __id = "getRevisionId.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setRevisionId", "(Ljava/lang/String;)V", "GetSetRevisionId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setRevisionId.(Ljava/lang/String;)V";
                // Local Java copy of the revision string, released in the finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Object property whose getter wraps the Java result as a SourceClass peer; the Java
        /// object is shared, not copied, so changes made through it are seen by this event.
        /// </summary>
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceClass? SourceClass {
            [Register ("getSourceClass", "()Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;", "GetGetSourceClassHandler")]
            get {
                const string __id = "getSourceClass.()Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef lets the new or existing SourceClass wrapper take over the
                    // local reference from the Java call.
                    return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setSourceClass", "(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;)V", "GetSetSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_Handler")]
            set {
                const string __id = "setSourceClass.(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passes the Java handle of the given SourceClass, or a null reference when
                    // value is null.
                    __args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Object property whose getter wraps the Java result as a SourceData peer; the Java object
        /// is shared between this event and the wrapper.
        /// </summary>
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceData? SourceData {
            [Register ("getSourceData", "()Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceData;", "GetGetSourceDataHandler")]
            get {
                const string __id = "getSourceData.()Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceData;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setSourceData", "(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceData;)V", "GetSetSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_Handler")]
            set {
                const string __id = "setSourceData.(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceData;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null value becomes a null Java reference; otherwise the SourceData's own
                    // handle is passed.
                    __args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// java.util.Date property; the value stays a Java Date wrapper and is not converted to a
        /// C# DateTime.
        /// </summary>
        public virtual unsafe global::Java.Util.Date? Timestamp {
            [Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler")]
            get {
                const string __id = "getTimestamp.()Ljava/util/Date;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setTimestamp", "(Ljava/util/Date;)V", "GetSetTimestamp_Ljava_util_Date_Handler")]
            set {
                const string __id = "setTimestamp.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passes the existing Java Date handle, or a null reference for null.
                    __args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Prevents the Date wrapper from being collected before setTimestamp returns.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java's withClientVersion callback; its shape takes one object
        /// argument and returns an object handle.
        /// </summary>
        static Delegate? cb_withClientVersion_Ljava_lang_String_;

        static Delegate GetWithClientVersion_Ljava_lang_String_Handler ()
        {
            if (cb_withClientVersion_Ljava_lang_String_ is null)
                cb_withClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithClientVersion_Ljava_lang_String_);
            return cb_withClientVersion_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for withClientVersion: copies the string argument, calls the C#
        /// WithClientVersion (possibly a subclass override) and returns a local reference to the
        /// RequestEvent it produces.
        /// </summary>
        static IntPtr n_WithClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithClientVersion (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter: calls Java withClientVersion and wraps whatever RequestEvent it returns,
        /// so calls such as new RequestEvent().WithClientVersion(a).WithEventType(b) can be
        /// written. Whether the result is this same Java object depends on the Java method.
        /// </summary>
        [Register ("withClientVersion", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithClientVersion_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithClientVersion (string? p0)
        {
            const string __id = "withClientVersion.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            // Local Java copy of the argument, deleted in the finally after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned Java object; if a managed peer already exists for it,
                // GetObject reuses that peer rather than building a second one.
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withEventType callback.
        /// </summary>
        static Delegate? cb_withEventType_Ljava_lang_String_;

        static Delegate GetWithEventType_Ljava_lang_String_Handler ()
        {
            if (cb_withEventType_Ljava_lang_String_ is null)
                cb_withEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithEventType_Ljava_lang_String_);
            return cb_withEventType_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for withEventType; forwards to the C# method and returns its result to
        /// Java as a local reference.
        /// </summary>
        static IntPtr n_WithEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithEventType (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withEventType; returns the RequestEvent that Java hands back.
        /// </summary>
        [Register ("withEventType", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithEventType_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithEventType (string? p0)
        {
            const string __id = "withEventType.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            // Temporary Java string for the event type, released in the finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withGeohash callback.
        /// </summary>
        static Delegate? cb_withGeohash_Ljava_lang_String_;

        static Delegate GetWithGeohash_Ljava_lang_String_Handler ()
        {
            if (cb_withGeohash_Ljava_lang_String_ is null)
                cb_withGeohash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithGeohash_Ljava_lang_String_);
            return cb_withGeohash_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for withGeohash; copies the argument, calls the C# method and returns
        /// its result handle.
        /// </summary>
        static IntPtr n_WithGeohash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithGeohash (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withGeohash; the value is written on the Java side and the
        /// returned event is wrapped for C#.
        /// </summary>
        [Register ("withGeohash", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithGeohash_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithGeohash (string? p0)
        {
            const string __id = "withGeohash.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withLocationLat callback.
        /// </summary>
        static Delegate? cb_withLocationLat_Ljava_lang_Double_;

        static Delegate GetWithLocationLat_Ljava_lang_Double_Handler ()
        {
            if (cb_withLocationLat_Ljava_lang_Double_ is null)
                cb_withLocationLat_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithLocationLat_Ljava_lang_Double_);
            return cb_withLocationLat_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-C# path for withLocationLat; wraps the Java Double argument and forwards it to
        /// the C# method.
        /// </summary>
        static IntPtr n_WithLocationLat_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Unlike the set callbacks, this lookup has no null-forgiving operator, so the C#
            // method's nullable parameter receives whatever the lookup yields.
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithLocationLat (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withLocationLat; takes a nullable Java Double and passes its
        /// handle unchanged.
        /// </summary>
        [Register ("withLocationLat", "(Ljava/lang/Double;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithLocationLat_Ljava_lang_Double_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithLocationLat (global::Java.Lang.Double? p0)
        {
            const string __id = "withLocationLat.(Ljava/lang/Double;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Double wrapper alive until Java withLocationLat has returned.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withLocationLong callback.
        /// </summary>
        static Delegate? cb_withLocationLong_Ljava_lang_Double_;

        static Delegate GetWithLocationLong_Ljava_lang_Double_Handler ()
        {
            if (cb_withLocationLong_Ljava_lang_Double_ is null)
                cb_withLocationLong_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithLocationLong_Ljava_lang_Double_);
            return cb_withLocationLong_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-C# path for withLocationLong; wraps the Double argument, calls the C# method and
        /// returns its result handle.
        /// </summary>
        static IntPtr n_WithLocationLong_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithLocationLong (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withLocationLong; null is passed to Java as a null reference.
        /// </summary>
        [Register ("withLocationLong", "(Ljava/lang/Double;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithLocationLong_Ljava_lang_Double_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithLocationLong (global::Java.Lang.Double? p0)
        {
            const string __id = "withLocationLong.(Ljava/lang/Double;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withLocationMethod callback.
        /// </summary>
        static Delegate? cb_withLocationMethod_Ljava_lang_String_;

        static Delegate GetWithLocationMethod_Ljava_lang_String_Handler ()
        {
            if (cb_withLocationMethod_Ljava_lang_String_ is null)
                cb_withLocationMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithLocationMethod_Ljava_lang_String_);
            return cb_withLocationMethod_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for withLocationMethod; copies the string argument and returns the
        /// handle of the resulting event.
        /// </summary>
        static IntPtr n_WithLocationMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithLocationMethod (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withLocationMethod, following the same string handling as
        /// WithClientVersion.
        /// </summary>
        [Register ("withLocationMethod", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithLocationMethod_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithLocationMethod (string? p0)
        {
            const string __id = "withLocationMethod.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withLocationPrecision callback.
        /// </summary>
        static Delegate? cb_withLocationPrecision_Ljava_lang_Double_;

        static Delegate GetWithLocationPrecision_Ljava_lang_Double_Handler ()
        {
            if (cb_withLocationPrecision_Ljava_lang_Double_ is null)
                cb_withLocationPrecision_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithLocationPrecision_Ljava_lang_Double_);
            return cb_withLocationPrecision_Ljava_lang_Double_;
        }

        /// <summary>
        /// Java-to-C# path for withLocationPrecision; wraps the Double argument and forwards it to
        /// the C# method.
        /// </summary>
        static IntPtr n_WithLocationPrecision_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithLocationPrecision (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withLocationPrecision; passes the Double's existing Java
        /// handle, with no numeric copy.
        /// </summary>
        [Register ("withLocationPrecision", "(Ljava/lang/Double;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithLocationPrecision_Ljava_lang_Double_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithLocationPrecision (global::Java.Lang.Double? p0)
        {
            const string __id = "withLocationPrecision.(Ljava/lang/Double;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withRevisionId callback.
        /// </summary>
        static Delegate? cb_withRevisionId_Ljava_lang_String_;

        static Delegate GetWithRevisionId_Ljava_lang_String_Handler ()
        {
            if (cb_withRevisionId_Ljava_lang_String_ is null)
                cb_withRevisionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithRevisionId_Ljava_lang_String_);
            return cb_withRevisionId_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for withRevisionId; copies the string, calls the C# method and returns
        /// its result handle.
        /// </summary>
        static IntPtr n_WithRevisionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithRevisionId (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withRevisionId, returning the wrapped RequestEvent.
        /// </summary>
        [Register ("withRevisionId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithRevisionId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithRevisionId (string? p0)
        {
            const string __id = "withRevisionId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withSourceClass callback.
        /// </summary>
        static Delegate? cb_withSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_;

        static Delegate GetWithSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_Handler ()
        {
            if (cb_withSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_ is null)
                cb_withSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_);
            return cb_withSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_;
        }

        /// <summary>
        /// Java-to-C# path for withSourceClass; wraps the argument as a SourceClass peer and
        /// returns the C# method's result as a local reference.
        /// </summary>
        static IntPtr n_WithSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceClass> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithSourceClass (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withSourceClass; shares the given SourceClass object with the
        /// Java event rather than copying it.
        /// </summary>
        [Register ("withSourceClass", "(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithSourceClass_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceClass_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithSourceClass (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceClass? p0)
        {
            const string __id = "withSourceClass.(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceClass;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withSourceData callback.
        /// </summary>
        static Delegate? cb_withSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_;

        static Delegate GetWithSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_Handler ()
        {
            if (cb_withSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_ is null)
                cb_withSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_);
            return cb_withSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_;
        }

        /// <summary>
        /// Java-to-C# path for withSourceData; wraps the argument as a SourceData peer and forwards
        /// it to the C# method.
        /// </summary>
        static IntPtr n_WithSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceData> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithSourceData (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withSourceData; the given object is shared with the Java event.
        /// </summary>
        [Register ("withSourceData", "(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceData;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithSourceData_Lcom_talvozo_myaccount_events_pojos_collector_bundle_SourceData_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithSourceData (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Bundle.SourceData? p0)
        {
            const string __id = "withSourceData.(Lcom/talvozo/myaccount/events/pojos/collector/bundle/SourceData;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the SourceData wrapper reachable until the Java call ends so its handle
                // stays valid.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's withTimestamp callback.
        /// </summary>
        static Delegate? cb_withTimestamp_Ljava_util_Date_;

        static Delegate GetWithTimestamp_Ljava_util_Date_Handler ()
        {
            if (cb_withTimestamp_Ljava_util_Date_ is null)
                cb_withTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WithTimestamp_Ljava_util_Date_);
            return cb_withTimestamp_Ljava_util_Date_;
        }

        /// <summary>
        /// Java-to-C# path for withTimestamp; wraps the java.util.Date argument and returns the
        /// result of the C# method to Java.
        /// </summary>
        static IntPtr n_WithTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
            var __r = __this.WithTimestamp (p0);
            return JNIEnv.ToLocalJniHandle (__r);
        }

        /// <summary>
        /// Chained setter over Java withTimestamp; passes the Date's Java handle, or a null
        /// reference for null, and wraps the returned event.
        /// </summary>
        [Register ("withTimestamp", "(Ljava/util/Date;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;", "GetWithTimestamp_Ljava_util_Date_Handler")]
        public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent? WithTimestamp (global::Java.Util.Date? p0)
        {
            const string __id = "withTimestamp.(Ljava/util/Date;)Lcom/talvozo/myaccount/events/pojos/collector/event/RequestEvent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.RequestEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

    }
}
