/*
 * Exposes the Java class com/solvonor3/domain/KernelPayloadStore to managed code as a peer object.
 * It offers static int fields and static int methods, instance getters for two string maps and
 * several int and bool values, two map setters, and two string-array store methods. Every call
 * from C# is forwarded through the static _members table, which finds each Java member by its name
 * and JNI signature. Each virtual member also has a static n_ callback and a lazily cached
 * delegate named in its Register attribute, so a Java call can reach a managed override.
 * Conversions create JNI local references that the wrappers release in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.Domain {

	[global::Android.Runtime.Register ("com/solvonor3/domain/KernelPayloadStore", DoNotGenerateAcw=true)]
	public class KernelPayloadStore : global::Java.Lang.Object {
		/// <summary>
		/// The Register name is the Java field name, used as it stands; the property reads and
		/// writes the Java static field directly on each access and keeps no managed copy.
		/// </summary>
		[Register ("b044Cьь044C044Cь")]
		public static int StaticField1 {
			get {
				return _members.StaticFields.GetInt32Value ("b044Cьь044C044Cь.I");
			}

			set {
				_members.StaticFields.SetValue ("b044Cьь044C044Cь.I", value);
			}
		}

		/// <summary>
		/// The same direct static-field access as StaticField1, for a different Java int field;
		/// StaticField3 and StaticField4 follow the same pattern.
		/// </summary>
		[Register ("b044Cььь044Cь")]
		public static int StaticField2 {
			get {
				return _members.StaticFields.GetInt32Value ("b044Cььь044Cь.I");
			}

			set {
				_members.StaticFields.SetValue ("b044Cььь044Cь.I", value);
			}
		}

		[Register ("bь044C044Cь044Cь")]
		public static int StaticField3 {
			get {
				return _members.StaticFields.GetInt32Value ("bь044C044Cь044Cь.I");
			}

			set {
				_members.StaticFields.SetValue ("bь044C044Cь044Cь.I", value);
			}
		}

		[Register ("bьь044Cь044Cь")]
		public static int StaticField4 {
			get {
				return _members.StaticFields.GetInt32Value ("bьь044Cь044Cь.I");
			}

			set {
				_members.StaticFields.SetValue ("bьь044Cь044Cь.I", value);
			}
		}

		/// <summary>
		/// The raw JNI class handle, taken from _members; new hides the base class member of the
		/// same name so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class run its generic JNI helpers against this type's member table instead
		/// of the base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class, which compares them with the runtime type of the object.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper owns
		/// javaReference and must release it.
		/// </summary>
		protected KernelPayloadStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe KernelPayloadStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object was already bound to a Java instance, for example
			// when Java created it and the runtime built the managed peer, so a second Java object
			// must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing this.GetType() lets a managed subclass get an instance of its own Java type
			// rather than of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			((global::Java.Lang.Object) this).SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for getMaxPayload, so the delegate is built once and reused on every
		/// later registration.
		/// </summary>
		static Delegate cb_getMaxPayload;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute; the runtime calls it to
		/// obtain the native method that Java invokes when a managed subclass overrides MaxPayload.
		/// </summary>
		static Delegate GetGetMaxPayloadHandler ()
		{
			if (cb_getMaxPayload == null)
				cb_getMaxPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaxPayload);
			return cb_getMaxPayload;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer without taking ownership of the this
		/// reference, then calls the virtual property, so an override in C# supplies the value.
		/// </summary>
		static IntPtr n_GetMaxPayload (IntPtr jnienv, IntPtr native__this)
		{
			// The managed dictionary is turned into a new Java map local reference, which JNI
			// returns to the Java caller.
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxPayload);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> MaxPayload {
			[Register ("getMaxPayload", "()Ljava/util/Map;", "GetGetMaxPayloadHandler")]
			get {
				// A virtual call, so an override in Java also runs. TransferLocalRef gives the
				// returned map reference to the JavaDictionary wrapper, which then owns it.
				return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMaxPayload.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxPayloadAge;
#pragma warning disable 0169
		static Delegate GetGetMaxPayloadAgeHandler ()
		{
			if (cb_getMaxPayloadAge == null)
				cb_getMaxPayloadAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxPayloadAge);
			return cb_getMaxPayloadAge;
		}

		static int n_GetMaxPayloadAge (IntPtr jnienv, IntPtr native__this)
		{
			// The same peer lookup as n_GetMaxPayload, but the int is returned to Java as is, with
			// no conversion.
			return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxPayloadAge;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxPayloadAge {
			[Register ("getMaxPayloadAge", "()I", "GetGetMaxPayloadAgeHandler")]
			get {
				// Returns the Java int unchanged; the value's range and meaning come entirely from
				// the Java implementation.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxPayloadAge.()I", this, null);
			}
		}

		static Delegate cb_getMaxPayloadSequence;
#pragma warning disable 0169
		static Delegate GetGetMaxPayloadSequenceHandler ()
		{
			if (cb_getMaxPayloadSequence == null)
				cb_getMaxPayloadSequence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxPayloadSequence);
			return cb_getMaxPayloadSequence;
		}

		static int n_GetMaxPayloadSequence (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the Java call to the managed property, so a C# override of
			// MaxPayloadSequence is what Java sees.
			return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxPayloadSequence;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxPayloadSequence {
			[Register ("getMaxPayloadSequence", "()I", "GetGetMaxPayloadSequenceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxPayloadSequence.()I", this, null);
			}
		}

		static Delegate cb_getMinPayload;
#pragma warning disable 0169
		static Delegate GetGetMinPayloadHandler ()
		{
			if (cb_getMinPayload == null)
				cb_getMinPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMinPayload);
			return cb_getMinPayload;
		}

		static IntPtr n_GetMinPayload (IntPtr jnienv, IntPtr native__this)
		{
			// Mirrors n_GetMaxPayload for the minimum map, including the conversion to a new Java
			// map local reference.
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinPayload);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> MinPayload {
			[Register ("getMinPayload", "()Ljava/util/Map;", "GetGetMinPayloadHandler")]
			get {
				// Ownership of the returned local reference passes to the wrapper, exactly as in
				// MaxPayload.
				return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMinPayload.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMinPayloadAge;
#pragma warning disable 0169
		static Delegate GetGetMinPayloadAgeHandler ()
		{
			if (cb_getMinPayloadAge == null)
				cb_getMinPayloadAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinPayloadAge);
			return cb_getMinPayloadAge;
		}

		static int n_GetMinPayloadAge (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinPayloadAge;
		}
#pragma warning restore 0169

		public virtual unsafe int MinPayloadAge {
			[Register ("getMinPayloadAge", "()I", "GetGetMinPayloadAgeHandler")]
			get {
				// A virtual int call with no arguments, the same as MaxPayloadAge.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinPayloadAge.()I", this, null);
			}
		}

		static Delegate cb_getMinPayloadSequence;
#pragma warning disable 0169
		static Delegate GetGetMinPayloadSequenceHandler ()
		{
			if (cb_getMinPayloadSequence == null)
				cb_getMinPayloadSequence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinPayloadSequence);
			return cb_getMinPayloadSequence;
		}

		static int n_GetMinPayloadSequence (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinPayloadSequence;
		}
#pragma warning restore 0169

		public virtual unsafe int MinPayloadSequence {
			[Register ("getMinPayloadSequence", "()I", "GetGetMinPayloadSequenceHandler")]
			get {
				// A virtual int call with no arguments, the same as MaxPayloadSequence.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinPayloadSequence.()I", this, null);
			}
		}

		static Delegate cb_isPayloadPersisted;
#pragma warning disable 0169
		static Delegate GetIsPayloadPersistedHandler ()
		{
			if (cb_isPayloadPersisted == null)
				cb_isPayloadPersisted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPayloadPersisted);
			return cb_isPayloadPersisted;
		}

		static bool n_IsPayloadPersisted (IntPtr jnienv, IntPtr native__this)
		{
			// Java's isPayloadPersisted maps to the getter of the single bool property
			// PayloadPersisted.
			return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PayloadPersisted;
		}
#pragma warning restore 0169

		static Delegate cb_setPayloadPersisted_Z;
#pragma warning disable 0169
		static Delegate GetSetPayloadPersisted_ZHandler ()
		{
			if (cb_setPayloadPersisted_Z == null)
				cb_setPayloadPersisted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPayloadPersisted_Z);
			return cb_setPayloadPersisted_Z;
		}

		static void n_SetPayloadPersisted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The Java setter reaches the managed property setter, so an override in C# sees every
			// value Java assigns.
			global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PayloadPersisted = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each carry their own Register attribute because they map to two
		/// separate Java methods, isPayloadPersisted and setPayloadPersisted.
		/// </summary>
		public virtual unsafe bool PayloadPersisted {
			[Register ("isPayloadPersisted", "()Z", "GetIsPayloadPersistedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPayloadPersisted.()Z", this, null);
			}
			[Register ("setPayloadPersisted", "(Z)V", "GetSetPayloadPersisted_ZHandler")]
			set {
				// The single bool argument is passed through a one-element JNI argument array on
				// the stack, so no heap allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPayloadPersisted.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// StaticMethod1 to StaticMethod4 each call a parameterless static Java method that returns
		/// an int; the Register names are the Java method names, used as they stand.
		/// </summary>
		[Register ("b044C044Cьь044Cь", "()I", "")]
		public static unsafe int StaticMethod1 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b044C044Cьь044Cь.()I", null);
		}

		[Register ("b044Cь044Cь044Cь", "()I", "")]
		public static unsafe int StaticMethod2 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("b044Cь044Cь044Cь.()I", null);
		}

		[Register ("bь044Cь044C044Cь", "()I", "")]
		public static unsafe int StaticMethod3 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("bь044Cь044C044Cь.()I", null);
		}

		[Register ("bь044Cьь044Cь", "()I", "")]
		public static unsafe int StaticMethod4 ()
		{
			return _members.StaticMethods.InvokeInt32Method ("bь044Cьь044Cь.()I", null);
		}

		static Delegate cb_setMaxKernelPayload_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetMaxKernelPayload_Ljava_util_Map_Handler ()
		{
			if (cb_setMaxKernelPayload_Ljava_util_Map_ == null)
				cb_setMaxKernelPayload_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMaxKernelPayload_Ljava_util_Map_);
			return cb_setMaxKernelPayload_Ljava_util_Map_;
		}

		static void n_SetMaxKernelPayload_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.KernelPayloadStore __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java map without taking ownership, because the caller in Java
			// still holds that reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxKernelPayload (p0);
		}
#pragma warning restore 0169

		[Register ("setMaxKernelPayload", "(Ljava/util/Map;)V", "GetSetMaxKernelPayload_Ljava_util_Map_Handler")]
		public virtual unsafe void SetMaxKernelPayload (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Creates a Java map local reference from p0, which the call below receives as its one
			// argument.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxKernelPayload.(Ljava/util/Map;)V", this, __args);
			} finally {
				// The local reference is deleted even if the Java call throws; KeepAlive stops p0
				// from being collected before the call has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The same callback and delegate pattern as setMaxKernelPayload, for the minimum map.
		/// </summary>
		static Delegate cb_setMinKernelPayload_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetMinKernelPayload_Ljava_util_Map_Handler ()
		{
			if (cb_setMinKernelPayload_Ljava_util_Map_ == null)
				cb_setMinKernelPayload_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMinKernelPayload_Ljava_util_Map_);
			return cb_setMinKernelPayload_Ljava_util_Map_;
		}

		static void n_SetMinKernelPayload_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.KernelPayloadStore __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMinKernelPayload (p0);
		}
#pragma warning restore 0169

		[Register ("setMinKernelPayload", "(Ljava/util/Map;)V", "GetSetMinKernelPayload_Ljava_util_Map_Handler")]
		public virtual unsafe void SetMinKernelPayload (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Converted, passed and released in the same order as in SetMaxKernelPayload.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinKernelPayload.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_storeMaxHeaders_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreMaxHeaders_arrayLjava_lang_String_Handler ()
		{
			if (cb_storeMaxHeaders_arrayLjava_lang_String_ == null)
				cb_storeMaxHeaders_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreMaxHeaders_arrayLjava_lang_String_);
			return cb_storeMaxHeaders_arrayLjava_lang_String_;
		}

		static void n_StoreMaxHeaders_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.KernelPayloadStore __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string array into a new managed array, which the override below
			// receives.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.StoreMaxHeaders (p0);
			// Writes any changes the managed override made to its array back into the Java array,
			// so the Java caller sees them. A null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("storeMaxHeaders", "([Ljava/lang/String;)V", "GetStoreMaxHeaders_arrayLjava_lang_String_Handler")]
		public virtual unsafe void StoreMaxHeaders (string[] p0)
		{
			// Copies p0 into a new Java array, because Java cannot use the managed array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeMaxHeaders.([Ljava/lang/String;)V", this, __args);
			} finally {
				// After the call, edits the Java method made to the array are copied back into p0,
				// so the C# caller sees them; the local reference is then deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The same callback and delegate pattern as storeMaxHeaders, for the minimum headers.
		/// </summary>
		static Delegate cb_storeMinHeaders_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreMinHeaders_arrayLjava_lang_String_Handler ()
		{
			if (cb_storeMinHeaders_arrayLjava_lang_String_ == null)
				cb_storeMinHeaders_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreMinHeaders_arrayLjava_lang_String_);
			return cb_storeMinHeaders_arrayLjava_lang_String_;
		}

		static void n_StoreMinHeaders_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.KernelPayloadStore __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.KernelPayloadStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The override's edits to the managed array are copied back to Java afterwards, as in
			// the max variant.
			__this.StoreMinHeaders (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("storeMinHeaders", "([Ljava/lang/String;)V", "GetStoreMinHeaders_arrayLjava_lang_String_Handler")]
		public virtual unsafe void StoreMinHeaders (string[] p0)
		{
			// The same array round trip as StoreMaxHeaders, copying in, calling Java, then copying
			// back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeMinHeaders.([Ljava/lang/String;)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Resolves the Java class by name once for the type. Every static and instance call above
		/// looks up its field or method through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvonor3/domain/KernelPayloadStore", typeof (KernelPayloadStore));
	}
}
