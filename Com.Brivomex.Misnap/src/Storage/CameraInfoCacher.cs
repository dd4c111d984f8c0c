/*
 * Lets .NET code create a Java object from an Android Context and an int, then read and write
 * boolean flags and size strings that live only on that Java object. Each managed property or
 * method forwards through JNI by looking up a Java method in the shared static _members with a
 * "name.signature" key. The reverse path runs through the static n_ callbacks. Java reaches them
 * by the handler names in the Register attributes; they find the managed peer and call its virtual
 * member, so a managed subclass can override. A Java instance must exist, made by a constructor,
 * before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Storage;

/// <summary>
/// Ties this type to the Java class name. DoNotGenerateAcw means no Java wrapper class is produced
/// for it, because the Java class it binds already exists.
/// </summary>
[global::Android.Runtime.Register ("com/brivomex/misnap/storage/CameraInfoCacher", DoNotGenerateAcw=true)]
public class CameraInfoCacher : global::Java.Lang.Object {
	/// <summary>
	/// Shared by every instance: it resolves the Java class once and caches method IDs per
	/// "name.signature" key. The registered class name must match the Java class exactly, or every
	/// lookup below fails.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/storage/CameraInfoCacher", typeof (CameraInfoCacher));

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same class reference _members holds, so no
	/// new reference is made per access.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Handed to the base Java.Lang.Object machinery so its lookups use this class and this method
	/// cache rather than those of a base type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType name the class this binding declares. InvokeVirtual calls
	/// compare the instance's runtime type with it. For a managed subclass they make a non-virtual
	/// call, so a subclass override that calls base reaches the Java code instead of looping back
	/// into itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed side of the same pair: the type _members was built for, used together with
	/// ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists. transfer says whether this
	/// wrapper takes over javaReference or only borrows it; no Java constructor runs here.
	/// </summary>
	protected CameraInfoCacher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/constructor[@name='CameraInfoCacher' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
	public unsafe CameraInfoCacher (global::Android.Content.Context? p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Key for the Java constructor taking a Context and an int. It must match the Java
		// signature exactly or the lookup fails.
		const string __id = "(Landroid/content/Context;I)V";

		// A nonzero handle means the Java side built this object first and the runtime is now
		// activating its managed peer. Creating a second Java instance here would leave the pair
		// mismatched.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Two stack slots, one per Java parameter, in the order of the signature; they live
			// only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null p0 becomes a null reference, so Java receives null for the Context; p1 is
			// passed by value.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Allocates the Java object for the runtime type of this, so a managed subclass gets
			// its own Java class. The Java constructor has not run yet at this point.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Adopts the returned local reference as this wrapper's handle and releases the local
			// one. It must come before FinishCreateInstance so the object is already bound when
			// its Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object with the same two arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Only p0's raw handle was copied into __args. This keeps p0's managed wrapper alive
			// until the JNI calls finish, so the collector can't release that handle mid-call.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Holds the delegate after first use, so the same instance is handed to JNI whenever
	/// isAutoFocusSupported is registered.
	/// </summary>
	static Delegate? cb_isAutoFocusSupported;
#pragma warning disable 0169
	/// <summary>
	/// Named in the getter's Register attribute. The runtime looks it up by that name when it
	/// registers native methods for a Java subclass, which is why the unused-member warning is
	/// turned off around it.
	/// </summary>
	static Delegate GetIsAutoFocusSupportedHandler ()
	{
		if (cb_isAutoFocusSupported == null)
			cb_isAutoFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoFocusSupported);
		return cb_isAutoFocusSupported;
	}

	/// <summary>
	/// Java-to-managed entry point. GetObject with DoNotTransfer finds the peer for native__this
	/// without taking ownership of the caller's reference. The value is then read through the
	/// virtual property, so a managed override wins.
	/// </summary>
	static bool n_IsAutoFocusSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AutoFocusSupported;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the setAutoFocusSupported callback, filled lazily the same way as the getter's.
	/// </summary>
	static Delegate? cb_setAutoFocusSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetAutoFocusSupported_ZHandler ()
	{
		if (cb_setAutoFocusSupported_Z == null)
			cb_setAutoFocusSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutoFocusSupported_Z);
		return cb_setAutoFocusSupported_Z;
	}

	/// <summary>
	/// The bool arrives by value, so nothing needs freeing; it is written through the virtual
	/// setter.
	/// </summary>
	static void n_SetAutoFocusSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AutoFocusSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isAutoFocusSupported' and count(parameter)=0]"
	public virtual unsafe bool AutoFocusSupported {
		// Each read is a JNI call and nothing is kept on the managed side, so a value changed from
		// Java is seen at once.
		[global::Android.Runtime.Register ("isAutoFocusSupported", "()Z", "GetIsAutoFocusSupportedHandler")]
		get {
			const string __id = "isAutoFocusSupported.()Z";
			// The Java method takes no parameters, so the argument pointer is null.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setAutoFocusSupported", "(Z)V", "GetSetAutoFocusSupported_ZHandler")]
		set {
			const string __id = "setAutoFocusSupported.(Z)V";
			// One slot holding the new value, passed to Java as a boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The same pattern repeats for each flag. A cached delegate and handler serve the
	/// Java-to-managed path, then a property serves the managed-to-Java path; here it is for
	/// isFixedFocusSupported.
	/// </summary>
	static Delegate? cb_isFixedFocusSupported;
#pragma warning disable 0169
	static Delegate GetIsFixedFocusSupportedHandler ()
	{
		if (cb_isFixedFocusSupported == null)
			cb_isFixedFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFixedFocusSupported);
		return cb_isFixedFocusSupported;
	}

	/// <summary>
	/// Returns the managed property's value as the Java boolean result.
	/// </summary>
	static bool n_IsFixedFocusSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FixedFocusSupported;
	}
#pragma warning restore 0169

	static Delegate? cb_setFixedFocusSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetFixedFocusSupported_ZHandler ()
	{
		if (cb_setFixedFocusSupported_Z == null)
			cb_setFixedFocusSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFixedFocusSupported_Z);
		return cb_setFixedFocusSupported_Z;
	}

	/// <summary>
	/// p0 is the argument Java passed to setFixedFocusSupported; it goes to the virtual setter
	/// unchanged.
	/// </summary>
	static void n_SetFixedFocusSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FixedFocusSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isFixedFocusSupported' and count(parameter)=0]"
	public virtual unsafe bool FixedFocusSupported {
		// The getter and setter map to two separate Java methods, isFixedFocusSupported and
		// setFixedFocusSupported, each resolved by its own key.
		[global::Android.Runtime.Register ("isFixedFocusSupported", "()Z", "GetIsFixedFocusSupportedHandler")]
		get {
			const string __id = "isFixedFocusSupported.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setFixedFocusSupported", "(Z)V", "GetSetFixedFocusSupported_ZHandler")]
		set {
			const string __id = "setFixedFocusSupported.(Z)V";
			// A single stack slot is enough because setFixedFocusSupported takes one boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isFocusCalculated callback.
	/// </summary>
	static Delegate? cb_isFocusCalculated;
#pragma warning disable 0169
	static Delegate GetIsFocusCalculatedHandler ()
	{
		if (cb_isFocusCalculated == null)
			cb_isFocusCalculated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFocusCalculated);
		return cb_isFocusCalculated;
	}

	static bool n_IsFocusCalculated (nint jnienv, nint native__this)
	{
		// The ! asserts that the peer lookup returns an object; native__this is the receiver of
		// the Java call.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FocusCalculated;
	}
#pragma warning restore 0169

	static Delegate? cb_setFocusCalculated_Z;
#pragma warning disable 0169
	static Delegate GetSetFocusCalculated_ZHandler ()
	{
		if (cb_setFocusCalculated_Z == null)
			cb_setFocusCalculated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFocusCalculated_Z);
		return cb_setFocusCalculated_Z;
	}

	static void n_SetFocusCalculated_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FocusCalculated = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isFocusCalculated' and count(parameter)=0]"
	public virtual unsafe bool FocusCalculated {
		// The ...Calculated flags sit beside the ...Supported flags, and the binding treats them
		// all the same: it stores nothing and forwards each read and write to Java.
		[global::Android.Runtime.Register ("isFocusCalculated", "()Z", "GetIsFocusCalculatedHandler")]
		get {
			const string __id = "isFocusCalculated.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setFocusCalculated", "(Z)V", "GetSetFocusCalculated_ZHandler")]
		set {
			const string __id = "setFocusCalculated.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for hasTorch. The Java getter is named hasTorch, not isHasTorch, so its key strings
	/// must be used exactly as written.
	/// </summary>
	static Delegate? cb_hasTorch;
#pragma warning disable 0169
	static Delegate GetHasTorchHandler ()
	{
		if (cb_hasTorch == null)
			cb_hasTorch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTorch);
		return cb_hasTorch;
	}

	/// <summary>
	/// Called from Java for hasTorch; it reads the managed HasTorch property, so a managed subclass
	/// can supply the answer.
	/// </summary>
	static bool n_HasTorch (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HasTorch;
	}
#pragma warning restore 0169

	static Delegate? cb_setHasTorch_Z;
#pragma warning disable 0169
	static Delegate GetSetHasTorch_ZHandler ()
	{
		if (cb_setHasTorch_Z == null)
			cb_setHasTorch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasTorch_Z);
		return cb_setHasTorch_Z;
	}

	static void n_SetHasTorch_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.HasTorch = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='hasTorch' and count(parameter)=0]"
	public virtual unsafe bool HasTorch {
		// The .NET property is HasTorch, while the Java pair is hasTorch and setHasTorch.
		[global::Android.Runtime.Register ("hasTorch", "()Z", "GetHasTorchHandler")]
		get {
			const string __id = "hasTorch.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setHasTorch", "(Z)V", "GetSetHasTorch_ZHandler")]
		set {
			const string __id = "setHasTorch.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Calls setHasTorch on the Java object; the managed side keeps no copy of the value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isHighResSupported callback.
	/// </summary>
	static Delegate? cb_isHighResSupported;
#pragma warning disable 0169
	static Delegate GetIsHighResSupportedHandler ()
	{
		if (cb_isHighResSupported == null)
			cb_isHighResSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHighResSupported);
		return cb_isHighResSupported;
	}

	static bool n_IsHighResSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual HighResSupported, which by default calls back into Java.
		return __this.HighResSupported;
	}
#pragma warning restore 0169

	static Delegate? cb_setHighResSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetHighResSupported_ZHandler ()
	{
		if (cb_setHighResSupported_Z == null)
			cb_setHighResSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHighResSupported_Z);
		return cb_setHighResSupported_Z;
	}

	static void n_SetHighResSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.HighResSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isHighResSupported' and count(parameter)=0]"
	public virtual unsafe bool HighResSupported {
		[global::Android.Runtime.Register ("isHighResSupported", "()Z", "GetIsHighResSupportedHandler")]
		get {
			const string __id = "isHighResSupported.()Z";
			// Reads isHighResSupported from the Java instance bound to this wrapper's handle.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setHighResSupported", "(Z)V", "GetSetHighResSupported_ZHandler")]
		set {
			const string __id = "setHighResSupported.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isInfinityFocusSupported callback.
	/// </summary>
	static Delegate? cb_isInfinityFocusSupported;
#pragma warning disable 0169
	static Delegate GetIsInfinityFocusSupportedHandler ()
	{
		if (cb_isInfinityFocusSupported == null)
			cb_isInfinityFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInfinityFocusSupported);
		return cb_isInfinityFocusSupported;
	}

	static bool n_IsInfinityFocusSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.InfinityFocusSupported;
	}
#pragma warning restore 0169

	static Delegate? cb_setInfinityFocusSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetInfinityFocusSupported_ZHandler ()
	{
		if (cb_setInfinityFocusSupported_Z == null)
			cb_setInfinityFocusSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInfinityFocusSupported_Z);
		return cb_setInfinityFocusSupported_Z;
	}

	static void n_SetInfinityFocusSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Writes through the virtual setter, so an override in a managed subclass sees values set
		// from Java.
		__this.InfinityFocusSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isInfinityFocusSupported' and count(parameter)=0]"
	public virtual unsafe bool InfinityFocusSupported {
		[global::Android.Runtime.Register ("isInfinityFocusSupported", "()Z", "GetIsInfinityFocusSupportedHandler")]
		get {
			const string __id = "isInfinityFocusSupported.()Z";
			// No arguments; the Java boolean result is returned as a .NET bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setInfinityFocusSupported", "(Z)V", "GetSetInfinityFocusSupported_ZHandler")]
		set {
			const string __id = "setInfinityFocusSupported.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isLowResSupported callback.
	/// </summary>
	static Delegate? cb_isLowResSupported;
#pragma warning disable 0169
	static Delegate GetIsLowResSupportedHandler ()
	{
		if (cb_isLowResSupported == null)
			cb_isLowResSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLowResSupported);
		return cb_isLowResSupported;
	}

	static bool n_IsLowResSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Result of the managed LowResSupported getter, returned to the Java caller.
		return __this.LowResSupported;
	}
#pragma warning restore 0169

	static Delegate? cb_setLowResSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetLowResSupported_ZHandler ()
	{
		if (cb_setLowResSupported_Z == null)
			cb_setLowResSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLowResSupported_Z);
		return cb_setLowResSupported_Z;
	}

	static void n_SetLowResSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LowResSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isLowResSupported' and count(parameter)=0]"
	public virtual unsafe bool LowResSupported {
		[global::Android.Runtime.Register ("isLowResSupported", "()Z", "GetIsLowResSupportedHandler")]
		get {
			const string __id = "isLowResSupported.()Z";
			// Looks up isLowResSupported in the _members cache by its key; the first call resolves
			// the method ID.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setLowResSupported", "(Z)V", "GetSetLowResSupported_ZHandler")]
		set {
			const string __id = "setLowResSupported.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isPictureFocusSupported callback.
	/// </summary>
	static Delegate? cb_isPictureFocusSupported;
#pragma warning disable 0169
	static Delegate GetIsPictureFocusSupportedHandler ()
	{
		if (cb_isPictureFocusSupported == null)
			cb_isPictureFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPictureFocusSupported);
		return cb_isPictureFocusSupported;
	}

	static bool n_IsPictureFocusSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PictureFocusSupported;
	}
#pragma warning restore 0169

	static Delegate? cb_setPictureFocusSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetPictureFocusSupported_ZHandler ()
	{
		if (cb_setPictureFocusSupported_Z == null)
			cb_setPictureFocusSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPictureFocusSupported_Z);
		return cb_setPictureFocusSupported_Z;
	}

	static void n_SetPictureFocusSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards the Java-supplied value to the managed setter.
		__this.PictureFocusSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isPictureFocusSupported' and count(parameter)=0]"
	public virtual unsafe bool PictureFocusSupported {
		[global::Android.Runtime.Register ("isPictureFocusSupported", "()Z", "GetIsPictureFocusSupportedHandler")]
		get {
			const string __id = "isPictureFocusSupported.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setPictureFocusSupported", "(Z)V", "GetSetPictureFocusSupported_ZHandler")]
		set {
			const string __id = "setPictureFocusSupported.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Invokes setPictureFocusSupported with the single boolean argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler cache for a Java method that returns a String. Its delegate type differs from the
	/// boolean ones because the result is an object reference.
	/// </summary>
	static Delegate? cb_getPictureHeight;
#pragma warning disable 0169
	static Delegate GetGetPictureHeightHandler ()
	{
		if (cb_getPictureHeight == null)
			cb_getPictureHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPictureHeight);
		return cb_getPictureHeight;
	}

	/// <summary>
	/// Turns the managed string into a new Java string local reference, which is the return value
	/// to Java. Ownership passes to the caller, so it is not deleted here.
	/// </summary>
	static nint n_GetPictureHeight (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.PictureHeight);
	}
#pragma warning restore 0169

	static Delegate? cb_setPictureHeight_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPictureHeight_Ljava_lang_String_Handler ()
	{
		if (cb_setPictureHeight_Ljava_lang_String_ == null)
			cb_setPictureHeight_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPictureHeight_Ljava_lang_String_);
		return cb_setPictureHeight_Ljava_lang_String_;
	}

	/// <summary>
	/// The incoming string reference belongs to the Java caller. GetString copies it with
	/// DoNotTransfer and leaves the reference for the caller to manage.
	/// </summary>
	static void n_SetPictureHeight_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PictureHeight = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='getPictureHeight' and count(parameter)=0]"
	public virtual unsafe string? PictureHeight {
		// Both getter and setter use java.lang.String, so this size is text on both sides, not a
		// number; callers must parse it themselves.
		[global::Android.Runtime.Register ("getPictureHeight", "()Ljava/lang/String;", "GetGetPictureHeightHandler")]
		get {
			const string __id = "getPictureHeight.()Ljava/lang/String;";
			// The returned local reference is copied into a .NET string and released at once
			// because of TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setPictureHeight", "(Ljava/lang/String;)V", "GetSetPictureHeight_Ljava_lang_String_Handler")]
		set {
			const string __id = "setPictureHeight.(Ljava/lang/String;)V";
			// Creates a Java string local reference from value that lives only for this call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference even when the Java call throws, so repeated sets don't
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cache for the isPictureSizeCalculated callback.
	/// </summary>
	static Delegate? cb_isPictureSizeCalculated;
#pragma warning disable 0169
	static Delegate GetIsPictureSizeCalculatedHandler ()
	{
		if (cb_isPictureSizeCalculated == null)
			cb_isPictureSizeCalculated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPictureSizeCalculated);
		return cb_isPictureSizeCalculated;
	}

	static bool n_IsPictureSizeCalculated (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads through the virtual PictureSizeCalculated property on the managed peer.
		return __this.PictureSizeCalculated;
	}
#pragma warning restore 0169

	static Delegate? cb_setPictureSizeCalculated_Z;
#pragma warning disable 0169
	static Delegate GetSetPictureSizeCalculated_ZHandler ()
	{
		if (cb_setPictureSizeCalculated_Z == null)
			cb_setPictureSizeCalculated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPictureSizeCalculated_Z);
		return cb_setPictureSizeCalculated_Z;
	}

	static void n_SetPictureSizeCalculated_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PictureSizeCalculated = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isPictureSizeCalculated' and count(parameter)=0]"
	public virtual unsafe bool PictureSizeCalculated {
		[global::Android.Runtime.Register ("isPictureSizeCalculated", "()Z", "GetIsPictureSizeCalculatedHandler")]
		get {
			const string __id = "isPictureSizeCalculated.()Z";
			// Forwards to isPictureSizeCalculated on the Java object.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setPictureSizeCalculated", "(Z)V", "GetSetPictureSizeCalculated_ZHandler")]
		set {
			const string __id = "setPictureSizeCalculated.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler cache for getPictureWidth, the width counterpart of getPictureHeight, also returning
	/// a String.
	/// </summary>
	static Delegate? cb_getPictureWidth;
#pragma warning disable 0169
	static Delegate GetGetPictureWidthHandler ()
	{
		if (cb_getPictureWidth == null)
			cb_getPictureWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPictureWidth);
		return cb_getPictureWidth;
	}

	static nint n_GetPictureWidth (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The new local reference is returned to Java, which takes it over; deleting it here would
		// hand Java a dead reference.
		return JNIEnv.NewString (__this.PictureWidth);
	}
#pragma warning restore 0169

	static Delegate? cb_setPictureWidth_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPictureWidth_Ljava_lang_String_Handler ()
	{
		if (cb_setPictureWidth_Ljava_lang_String_ == null)
			cb_setPictureWidth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPictureWidth_Ljava_lang_String_);
		return cb_setPictureWidth_Ljava_lang_String_;
	}

	static void n_SetPictureWidth_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the caller's string without taking ownership of native_p0.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PictureWidth = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='getPictureWidth' and count(parameter)=0]"
	public virtual unsafe string? PictureWidth {
		[global::Android.Runtime.Register ("getPictureWidth", "()Ljava/lang/String;", "GetGetPictureWidthHandler")]
		get {
			const string __id = "getPictureWidth.()Ljava/lang/String;";
			// TransferLocalRef releases the Java string's local reference as soon as its text is
			// copied.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setPictureWidth", "(Ljava/lang/String;)V", "GetSetPictureWidth_Ljava_lang_String_Handler")]
		set {
			const string __id = "setPictureWidth.(Ljava/lang/String;)V";
			// value is converted to a Java string before the call. For example, setting "1920"
			// passes a Java String "1920", not the int 1920.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so an exception from setPictureWidth doesn't leak the local
				// reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Only a getter handler exists for the preview height. Its write path takes an int and goes
	/// through SetPreviewHeight further down.
	/// </summary>
	static Delegate? cb_getPreviewHeight;
#pragma warning disable 0169
	static Delegate GetGetPreviewHeightHandler ()
	{
		if (cb_getPreviewHeight == null)
			cb_getPreviewHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviewHeight);
		return cb_getPreviewHeight;
	}

	static nint n_GetPreviewHeight (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh Java string built from the managed PreviewHeight value.
		return JNIEnv.NewString (__this.PreviewHeight);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='getPreviewHeight' and count(parameter)=0]"
	public virtual unsafe string? PreviewHeight {
		// The Java getter returns String while the setter takes int, so the two can't form one
		// property. This property is read-only, and writes go through SetPreviewHeight.
		[global::Android.Runtime.Register ("getPreviewHeight", "()Ljava/lang/String;", "GetGetPreviewHeightHandler")]
		get {
			const string __id = "getPreviewHeight.()Ljava/lang/String;";
			// Reads the String result and releases its local reference in the same step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cache for the isPreviewSizeCalculated callback.
	/// </summary>
	static Delegate? cb_isPreviewSizeCalculated;
#pragma warning disable 0169
	static Delegate GetIsPreviewSizeCalculatedHandler ()
	{
		if (cb_isPreviewSizeCalculated == null)
			cb_isPreviewSizeCalculated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPreviewSizeCalculated);
		return cb_isPreviewSizeCalculated;
	}

	static bool n_IsPreviewSizeCalculated (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PreviewSizeCalculated;
	}
#pragma warning restore 0169

	static Delegate? cb_setPreviewSizeCalculated_Z;
#pragma warning disable 0169
	static Delegate GetSetPreviewSizeCalculated_ZHandler ()
	{
		if (cb_setPreviewSizeCalculated_Z == null)
			cb_setPreviewSizeCalculated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPreviewSizeCalculated_Z);
		return cb_setPreviewSizeCalculated_Z;
	}

	static void n_SetPreviewSizeCalculated_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Stores the Java-supplied flag through the managed setter.
		__this.PreviewSizeCalculated = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isPreviewSizeCalculated' and count(parameter)=0]"
	public virtual unsafe bool PreviewSizeCalculated {
		[global::Android.Runtime.Register ("isPreviewSizeCalculated", "()Z", "GetIsPreviewSizeCalculatedHandler")]
		get {
			const string __id = "isPreviewSizeCalculated.()Z";
			// Calls isPreviewSizeCalculated with no arguments.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setPreviewSizeCalculated", "(Z)V", "GetSetPreviewSizeCalculated_ZHandler")]
		set {
			const string __id = "setPreviewSizeCalculated.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler cache for getPreviewWidth, which like the height returns a String.
	/// </summary>
	static Delegate? cb_getPreviewWidth;
#pragma warning disable 0169
	static Delegate GetGetPreviewWidthHandler ()
	{
		if (cb_getPreviewWidth == null)
			cb_getPreviewWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviewWidth);
		return cb_getPreviewWidth;
	}

	static nint n_GetPreviewWidth (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The returned reference becomes Java's to own.
		return JNIEnv.NewString (__this.PreviewWidth);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='getPreviewWidth' and count(parameter)=0]"
	public virtual unsafe string? PreviewWidth {
		// Read-only for the same reason as PreviewHeight: setPreviewWidth takes an int, and that
		// path is the separate SetPreviewWidth method.
		[global::Android.Runtime.Register ("getPreviewWidth", "()Ljava/lang/String;", "GetGetPreviewWidthHandler")]
		get {
			const string __id = "getPreviewWidth.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cache for the isResolutionCalculated callback.
	/// </summary>
	static Delegate? cb_isResolutionCalculated;
#pragma warning disable 0169
	static Delegate GetIsResolutionCalculatedHandler ()
	{
		if (cb_isResolutionCalculated == null)
			cb_isResolutionCalculated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsResolutionCalculated);
		return cb_isResolutionCalculated;
	}

	static bool n_IsResolutionCalculated (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Answers Java from the managed ResolutionCalculated property.
		return __this.ResolutionCalculated;
	}
#pragma warning restore 0169

	static Delegate? cb_setResolutionCalculated_Z;
#pragma warning disable 0169
	static Delegate GetSetResolutionCalculated_ZHandler ()
	{
		if (cb_setResolutionCalculated_Z == null)
			cb_setResolutionCalculated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetResolutionCalculated_Z);
		return cb_setResolutionCalculated_Z;
	}

	static void n_SetResolutionCalculated_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ResolutionCalculated = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isResolutionCalculated' and count(parameter)=0]"
	public virtual unsafe bool ResolutionCalculated {
		[global::Android.Runtime.Register ("isResolutionCalculated", "()Z", "GetIsResolutionCalculatedHandler")]
		get {
			const string __id = "isResolutionCalculated.()Z";
			// Each read calls isResolutionCalculated; there is no local copy.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setResolutionCalculated", "(Z)V", "GetSetResolutionCalculated_ZHandler")]
		set {
			const string __id = "setResolutionCalculated.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isTorchCalculated callback.
	/// </summary>
	static Delegate? cb_isTorchCalculated;
#pragma warning disable 0169
	static Delegate GetIsTorchCalculatedHandler ()
	{
		if (cb_isTorchCalculated == null)
			cb_isTorchCalculated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTorchCalculated);
		return cb_isTorchCalculated;
	}

	static bool n_IsTorchCalculated (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TorchCalculated;
	}
#pragma warning restore 0169

	static Delegate? cb_setTorchCalculated_Z;
#pragma warning disable 0169
	static Delegate GetSetTorchCalculated_ZHandler ()
	{
		if (cb_setTorchCalculated_Z == null)
			cb_setTorchCalculated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTorchCalculated_Z);
		return cb_setTorchCalculated_Z;
	}

	static void n_SetTorchCalculated_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Passes the Java boolean to the managed TorchCalculated setter.
		__this.TorchCalculated = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isTorchCalculated' and count(parameter)=0]"
	public virtual unsafe bool TorchCalculated {
		[global::Android.Runtime.Register ("isTorchCalculated", "()Z", "GetIsTorchCalculatedHandler")]
		get {
			const string __id = "isTorchCalculated.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setTorchCalculated", "(Z)V", "GetSetTorchCalculated_ZHandler")]
		set {
			const string __id = "setTorchCalculated.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Invokes setTorchCalculated with one boolean argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the isVideoFocusSupported callback.
	/// </summary>
	static Delegate? cb_isVideoFocusSupported;
#pragma warning disable 0169
	static Delegate GetIsVideoFocusSupportedHandler ()
	{
		if (cb_isVideoFocusSupported == null)
			cb_isVideoFocusSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVideoFocusSupported);
		return cb_isVideoFocusSupported;
	}

	static bool n_IsVideoFocusSupported (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the managed VideoFocusSupported property for the Java caller.
		return __this.VideoFocusSupported;
	}
#pragma warning restore 0169

	static Delegate? cb_setVideoFocusSupported_Z;
#pragma warning disable 0169
	static Delegate GetSetVideoFocusSupported_ZHandler ()
	{
		if (cb_setVideoFocusSupported_Z == null)
			cb_setVideoFocusSupported_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVideoFocusSupported_Z);
		return cb_setVideoFocusSupported_Z;
	}

	static void n_SetVideoFocusSupported_Z (nint jnienv, nint native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.VideoFocusSupported = p0;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='isVideoFocusSupported' and count(parameter)=0]"
	public virtual unsafe bool VideoFocusSupported {
		[global::Android.Runtime.Register ("isVideoFocusSupported", "()Z", "GetIsVideoFocusSupportedHandler")]
		get {
			const string __id = "isVideoFocusSupported.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setVideoFocusSupported", "(Z)V", "GetSetVideoFocusSupported_ZHandler")]
		set {
			const string __id = "setVideoFocusSupported.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Calls setVideoFocusSupported on the bound Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Handler cache for setPreviewHeight(int), so Java can reach a managed override of
	/// SetPreviewHeight.
	/// </summary>
	static Delegate? cb_setPreviewHeight_I;
#pragma warning disable 0169
	static Delegate GetSetPreviewHeight_IHandler ()
	{
		if (cb_setPreviewHeight_I == null)
			cb_setPreviewHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPreviewHeight_I);
		return cb_setPreviewHeight_I;
	}

	static void n_SetPreviewHeight_I (nint jnienv, nint native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The int arrives by value and is dispatched to the virtual method, so an override
		// receives it.
		__this.SetPreviewHeight (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='setPreviewHeight' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setPreviewHeight", "(I)V", "GetSetPreviewHeight_IHandler")]
	public virtual unsafe void SetPreviewHeight (int p0)
	{
		// Signature (I)V takes one int and returns nothing. The int is passed as is, with no range
		// check on this side; for example, 1080 reaches Java as 1080. Reading it back through
		// PreviewHeight returns whatever String the Java getter produces.
		const string __id = "setPreviewHeight.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler cache for setPreviewWidth(int), the width counterpart.
	/// </summary>
	static Delegate? cb_setPreviewWidth_I;
#pragma warning disable 0169
	static Delegate GetSetPreviewWidth_IHandler ()
	{
		if (cb_setPreviewWidth_I == null)
			cb_setPreviewWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPreviewWidth_I);
		return cb_setPreviewWidth_I;
	}

	static void n_SetPreviewWidth_I (nint jnienv, nint native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Storage.CameraInfoCacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards Java's int to the virtual SetPreviewWidth.
		__this.SetPreviewWidth (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.storage']/class[@name='CameraInfoCacher']/method[@name='setPreviewWidth' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setPreviewWidth", "(I)V", "GetSetPreviewWidth_IHandler")]
	public virtual unsafe void SetPreviewWidth (int p0)
	{
		// Same shape as SetPreviewHeight: one int slot and no result. The value is read back only
		// through the String-typed PreviewWidth.
		const string __id = "setPreviewWidth.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

}
