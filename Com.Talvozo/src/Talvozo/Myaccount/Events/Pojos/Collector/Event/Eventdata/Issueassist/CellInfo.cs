/*
 * Exposes a Java object holding ten nullable values to managed code through JNI: six are boxed as
 * java.lang.Long and four are strings, and each value has a getter, a setter and a With method.
 * Every managed accessor looks up a Java method by a "name.signature" key in the shared static
 * _members table and invokes it virtually on the Java peer, converting references on the way in
 * and out. Calls in the other direction run through paired Get…Handler and n_… statics. When Java
 * calls one of these methods on an object backed by managed code, the n_… callback finds the
 * managed instance and forwards to the overridable property or method. The handler delegates are
 * built on first request and cached in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw keeps the Android build from
    /// emitting a Java wrapper for it, so a Java class with exactly this path must already exist.
    /// The path must also match the one passed to _members at the bottom.
    /// </summary>
    [global::Android.Runtime.Register("com/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo", DoNotGenerateAcw = true)]
    public class CellInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// Raw JNI handle of the Java class. It is marked new so code in this type gets CellInfo's
        /// class rather than an inherited one. It is read from _members, which the static
        /// initializer sets before any static member is used.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Comes from the same peer-type reference that ThresholdClass returns, so both
                // always name the same Java class.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hidden from the debugger and from IntelliSense because it is runtime plumbing, not part
        /// of the data API.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the static table, so every CellInfo instance shares one cache of resolved
            // method IDs instead of looking them up per object.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType are both taken from _members. The base object
            // therefore sees the same Java class and managed type that the method lookups use, and
            // the two cannot drift apart.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type recorded in _members is typeof(CellInfo), not the runtime type of
            // this instance, so subclasses still report CellInfo here.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; the runtime uses it when a JNI
        /// reference has to be surfaced as CellInfo, as the GetObject&lt;CellInfo&gt; calls below
        /// do. transfer decides whether the wrapper takes over javaReference or leaves ownership
        /// with the caller.
        /// </summary>
        protected CellInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Register entry maps this constructor to the Java no-argument constructor, signature
        /// "()V", with no connector method.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CellInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed IntPtr.Zero, so normally no peer exists yet. A nonzero Handle
            // here means a Java object was already attached during construction, and creating a
            // second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // Passing this.GetType() rather than typeof(CellInfo) lets a managed subclass
            // instantiate its own Java peer type. The "()V" signature selects the Java no-argument
            // constructor.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // TransferLocalRef hands the new local reference to this wrapper, which owns and
            // releases it from here on; nothing else may delete it.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            // Receives this, not the raw reference, so it works on the handle SetHandle just
            // stored. Calling it before SetHandle would find no handle.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

#pragma warning disable 0169
	/// <summary>
	/// Cached delegates, one per Java method that can call into managed code: ten getters, ten
	/// setters and ten with-methods, thirty in all. Each stays null until its Get…Handler is first
	/// called and then holds that delegate for the life of the process. Being held in a static
	/// field keeps the delegate from being collected while native code may still call it.
	/// </summary>
	static Delegate? cb_getAsu;
	static Delegate? cb_setAsu_Ljava_lang_Long_;
	static Delegate? cb_getCellId;
	static Delegate? cb_setCellId_Ljava_lang_Long_;
	static Delegate? cb_getCellType;
	static Delegate? cb_setCellType_Ljava_lang_String_;
	static Delegate? cb_getDbm;
	static Delegate? cb_setDbm_Ljava_lang_Long_;
	static Delegate? cb_getEarfcn;
	static Delegate? cb_setEarfcn_Ljava_lang_Long_;
	static Delegate? cb_getLacTac;
	static Delegate? cb_setLacTac_Ljava_lang_Long_;
	static Delegate? cb_getMcc;
	static Delegate? cb_setMcc_Ljava_lang_String_;
	static Delegate? cb_getMnc;
	static Delegate? cb_setMnc_Ljava_lang_String_;
	static Delegate? cb_getRsrpRsrqCqiLte;
	static Delegate? cb_setRsrpRsrqCqiLte_Ljava_lang_String_;
	static Delegate? cb_getTimingAdvance;
	static Delegate? cb_setTimingAdvance_Ljava_lang_Long_;
	static Delegate? cb_withAsu_Ljava_lang_Long_;
	static Delegate? cb_withCellId_Ljava_lang_Long_;
	static Delegate? cb_withCellType_Ljava_lang_String_;
	static Delegate? cb_withDbm_Ljava_lang_Long_;
	static Delegate? cb_withEarfcn_Ljava_lang_Long_;
	static Delegate? cb_withLacTac_Ljava_lang_Long_;
	static Delegate? cb_withMcc_Ljava_lang_String_;
	static Delegate? cb_withMnc_Ljava_lang_String_;
	static Delegate? cb_withRsrpRsrqCqiLte_Ljava_lang_String_;
	static Delegate? cb_withTimingAdvance_Ljava_lang_Long_;
#pragma warning restore 0169

	/// <summary>
	/// Factory named by the Register attribute on the Asu getter. The runtime asks for it when
	/// binding Java's getAsu to managed code. The cast picks _JniMarshal_PP_L, a delegate type
	/// whose shape matches n_GetAsu: two IntPtr values in, one IntPtr out.
	/// </summary>
	static Delegate GetGetAsuHandler ()
	{
		// Lazy creation, so CreateDelegate runs once; every later call returns the cached instance
		// unchanged.
		if (cb_getAsu is null)
			cb_getAsu = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAsu);
		return cb_getAsu;
	}

	/// <summary>
	/// Entry point when Java calls getAsu on an object backed by managed code. jnienv and
	/// native__this arrive from JNI and are only valid during this call.
	/// </summary>
	static IntPtr n_GetAsu (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer borrows native__this without taking over the caller's reference, and the !
		// assumes a managed CellInfo is found. Asu is read through the virtual property, so an
		// override answers. ToLocalJniHandle returns the result to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Asu);
	}

	/// <summary>
	/// Same lazy factory pattern for setAsu. Its delegate type _JniMarshal_PPL_V matches a callback
	/// taking three IntPtr values and returning nothing.
	/// </summary>
	static Delegate GetSetAsu_Ljava_lang_Long_Handler ()
	{
		if (cb_setAsu_Ljava_lang_Long_ is null)
			cb_setAsu_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAsu_Ljava_lang_Long_);
		return cb_setAsu_Ljava_lang_Long_;
	}

	/// <summary>
	/// Java-to-managed path for setAsu. The callback resolves the target, wraps the argument, then
	/// assigns, in that order.
	/// </summary>
	static void n_SetAsu_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming reference is wrapped as Java.Lang.Long without taking ownership, so the
		// Java caller keeps its reference. A Java null arrives as IntPtr.Zero and becomes a
		// managed null.
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assignment goes through the virtual Asu setter, so a managed override receives the
		// value.
		__this.Asu = p0;
	}

	/// <summary>
	/// Typical of the six Long properties in this class. Both accessors cross into Java on every
	/// use and nothing is cached on the managed side, so each read reflects the Java object's
	/// current state.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? Asu {
		[global::Android.Runtime.Register ("getAsu", "()Ljava/lang/Long;", "GetGetAsuHandler")]
		get {
			// The key is the Java method name, a dot, then its JNI signature. "()Ljava/lang/Long;"
			// means no parameters and a java.lang.Long result. _members resolves and caches the
			// method ID under this key, so a mismatch fails at the first call, not at load.
			const string __id = "getAsu.()Ljava/lang/Long;";
			// Virtual invocation, so an override in a Java subclass runs. null is passed as the
			// argument list because getAsu takes no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the new wrapper, which
			// releases it. A Java null result becomes a managed null rather than a wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setAsu", "(Ljava/lang/Long;)V", "GetSetAsu_Ljava_lang_Long_Handler")]
		set {
			// Same key format; "(Ljava/lang/Long;)V" means one Long parameter and no return value.
			const string __id = "setAsu.(Ljava/lang/Long;)V";
			try {
				// One JniArgumentValue slot, allocated on the stack for the single parameter. It
				// lives only for this call, which is why the accessor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Long is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// existing wrapper's handle is passed directly, without copying the number.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (value)).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the value wrapper reachable until the Java call returns. Without it, the
				// collector could finalize the wrapper and release the handle just passed while
				// Java is still using it.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getCellId, built once like the Asu handlers.
	/// </summary>
	static Delegate GetGetCellIdHandler ()
	{
		if (cb_getCellId is null)
			cb_getCellId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellId);
		return cb_getCellId;
	}

	static IntPtr n_GetCellId (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the managed CellId as a new local reference owned by the Java caller; it follows
		// the same lookup-then-read order as n_GetAsu.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CellId);
	}

	static Delegate GetSetCellId_Ljava_lang_Long_Handler ()
	{
		if (cb_setCellId_Ljava_lang_Long_ is null)
			cb_setCellId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCellId_Ljava_lang_Long_);
		return cb_setCellId_Ljava_lang_Long_;
	}

	/// <summary>
	/// setCellId from Java: the target is looked up first, so a missing peer fails before the
	/// argument is wrapped.
	/// </summary>
	static void n_SetCellId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.CellId = p0;
	}

	/// <summary>
	/// Same Long round trip as Asu. Every read is a separate JNI call, so code that needs the value
	/// several times can keep the returned object.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? CellId {
		[global::Android.Runtime.Register ("getCellId", "()Ljava/lang/Long;", "GetGetCellIdHandler")]
		get {
			const string __id = "getCellId.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The local reference from getCellId is owned by the returned wrapper, not by this
			// method.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setCellId", "(Ljava/lang/Long;)V", "GetSetCellId_Ljava_lang_Long_Handler")]
		set {
			const string __id = "setCellId.(Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is forwarded as a Java null; the number is not checked or converted on the
				// managed side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (value)).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Pins the argument wrapper until setCellId has returned, as in the Asu setter.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getCellType; the first of the four string-valued properties.
	/// </summary>
	static Delegate GetGetCellTypeHandler ()
	{
		if (cb_getCellType is null)
			cb_getCellType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellType);
		return cb_getCellType;
	}

	static IntPtr n_GetCellType (IntPtr jnienv, IntPtr native__this)
	{
		// String results go back to Java through NewString, which builds a fresh java.lang.String
		// local reference for the caller instead of passing a wrapper handle.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CellType);
	}

	static Delegate GetSetCellType_Ljava_lang_String_Handler ()
	{
		if (cb_setCellType_Ljava_lang_String_ is null)
			cb_setCellType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCellType_Ljava_lang_String_);
		return cb_setCellType_Ljava_lang_String_;
	}

	static void n_SetCellType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString copies the Java string's characters into a managed string. DoNotTransfer
		// leaves the caller's reference alone.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.CellType = p0;
	}

	/// <summary>
	/// Unlike the Long properties, values here are copied between the runtimes in each direction.
	/// Changing a string variable afterwards therefore has no effect on the Java object.
	/// </summary>
	public virtual unsafe string? CellType {
		[global::Android.Runtime.Register ("getCellType", "()Ljava/lang/String;", "GetGetCellTypeHandler")]
		get {
			const string __id = "getCellType.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString reads the returned reference and, under TransferLocalRef, deletes it
			// afterwards, so a read leaves no local reference behind.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setCellType", "(Ljava/lang/String;)V", "GetSetCellType_Ljava_lang_String_Handler")]
		set {
			const string __id = "setCellType.(Ljava/lang/String;)V";
			// The Java copy is created before the try, so the finally only deletes a reference
			// this setter actually made.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the temporary Java string, not a managed object, so no
				// GC.KeepAlive is needed here.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary Java string even if setCellType throws. The JNI local
				// reference capacity is finite, so skipping this in a long run of sets could
				// exhaust it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getDbm; the handler is created on first request and reused.
	/// </summary>
	static Delegate GetGetDbmHandler ()
	{
		if (cb_getDbm is null)
			cb_getDbm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDbm);
		return cb_getDbm;
	}

	static IntPtr n_GetDbm (IntPtr jnienv, IntPtr native__this)
	{
		// Answers Java's getDbm from the managed Dbm property, converted to a local reference for
		// the caller.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Dbm);
	}

	static Delegate GetSetDbm_Ljava_lang_Long_Handler ()
	{
		if (cb_setDbm_Ljava_lang_Long_ is null)
			cb_setDbm_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDbm_Ljava_lang_Long_);
		return cb_setDbm_Ljava_lang_Long_;
	}

	/// <summary>
	/// Routes Java's setDbm into the managed Dbm setter, with the argument borrowed rather than
	/// owned.
	/// </summary>
	static void n_SetDbm_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Dbm = p0;
	}

	/// <summary>
	/// Long property read and written through getDbm and setDbm, following the same handle rules as
	/// Asu.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? Dbm {
		[global::Android.Runtime.Register ("getDbm", "()Ljava/lang/Long;", "GetGetDbmHandler")]
		get {
			const string __id = "getDbm.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Ownership of the returned reference passes to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setDbm", "(Ljava/lang/Long;)V", "GetSetDbm_Ljava_lang_Long_Handler")]
		set {
			const string __id = "setDbm.(Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends IntPtr.Zero; any non-null wrapper contributes its existing
				// handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (value)).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper alive across the JNI call so its handle stays valid.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getEarfcn.
	/// </summary>
	static Delegate GetGetEarfcnHandler ()
	{
		if (cb_getEarfcn is null)
			cb_getEarfcn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEarfcn);
		return cb_getEarfcn;
	}

	static IntPtr n_GetEarfcn (IntPtr jnienv, IntPtr native__this)
	{
		// Java-facing getter for Earfcn; a managed override of the property supplies the value.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Earfcn);
	}

	static Delegate GetSetEarfcn_Ljava_lang_Long_Handler ()
	{
		if (cb_setEarfcn_Ljava_lang_Long_ is null)
			cb_setEarfcn_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEarfcn_Ljava_lang_Long_);
		return cb_setEarfcn_Ljava_lang_Long_;
	}

	/// <summary>
	/// Java-facing setter for Earfcn; it resolves the peer, then wraps and assigns the Long
	/// argument.
	/// </summary>
	static void n_SetEarfcn_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Earfcn = p0;
	}

	/// <summary>
	/// Earfcn is another nullable java.lang.Long crossing JNI on each access.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? Earfcn {
		[global::Android.Runtime.Register ("getEarfcn", "()Ljava/lang/Long;", "GetGetEarfcnHandler")]
		get {
			const string __id = "getEarfcn.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The wrapper returned here owns the local reference from getEarfcn.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setEarfcn", "(Ljava/lang/Long;)V", "GetSetEarfcn_Ljava_lang_Long_Handler")]
		set {
			const string __id = "setEarfcn.(Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot carries the wrapper's handle, or IntPtr.Zero when value
				// is null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (value)).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents collection of the value wrapper until setEarfcn finishes.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getLacTac, cached in cb_getLacTac.
	/// </summary>
	static Delegate GetGetLacTacHandler ()
	{
		if (cb_getLacTac is null)
			cb_getLacTac = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLacTac);
		return cb_getLacTac;
	}

	static IntPtr n_GetLacTac (IntPtr jnienv, IntPtr native__this)
	{
		// Converts the managed LacTac result into a local reference handed back to Java.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LacTac);
	}

	static Delegate GetSetLacTac_Ljava_lang_Long_Handler ()
	{
		if (cb_setLacTac_Ljava_lang_Long_ is null)
			cb_setLacTac_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLacTac_Ljava_lang_Long_);
		return cb_setLacTac_Ljava_lang_Long_;
	}

	/// <summary>
	/// Java's setLacTac lands here and is forwarded to the virtual LacTac setter.
	/// </summary>
	static void n_SetLacTac_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LacTac = p0;
	}

	/// <summary>
	/// LacTac uses the same Long marshaling as the other five Long properties.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? LacTac {
		[global::Android.Runtime.Register ("getLacTac", "()Ljava/lang/Long;", "GetGetLacTacHandler")]
		get {
			const string __id = "getLacTac.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef: the new wrapper releases the reference, so this getter needs no
			// cleanup of its own.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setLacTac", "(Ljava/lang/Long;)V", "GetSetLacTac_Ljava_lang_Long_Handler")]
		set {
			const string __id = "setLacTac.(Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null LacTac is transmitted as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (value)).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The wrapper must stay reachable until the call returns, since only its handle
				// was passed.
				GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getMcc, one of the string-valued getters.
	/// </summary>
	static Delegate GetGetMccHandler ()
	{
		if (cb_getMcc is null)
			cb_getMcc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMcc);
		return cb_getMcc;
	}

	static IntPtr n_GetMcc (IntPtr jnienv, IntPtr native__this)
	{
		// Builds a new Java string from the managed Mcc for the Java caller.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Mcc);
	}

	static Delegate GetSetMcc_Ljava_lang_String_Handler ()
	{
		if (cb_setMcc_Ljava_lang_String_ is null)
			cb_setMcc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMcc_Ljava_lang_String_);
		return cb_setMcc_Ljava_lang_String_;
	}

	static void n_SetMcc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java argument is copied into a managed string before assignment; the caller keeps
		// its own reference.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Mcc = p0;
	}

	/// <summary>
	/// String property backed by getMcc and setMcc; each access copies the characters across the
	/// runtime boundary.
	/// </summary>
	public virtual unsafe string? Mcc {
		[global::Android.Runtime.Register ("getMcc", "()Ljava/lang/String;", "GetGetMccHandler")]
		get {
			const string __id = "getMcc.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java string is copied and its local reference released in the same
			// step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setMcc", "(Ljava/lang/String;)V", "GetSetMcc_Ljava_lang_String_Handler")]
		set {
			const string __id = "setMcc.(Ljava/lang/String;)V";
			// Allocates the temporary Java string outside the try so the cleanup never deletes an
			// unset handle.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string whether or not setMcc succeeds.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getMnc.
	/// </summary>
	static Delegate GetGetMncHandler ()
	{
		if (cb_getMnc is null)
			cb_getMnc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMnc);
		return cb_getMnc;
	}

	static IntPtr n_GetMnc (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the managed Mnc to Java as a freshly created Java string.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Mnc);
	}

	static Delegate GetSetMnc_Ljava_lang_String_Handler ()
	{
		if (cb_setMnc_Ljava_lang_String_ is null)
			cb_setMnc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMnc_Ljava_lang_String_);
		return cb_setMnc_Ljava_lang_String_;
	}

	static void n_SetMnc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies Java's setMnc argument into managed memory before handing it to the property.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Mnc = p0;
	}

	/// <summary>
	/// Mnc follows the string pattern: copy in on set, copy out on get.
	/// </summary>
	public virtual unsafe string? Mnc {
		[global::Android.Runtime.Register ("getMnc", "()Ljava/lang/String;", "GetGetMncHandler")]
		get {
			const string __id = "getMnc.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reading Mnc consumes the returned local reference, so repeated reads do not pile up
			// references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setMnc", "(Ljava/lang/String;)V", "GetSetMnc_Ljava_lang_String_Handler")]
		set {
			const string __id = "setMnc.(Ljava/lang/String;)V";
			// Each set creates one temporary Java string, deleted in the finally below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs even if the Java setter throws, so no local reference escapes.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getRsrpRsrqCqiLte.
	/// </summary>
	static Delegate GetGetRsrpRsrqCqiLteHandler ()
	{
		if (cb_getRsrpRsrqCqiLte is null)
			cb_getRsrpRsrqCqiLte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRsrpRsrqCqiLte);
		return cb_getRsrpRsrqCqiLte;
	}

	static IntPtr n_GetRsrpRsrqCqiLte (IntPtr jnienv, IntPtr native__this)
	{
		// Sends the managed RsrpRsrqCqiLte string back as a new Java string.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RsrpRsrqCqiLte);
	}

	static Delegate GetSetRsrpRsrqCqiLte_Ljava_lang_String_Handler ()
	{
		if (cb_setRsrpRsrqCqiLte_Ljava_lang_String_ is null)
			cb_setRsrpRsrqCqiLte_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRsrpRsrqCqiLte_Ljava_lang_String_);
		return cb_setRsrpRsrqCqiLte_Ljava_lang_String_;
	}

	static void n_SetRsrpRsrqCqiLte_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java string is read into a managed copy; the caller's reference is not deleted.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RsrpRsrqCqiLte = p0;
	}

	/// <summary>
	/// Last of the four string properties, marshaled the same way as CellType.
	/// </summary>
	public virtual unsafe string? RsrpRsrqCqiLte {
		[global::Android.Runtime.Register ("getRsrpRsrqCqiLte", "()Ljava/lang/String;", "GetGetRsrpRsrqCqiLteHandler")]
		get {
			const string __id = "getRsrpRsrqCqiLte.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java string and frees the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setRsrpRsrqCqiLte", "(Ljava/lang/String;)V", "GetSetRsrpRsrqCqiLte_Ljava_lang_String_Handler")]
		set {
			const string __id = "setRsrpRsrqCqiLte.(Ljava/lang/String;)V";
			// Converts the managed value to a temporary Java string for the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary Java string after setRsrpRsrqCqiLte, even on failure.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Lazy factory for getTimingAdvance.
	/// </summary>
	static Delegate GetGetTimingAdvanceHandler ()
	{
		if (cb_getTimingAdvance is null)
			cb_getTimingAdvance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimingAdvance);
		return cb_getTimingAdvance;
	}

	static IntPtr n_GetTimingAdvance (IntPtr jnienv, IntPtr native__this)
	{
		// Java-facing getter for TimingAdvance, returning a local reference.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TimingAdvance);
	}

	static Delegate GetSetTimingAdvance_Ljava_lang_Long_Handler ()
	{
		if (cb_setTimingAdvance_Ljava_lang_Long_ is null)
			cb_setTimingAdvance_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimingAdvance_Ljava_lang_Long_);
		return cb_setTimingAdvance_Ljava_lang_Long_;
	}

	static void n_SetTimingAdvance_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Java-facing setter: the target lookup comes before the argument is wrapped.
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.TimingAdvance = p0;
	}

	/// <summary>
	/// Final Long property; its accessors use the same key format and ownership rules as Asu.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? TimingAdvance {
		[global::Android.Runtime.Register ("getTimingAdvance", "()Ljava/lang/Long;", "GetGetTimingAdvanceHandler")]
		get {
			const string __id = "getTimingAdvance.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned wrapper takes ownership of getTimingAdvance's local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		[global::Android.Runtime.Register ("setTimingAdvance", "(Ljava/lang/Long;)V", "GetSetTimingAdvance_Ljava_lang_Long_Handler")]
		set {
			const string __id = "setTimingAdvance.(Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands for a null TimingAdvance on the Java side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (value)).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withAsu' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[global::Android.Runtime.Register ("withAsu", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithAsu_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithAsu (global::Java.Lang.Long? p0)
	{
		// Calls Java withAsu with the value and wraps whatever CellInfo reference it returns.
		// Whether that is this same Java object or another one depends on the Java method, so
		// callers should use the return value.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null and non-null arguments are encoded exactly as in the Asu setter.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
			// The key's return part names the full CellInfo class path, which must match the Java
			// method exactly for the lookup to succeed.
			var __id = "withAsu.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The result is wrapped as CellInfo with TransferLocalRef; a Java null result gives null,
		// which is why the return type is nullable.
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive until Java has finished with its handle.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Factory for the Java-to-managed withAsu path. Its delegate type _JniMarshal_PPL_L matches
	/// n_WithAsu_Ljava_lang_Long_: three IntPtr values in, one out.
	/// </summary>
	static Delegate GetWithAsu_Ljava_lang_Long_Handler ()
	{
		if (cb_withAsu_Ljava_lang_Long_ is null)
			cb_withAsu_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAsu_Ljava_lang_Long_);
		return cb_withAsu_Ljava_lang_Long_;
	}

	static IntPtr n_WithAsu_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// WithAsu is virtual, so a managed override runs; its CellInfo result returns to Java as a
		// new local reference.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAsu (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withCellId' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[global::Android.Runtime.Register ("withCellId", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithCellId_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithCellId (global::Java.Lang.Long? p0)
	{
		// withCellId uses the same Long argument encoding and CellInfo result wrapping as WithAsu.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
			var __id = "withCellId.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The argument wrapper is pinned for the duration of the call.
			GC.KeepAlive (p0);
		}
	}

	static Delegate GetWithCellId_Ljava_lang_Long_Handler ()
	{
		if (cb_withCellId_Ljava_lang_Long_ is null)
			cb_withCellId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCellId_Ljava_lang_Long_);
		return cb_withCellId_Ljava_lang_Long_;
	}

	static IntPtr n_WithCellId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's withCellId to the virtual managed method and returns its result as a
		// local reference.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCellId (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withCellType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withCellType", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithCellType_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithCellType (string? p0)
	{
		// String argument: a temporary Java string is created first and deleted in the finally,
		// the same lifetime as in the CellType setter.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __id = "withCellType.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the temporary string after the call, including when it throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate GetWithCellType_Ljava_lang_String_Handler ()
	{
		if (cb_withCellType_Ljava_lang_String_ is null)
			cb_withCellType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCellType_Ljava_lang_String_);
		return cb_withCellType_Ljava_lang_String_;
	}

	static IntPtr n_WithCellType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java argument is copied to a managed string before WithCellType is called.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The managed result is converted to a local reference for the Java caller.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCellType (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withDbm' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[global::Android.Runtime.Register ("withDbm", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithDbm_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithDbm (global::Java.Lang.Long? p0)
	{
		// withDbm: the Long argument and the CellInfo result are marshaled as in WithAsu.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
			var __id = "withDbm.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate GetWithDbm_Ljava_lang_Long_Handler ()
	{
		if (cb_withDbm_Ljava_lang_Long_ is null)
			cb_withDbm_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDbm_Ljava_lang_Long_);
		return cb_withDbm_Ljava_lang_Long_;
	}

	static IntPtr n_WithDbm_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's withDbm to the overridable managed method.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDbm (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withEarfcn' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[global::Android.Runtime.Register ("withEarfcn", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithEarfcn_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithEarfcn (global::Java.Lang.Long? p0)
	{
		// withEarfcn: one Long slot in, one CellInfo wrapper out.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
			var __id = "withEarfcn.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate GetWithEarfcn_Ljava_lang_Long_Handler ()
	{
		if (cb_withEarfcn_Ljava_lang_Long_ is null)
			cb_withEarfcn_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEarfcn_Ljava_lang_Long_);
		return cb_withEarfcn_Ljava_lang_Long_;
	}

	static IntPtr n_WithEarfcn_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Java's withEarfcn reaches the managed WithEarfcn here.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithEarfcn (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withLacTac' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[global::Android.Runtime.Register ("withLacTac", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithLacTac_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithLacTac (global::Java.Lang.Long? p0)
	{
		// withLacTac follows the Long pattern of WithAsu.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
			var __id = "withLacTac.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	static Delegate GetWithLacTac_Ljava_lang_Long_Handler ()
	{
		if (cb_withLacTac_Ljava_lang_Long_ is null)
			cb_withLacTac_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLacTac_Ljava_lang_Long_);
		return cb_withLacTac_Ljava_lang_Long_;
	}

	static IntPtr n_WithLacTac_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Forwards to WithLacTac and hands the result back as a local reference.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLacTac (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withMcc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withMcc", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithMcc_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithMcc (string? p0)
	{
		// withMcc takes a string, so the argument goes through a temporary Java string.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __id = "withMcc.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary string whatever the outcome of the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate GetWithMcc_Ljava_lang_String_Handler ()
	{
		if (cb_withMcc_Ljava_lang_String_ is null)
			cb_withMcc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMcc_Ljava_lang_String_);
		return cb_withMcc_Ljava_lang_String_;
	}

	static IntPtr n_WithMcc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Calls the managed WithMcc with the copied string argument.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithMcc (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withMnc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withMnc", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithMnc_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithMnc (string? p0)
	{
		// withMnc: temporary Java string in, CellInfo wrapper out.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __id = "withMnc.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the temporary Java string.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate GetWithMnc_Ljava_lang_String_Handler ()
	{
		if (cb_withMnc_Ljava_lang_String_ is null)
			cb_withMnc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMnc_Ljava_lang_String_);
		return cb_withMnc_Ljava_lang_String_;
	}

	static IntPtr n_WithMnc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Forwards Java's withMnc into managed code.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithMnc (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withRsrpRsrqCqiLte' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withRsrpRsrqCqiLte", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithRsrpRsrqCqiLte_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithRsrpRsrqCqiLte (string? p0)
	{
		// withRsrpRsrqCqiLte marshals its string argument like WithMcc.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __id = "withRsrpRsrqCqiLte.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Cleanup of the temporary string runs even on exceptions.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate GetWithRsrpRsrqCqiLte_Ljava_lang_String_Handler ()
	{
		if (cb_withRsrpRsrqCqiLte_Ljava_lang_String_ is null)
			cb_withRsrpRsrqCqiLte_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRsrpRsrqCqiLte_Ljava_lang_String_);
		return cb_withRsrpRsrqCqiLte_Ljava_lang_String_;
	}

	static IntPtr n_WithRsrpRsrqCqiLte_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Calls the managed WithRsrpRsrqCqiLte and returns its result to Java.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithRsrpRsrqCqiLte (p0));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='CellInfo']/method[@name='withTimingAdvance' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[global::Android.Runtime.Register ("withTimingAdvance", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetWithTimingAdvance_Ljava_lang_Long_Handler")]
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? WithTimingAdvance (global::Java.Lang.Long? p0)
	{
		// withTimingAdvance follows the Long pattern of WithAsu.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p0)).Handle);
			var __id = "withTimingAdvance.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds p0 reachable until the call completes.
			GC.KeepAlive (p0);
		}
	}

	static Delegate GetWithTimingAdvance_Ljava_lang_Long_Handler ()
	{
		if (cb_withTimingAdvance_Ljava_lang_Long_ is null)
			cb_withTimingAdvance_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTimingAdvance_Ljava_lang_Long_);
		return cb_withTimingAdvance_Ljava_lang_Long_;
	}

	static IntPtr n_WithTimingAdvance_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<CellInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Last Java-to-managed forwarder; its result is returned as a local reference.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithTimingAdvance (p0));
		return __ret;
	}

	/// <summary>
	/// Shared lookup table for the Java class path and this managed type; every constructor,
	/// property and method here resolves its method IDs through it, so the path string must equal
	/// the one in the Register attribute. Being static readonly with an initializer, it exists
	/// before any member above reads it.
	/// </summary>
	private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo", typeof (CellInfo));
}
}
