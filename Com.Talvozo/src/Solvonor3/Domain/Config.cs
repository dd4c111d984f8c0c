/*
 * Exposes a Java configuration class to C# on Android: every member forwards its call over JNI
 * through the shared _members table, converting strings, boxed longs, maps and filter objects
 * between the two runtimes. Instance getters and setters use virtual JNI calls. DefaultConfig,
 * ParseConfig and the four InternalCode methods are static calls that Java code cannot redirect to
 * managed overrides. For each overridable member there is a cached delegate, a handler getter and
 * an n_ callback. When Java calls a method on an object whose class comes from a managed subclass,
 * that path turns the call back into the managed property or method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']"
	[global::Android.Runtime.Register ("com/solvonor3/domain/Config", DoNotGenerateAcw=true)]
	public class Config : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/field[@name='SUPPORTED_VERSION']"
		[Register ("SUPPORTED_VERSION")]
		public const string SupportedVersion = (string) "`^b";

		/// <summary>
		/// JNI class reference for the Java type, read from the shared _members table. Other
		/// generated bindings can reach this class without resolving the class name again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so field and method lookups on
		/// a Config resolve against the Java class registered for Config and not against
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the binding runtime compares against when choosing how to dispatch a call.
		/// It is the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is the C# type registered with _members, so a
		/// subclass's GetType() differs from it, and the runtime can tell a managed subclass apart
		/// from a plain Config.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, with no Java constructor call. transfer says
		/// whether the wrapper takes over the incoming reference or leaves it with the caller; the
		/// runtime uses this when it turns a returned handle into a Config.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor can already have bound a handle, for example when the Java side
			// created the object first and this managed peer is being attached to it. Creating a
			// second Java instance then would orphan the first, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			// Allocates the Java instance for the runtime type GetType(). A managed subclass
			// therefore gets an object of its own generated Java class and not of plain Config.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new object to this wrapper. With TransferLocalRef the wrapper takes over
			// the local reference and releases it itself, so no reference leaks here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is bound. Java code that calls back
			// into overridden managed members during construction can then find this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getBodyXsumMaxLength callback. It stays null until the runtime
		/// first asks for the handler, and after that every Java-to-managed call through this
		/// method reuses it.
		/// </summary>
		static Delegate cb_getBodyXsumMaxLength;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BodyXsumMaxLength. The runtime calls it by that name
		/// when it registers native methods for a managed subclass, which is why nothing in C#
		/// calls it directly and the unused-member warning is turned off.
		/// </summary>
		static Delegate GetGetBodyXsumMaxLengthHandler ()
		{
			// Builds the wrapped delegate on the first request only.
			// JNINativeWrapper.CreateDelegate wraps n_GetBodyXsumMaxLength so that a managed
			// exception raised during a Java call is handed back to Java and does not cross the
			// native boundary unhandled.
			if (cb_getBodyXsumMaxLength == null)
				cb_getBodyXsumMaxLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBodyXsumMaxLength);
			return cb_getBodyXsumMaxLength;
		}

		/// <summary>
		/// Entry point Java calls when getBodyXsumMaxLength runs on an object whose class comes
		/// from a managed subclass. It finds the managed peer and reads the C# property, which
		/// reaches the override.
		/// </summary>
		static int n_GetBodyXsumMaxLength (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this still belongs to the Java caller. Taking
			// ownership would delete a reference the JVM is still using.
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BodyXsumMaxLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getBodyXsumMaxLength from the Java object. The int comes back as a plain
		/// primitive, so there is no reference to release, unlike the object-returning getters
		/// below.
		/// </summary>
		public virtual unsafe int BodyXsumMaxLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getBodyXsumMaxLength' and count(parameter)=0]"
			[Register ("getBodyXsumMaxLength", "()I", "GetGetBodyXsumMaxLengthHandler")]
			get {
				// The name-plus-signature key under which _members looks up the Java method ID.
				// Name or signature must match the Java class exactly, or the lookup fails at run
				// time.
				const string __id = "getBodyXsumMaxLength.()I";
				// A virtual invoke through JniPeerMembers calls the Java method non-virtually when
				// the instance is a managed subclass. A base call from an override therefore
				// reaches Java and does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getBypassFilter2 callback, filled by GetGetBypassFilter2Handler
		/// on first use.
		/// </summary>
		static Delegate cb_getBypassFilter2;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in BypassFilter2's Register attribute. It builds the callback
		/// delegate lazily in the same way as the one above.
		/// </summary>
		static Delegate GetGetBypassFilter2Handler ()
		{
			if (cb_getBypassFilter2 == null)
				cb_getBypassFilter2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBypassFilter2);
			return cb_getBypassFilter2;
		}

		/// <summary>
		/// Called from Java for a managed subclass. It returns the managed property's filter to
		/// Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetBypassFilter2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives back a new local reference. Java takes it as the method's
			// return value and the JVM manages it from there.
			return JNIEnv.ToLocalJniHandle (__this.BypassFilter2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here, with no setter in this binding. Its type is the UriFilter from the
		/// Url_matcher namespace, the same type UriFilter2 and SetUriBypass2 use, and not the
		/// Network.UriFilter that the UriFilter property returns.
		/// </summary>
		public virtual unsafe global::Com.Solvonor3.Url_matcher.UriFilter BypassFilter2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getBypassFilter2' and count(parameter)=0]"
			[Register ("getBypassFilter2", "()Lcom/solvonor3/url_matcher/UriFilter;", "GetGetBypassFilter2Handler")]
			get {
				const string __id = "getBypassFilter2.()Lcom/solvonor3/url_matcher/UriFilter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef lets the wrapper take over and release the
				// returned local reference. It reuses an existing managed peer when one is already
				// bound to that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.UriFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static call to getDefaultConfig. The empty connector in the Register attribute means
		/// Java never routes this call to managed code, so a subclass cannot replace it.
		/// </summary>
		public static unsafe global::Com.Solvonor3.Domain.Config DefaultConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getDefaultConfig' and count(parameter)=0]"
			[Register ("getDefaultConfig", "()Lcom/solvonor3/domain/Config;", "")]
			get {
				const string __id = "getDefaultConfig.()Lcom/solvonor3/domain/Config;";
				// StaticMethods calls on the class itself, so no instance or handle is involved
				// and the null argument pointer means no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned Java object as a Config, reusing an existing managed peer if
				// that object already has one.
				return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getId callback.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced from the getter's Register attribute on Id.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java entry for getId on a managed subclass. NewString turns the C# string into a fresh
		/// java.lang.String local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setId callback, a second delegate independent of the getter's.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on Id's setter.
		/// </summary>
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setId on a managed subclass. It converts the argument to a C# string and
		/// assigns the managed property so the override runs.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 owned by the Java caller. Only a copy of its text is
			// taken.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each map to their own Java method, getId and setId, with separate
		/// Register attributes and separate callback delegates.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a C# string. With TransferLocalRef it also
				// deletes the local reference returned by the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference for the argument. The finally block
				// deletes it even when the Java setter throws, so repeated sets do not fill the
				// local reference table.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// Space for the single JNI argument, allocated on the stack and valid only for
					// the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setId.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isValid callback.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in IsValid's Register attribute.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Java entry for isValid on a managed subclass. It returns the managed property's bool
		/// directly as the JNI boolean result.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. The Java method isValid computes the result, so its rule cannot be seen
		/// from this wrapper.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				// Boolean primitive result, so nothing needs releasing afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getKernel callback.
		/// </summary>
		static Delegate cb_getKernel;
#pragma warning disable 0169
		static Delegate GetGetKernelHandler ()
		{
			if (cb_getKernel == null)
				cb_getKernel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKernel);
			return cb_getKernel;
		}

		/// <summary>
		/// Java entry for getKernel on a managed subclass. It returns a new Java string built from
		/// the managed property.
		/// </summary>
		static IntPtr n_GetKernel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Kernel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setKernel callback.
		/// </summary>
		static Delegate cb_setKernel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKernel_Ljava_lang_String_Handler ()
		{
			if (cb_setKernel_Ljava_lang_String_ == null)
				cb_setKernel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKernel_Ljava_lang_String_);
			return cb_setKernel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setKernel on a managed subclass. The argument is read without taking
		/// ownership and assigned to the managed Kernel property.
		/// </summary>
		static void n_SetKernel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kernel = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getKernel and setKernel. It follows the same string
		/// marshalling as Id: results are read and released, and arguments are created and deleted
		/// in finally.
		/// </summary>
		public virtual unsafe string Kernel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getKernel' and count(parameter)=0]"
			[Register ("getKernel", "()Ljava/lang/String;", "GetGetKernelHandler")]
			get {
				const string __id = "getKernel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setKernel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKernel", "(Ljava/lang/String;)V", "GetSetKernel_Ljava_lang_String_Handler")]
			set {
				// Local reference for the new Kernel value, deleted in the finally block below
				// whatever the Java call does.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setKernel.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getKernelId callback.
		/// </summary>
		static Delegate cb_getKernelId;
#pragma warning disable 0169
		static Delegate GetGetKernelIdHandler ()
		{
			if (cb_getKernelId == null)
				cb_getKernelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKernelId);
			return cb_getKernelId;
		}

		/// <summary>
		/// Java entry for getKernelId on a managed subclass.
		/// </summary>
		static IntPtr n_GetKernelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KernelId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setKernelId callback.
		/// </summary>
		static Delegate cb_setKernelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKernelId_Ljava_lang_String_Handler ()
		{
			if (cb_setKernelId_Ljava_lang_String_ == null)
				cb_setKernelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKernelId_Ljava_lang_String_);
			return cb_setKernelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setKernelId on a managed subclass. It copies the argument's text and
		/// assigns the managed KernelId property.
		/// </summary>
		static void n_SetKernelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KernelId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getKernelId and setKernelId, separate from Kernel even though
		/// the names share a prefix.
		/// </summary>
		public virtual unsafe string KernelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getKernelId' and count(parameter)=0]"
			[Register ("getKernelId", "()Ljava/lang/String;", "GetGetKernelIdHandler")]
			get {
				const string __id = "getKernelId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setKernelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKernelId", "(Ljava/lang/String;)V", "GetSetKernelId_Ljava_lang_String_Handler")]
			set {
				// Local reference for the argument, released in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setKernelId.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getKernelPatch callback. There is no setter counterpart.
		/// </summary>
		static Delegate cb_getKernelPatch;
#pragma warning disable 0169
		static Delegate GetGetKernelPatchHandler ()
		{
			if (cb_getKernelPatch == null)
				cb_getKernelPatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKernelPatch);
			return cb_getKernelPatch;
		}

		/// <summary>
		/// Java entry for getKernelPatch on a managed subclass.
		/// </summary>
		static IntPtr n_GetKernelPatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KernelPatch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string. This binding has no setKernelPatch, so the value can only change on
		/// the Java side.
		/// </summary>
		public virtual unsafe string KernelPatch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getKernelPatch' and count(parameter)=0]"
			[Register ("getKernelPatch", "()Ljava/lang/String;", "GetGetKernelPatchHandler")]
			get {
				const string __id = "getKernelPatch.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getMaxUpdateInterval callback.
		/// </summary>
		static Delegate cb_getMaxUpdateInterval;
#pragma warning disable 0169
		static Delegate GetGetMaxUpdateIntervalHandler ()
		{
			if (cb_getMaxUpdateInterval == null)
				cb_getMaxUpdateInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaxUpdateInterval);
			return cb_getMaxUpdateInterval;
		}

		/// <summary>
		/// Java entry for getMaxUpdateInterval. The managed java.lang.Long wrapper goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMaxUpdateInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxUpdateInterval);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMaxUpdateInterval callback.
		/// </summary>
		static Delegate cb_setMaxUpdateInterval_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetMaxUpdateInterval_Ljava_lang_Long_Handler ()
		{
			if (cb_setMaxUpdateInterval_Ljava_lang_Long_ == null)
				cb_setMaxUpdateInterval_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMaxUpdateInterval_Ljava_lang_Long_);
			return cb_setMaxUpdateInterval_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java entry for setMaxUpdateInterval on a managed subclass. The boxed Long argument is
		/// wrapped without taking ownership and assigned to the managed property.
		/// </summary>
		static void n_SetMaxUpdateInterval_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MaxUpdateInterval = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as a boxed java.lang.Long and not a C# long, so the value can be null. Callers
		/// must check for null before unboxing.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long MaxUpdateInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getMaxUpdateInterval' and count(parameter)=0]"
			[Register ("getMaxUpdateInterval", "()Ljava/lang/Long;", "GetGetMaxUpdateIntervalHandler")]
			get {
				const string __id = "getMaxUpdateInterval.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Long and takes over its local reference. A null Java result
				// comes back as a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setMaxUpdateInterval' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setMaxUpdateInterval", "(Ljava/lang/Long;)V", "GetSetMaxUpdateInterval_Ljava_lang_Long_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a null reference, IntPtr.Zero. Otherwise the
					// existing wrapper's handle is passed, and no new reference is created.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setMaxUpdateInterval.(Ljava/lang/Long;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Long wrapper reachable until the Java call has returned.
					// Otherwise the collector could finalize it and release the handle that Java
					// is still reading.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMinUpdateInterval callback.
		/// </summary>
		static Delegate cb_getMinUpdateInterval;
#pragma warning disable 0169
		static Delegate GetGetMinUpdateIntervalHandler ()
		{
			if (cb_getMinUpdateInterval == null)
				cb_getMinUpdateInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMinUpdateInterval);
			return cb_getMinUpdateInterval;
		}

		/// <summary>
		/// Java entry for getMinUpdateInterval on a managed subclass.
		/// </summary>
		static IntPtr n_GetMinUpdateInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinUpdateInterval);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMinUpdateInterval callback.
		/// </summary>
		static Delegate cb_setMinUpdateInterval_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetMinUpdateInterval_Ljava_lang_Long_Handler ()
		{
			if (cb_setMinUpdateInterval_Ljava_lang_Long_ == null)
				cb_setMinUpdateInterval_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMinUpdateInterval_Ljava_lang_Long_);
			return cb_setMinUpdateInterval_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java entry for setMinUpdateInterval on a managed subclass. It wraps the boxed Long
		/// argument without taking ownership.
		/// </summary>
		static void n_SetMinUpdateInterval_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MinUpdateInterval = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable boxed Long, marshalled exactly like MaxUpdateInterval. Nothing in this wrapper
		/// checks that the minimum stays at or below the maximum.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long MinUpdateInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getMinUpdateInterval' and count(parameter)=0]"
			[Register ("getMinUpdateInterval", "()Ljava/lang/Long;", "GetGetMinUpdateIntervalHandler")]
			get {
				const string __id = "getMinUpdateInterval.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setMinUpdateInterval' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setMinUpdateInterval", "(Ljava/lang/Long;)V", "GetSetMinUpdateInterval_Ljava_lang_Long_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a Java null reference. Otherwise the wrapper's own handle is
					// passed and kept alive by the finally block.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setMinUpdateInterval.(Ljava/lang/Long;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getNativeSignalHeaderPrefix callback.
		/// </summary>
		static Delegate cb_getNativeSignalHeaderPrefix;
#pragma warning disable 0169
		static Delegate GetGetNativeSignalHeaderPrefixHandler ()
		{
			if (cb_getNativeSignalHeaderPrefix == null)
				cb_getNativeSignalHeaderPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeSignalHeaderPrefix);
			return cb_getNativeSignalHeaderPrefix;
		}

		/// <summary>
		/// Java entry for getNativeSignalHeaderPrefix on a managed subclass.
		/// </summary>
		static IntPtr n_GetNativeSignalHeaderPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NativeSignalHeaderPrefix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string, set only from the Java side.
		/// </summary>
		public virtual unsafe string NativeSignalHeaderPrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getNativeSignalHeaderPrefix' and count(parameter)=0]"
			[Register ("getNativeSignalHeaderPrefix", "()Ljava/lang/String;", "GetGetNativeSignalHeaderPrefixHandler")]
			get {
				const string __id = "getNativeSignalHeaderPrefix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTTL callback.
		/// </summary>
		static Delegate cb_getTTL;
#pragma warning disable 0169
		static Delegate GetGetTTLHandler ()
		{
			if (cb_getTTL == null)
				cb_getTTL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTTL);
			return cb_getTTL;
		}

		/// <summary>
		/// Java entry for getTTL on a managed subclass.
		/// </summary>
		static IntPtr n_GetTTL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TTL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTTL callback.
		/// </summary>
		static Delegate cb_setTTL_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetTTL_Ljava_lang_Long_Handler ()
		{
			if (cb_setTTL_Ljava_lang_Long_ == null)
				cb_setTTL_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTTL_Ljava_lang_Long_);
			return cb_setTTL_Ljava_lang_Long_;
		}

		/// <summary>
		/// Java entry for setTTL on a managed subclass. It assigns the wrapped Long argument to the
		/// managed TTL property.
		/// </summary>
		static void n_SetTTL_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TTL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable boxed Long with a getter and a setter. The unit of the number is not defined in
		/// this wrapper.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long TTL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getTTL' and count(parameter)=0]"
			[Register ("getTTL", "()Ljava/lang/Long;", "GetGetTTLHandler")]
			get {
				const string __id = "getTTL.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setTTL' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setTTL", "(Ljava/lang/Long;)V", "GetSetTTL_Ljava_lang_Long_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setTTL.(Ljava/lang/Long;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive across the Java call, as the other object setters do.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUpdateHeaderName callback.
		/// </summary>
		static Delegate cb_getUpdateHeaderName;
#pragma warning disable 0169
		static Delegate GetGetUpdateHeaderNameHandler ()
		{
			if (cb_getUpdateHeaderName == null)
				cb_getUpdateHeaderName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateHeaderName);
			return cb_getUpdateHeaderName;
		}

		/// <summary>
		/// Java entry for getUpdateHeaderName on a managed subclass.
		/// </summary>
		static IntPtr n_GetUpdateHeaderName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UpdateHeaderName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string property.
		/// </summary>
		public virtual unsafe string UpdateHeaderName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUpdateHeaderName' and count(parameter)=0]"
			[Register ("getUpdateHeaderName", "()Ljava/lang/String;", "GetGetUpdateHeaderNameHandler")]
			get {
				const string __id = "getUpdateHeaderName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUpdateTimeout callback.
		/// </summary>
		static Delegate cb_getUpdateTimeout;
#pragma warning disable 0169
		static Delegate GetGetUpdateTimeoutHandler ()
		{
			if (cb_getUpdateTimeout == null)
				cb_getUpdateTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateTimeout);
			return cb_getUpdateTimeout;
		}

		/// <summary>
		/// Java entry for getUpdateTimeout on a managed subclass.
		/// </summary>
		static IntPtr n_GetUpdateTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateTimeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only nullable boxed Long. Unlike TTL and the interval properties, it has no setter
		/// here.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long UpdateTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUpdateTimeout' and count(parameter)=0]"
			[Register ("getUpdateTimeout", "()Ljava/lang/Long;", "GetGetUpdateTimeoutHandler")]
			get {
				const string __id = "getUpdateTimeout.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUpdateURL callback.
		/// </summary>
		static Delegate cb_getUpdateURL;
#pragma warning disable 0169
		static Delegate GetGetUpdateURLHandler ()
		{
			if (cb_getUpdateURL == null)
				cb_getUpdateURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateURL);
			return cb_getUpdateURL;
		}

		/// <summary>
		/// Java entry for getUpdateURL on a managed subclass.
		/// </summary>
		static IntPtr n_GetUpdateURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UpdateURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only as a property. The value is changed through SetUpdateURL, which returns a bool
		/// because setUpdateURL in Java returns one.
		/// </summary>
		public virtual unsafe string UpdateURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUpdateURL' and count(parameter)=0]"
			[Register ("getUpdateURL", "()Ljava/lang/String;", "GetGetUpdateURLHandler")]
			get {
				const string __id = "getUpdateURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUpdateURLMap callback.
		/// </summary>
		static Delegate cb_getUpdateURLMap;
#pragma warning disable 0169
		static Delegate GetGetUpdateURLMapHandler ()
		{
			if (cb_getUpdateURLMap == null)
				cb_getUpdateURLMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateURLMap);
			return cb_getUpdateURLMap;
		}

		/// <summary>
		/// Java entry for getUpdateURLMap. It turns the managed dictionary into a java.util.Map
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetUpdateURLMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle accepts any IDictionary<string,string>, so an
			// override can return an ordinary C# dictionary.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.UpdateURLMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUpdateURLMap callback.
		/// </summary>
		static Delegate cb_setUpdateURLMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetUpdateURLMap_Ljava_util_Map_Handler ()
		{
			if (cb_setUpdateURLMap_Ljava_util_Map_ == null)
				cb_setUpdateURLMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdateURLMap_Ljava_util_Map_);
			return cb_setUpdateURLMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Java entry for setUpdateURLMap on a managed subclass. It wraps the incoming
		/// java.util.Map as an IDictionary without taking ownership, then assigns the managed
		/// property.
		/// </summary>
		static void n_SetUpdateURLMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateURLMap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-to-string map exposed as a C# IDictionary over a java.util.Map.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> UpdateURLMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUpdateURLMap' and count(parameter)=0]"
			[Register ("getUpdateURLMap", "()Ljava/util/Map;", "GetGetUpdateURLMapHandler")]
			get {
				const string __id = "getUpdateURLMap.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Map as a JavaDictionary and takes over its
				// local reference. A null Java map gives null.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setUpdateURLMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setUpdateURLMap", "(Ljava/util/Map;)V", "GetSetUpdateURLMap_Ljava_util_Map_Handler")]
			set {
				// Produces a java.util.Map local reference for the C# dictionary. The finally
				// block deletes it after the Java setter returns.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setUpdateURLMap.(Ljava/util/Map;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument reference is released first. KeepAlive then holds the managed
					// dictionary until this point, so its Java peer stays valid for the entire
					// call.
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUriFilter callback.
		/// </summary>
		static Delegate cb_getUriFilter;
#pragma warning disable 0169
		static Delegate GetGetUriFilterHandler ()
		{
			if (cb_getUriFilter == null)
				cb_getUriFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUriFilter);
			return cb_getUriFilter;
		}

		/// <summary>
		/// Java entry for getUriFilter on a managed subclass.
		/// </summary>
		static IntPtr n_GetUriFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UriFilter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Its type is Network.UriFilter, a different class from the
		/// Url_matcher.UriFilter used by BypassFilter2 and UriFilter2, so a value from one cannot
		/// be assigned to the other.
		/// </summary>
		public virtual unsafe global::Com.Solvonor3.Network.UriFilter UriFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUriFilter' and count(parameter)=0]"
			[Register ("getUriFilter", "()Lcom/solvonor3/network/UriFilter;", "GetGetUriFilterHandler")]
			get {
				const string __id = "getUriFilter.()Lcom/solvonor3/network/UriFilter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Network.UriFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUriFilter2 callback.
		/// </summary>
		static Delegate cb_getUriFilter2;
#pragma warning disable 0169
		static Delegate GetGetUriFilter2Handler ()
		{
			if (cb_getUriFilter2 == null)
				cb_getUriFilter2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUriFilter2);
			return cb_getUriFilter2;
		}

		/// <summary>
		/// Java entry for getUriFilter2 on a managed subclass.
		/// </summary>
		static IntPtr n_GetUriFilter2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UriFilter2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUriFilter2 callback.
		/// </summary>
		static Delegate cb_setUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_;
#pragma warning disable 0169
		static Delegate GetSetUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_Handler ()
		{
			if (cb_setUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_ == null)
				cb_setUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_);
			return cb_setUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_;
		}

		/// <summary>
		/// Java entry for setUriFilter2 on a managed subclass. It wraps the filter argument without
		/// taking ownership and assigns the managed property.
		/// </summary>
		static void n_SetUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvonor3.Url_matcher.UriFilter p0 = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.UriFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UriFilter2 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Url_matcher.UriFilter property with getter and setter. SetUriBypass2 takes the same type
		/// but calls a different Java method.
		/// </summary>
		public virtual unsafe global::Com.Solvonor3.Url_matcher.UriFilter UriFilter2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUriFilter2' and count(parameter)=0]"
			[Register ("getUriFilter2", "()Lcom/solvonor3/url_matcher/UriFilter;", "GetGetUriFilter2Handler")]
			get {
				const string __id = "getUriFilter2.()Lcom/solvonor3/url_matcher/UriFilter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.UriFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setUriFilter2' and count(parameter)=1 and parameter[1][@type='com.solvonor3.url_matcher.UriFilter']]"
			[Register ("setUriFilter2", "(Lcom/solvonor3/url_matcher/UriFilter;)V", "GetSetUriFilter2_Lcom_solvonor3_url_matcher_UriFilter_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null filter reaches Java as a null reference. Otherwise the wrapper's
					// handle is passed directly.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setUriFilter2.(Lcom/solvonor3/url_matcher/UriFilter;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUrlXsumMaxLength callback.
		/// </summary>
		static Delegate cb_getUrlXsumMaxLength;
#pragma warning disable 0169
		static Delegate GetGetUrlXsumMaxLengthHandler ()
		{
			if (cb_getUrlXsumMaxLength == null)
				cb_getUrlXsumMaxLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUrlXsumMaxLength);
			return cb_getUrlXsumMaxLength;
		}

		/// <summary>
		/// Java entry for getUrlXsumMaxLength on a managed subclass. It returns the int directly.
		/// </summary>
		static int n_GetUrlXsumMaxLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UrlXsumMaxLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int, read separately from BodyXsumMaxLength even though both use the same
		/// getter pattern.
		/// </summary>
		public virtual unsafe int UrlXsumMaxLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getUrlXsumMaxLength' and count(parameter)=0]"
			[Register ("getUrlXsumMaxLength", "()I", "GetGetUrlXsumMaxLengthHandler")]
			get {
				const string __id = "getUrlXsumMaxLength.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getVersionString callback.
		/// </summary>
		static Delegate cb_getVersionString;
#pragma warning disable 0169
		static Delegate GetGetVersionStringHandler ()
		{
			if (cb_getVersionString == null)
				cb_getVersionString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersionString);
			return cb_getVersionString;
		}

		/// <summary>
		/// Java entry for getVersionString on a managed subclass.
		/// </summary>
		static IntPtr n_GetVersionString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VersionString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setVersionString callback.
		/// </summary>
		static Delegate cb_setVersionString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVersionString_Ljava_lang_String_Handler ()
		{
			if (cb_setVersionString_Ljava_lang_String_ == null)
				cb_setVersionString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVersionString_Ljava_lang_String_);
			return cb_setVersionString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setVersionString on a managed subclass. It copies the argument's text
		/// without taking ownership.
		/// </summary>
		static void n_SetVersionString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VersionString = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance string property with getter and setter. It is separate from the
		/// SupportedVersion constant; this wrapper never compares the two.
		/// </summary>
		public virtual unsafe string VersionString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='getVersionString' and count(parameter)=0]"
			[Register ("getVersionString", "()Ljava/lang/String;", "GetGetVersionStringHandler")]
			get {
				const string __id = "getVersionString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setVersionString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVersionString", "(Ljava/lang/String;)V", "GetSetVersionString_Ljava_lang_String_Handler")]
			set {
				// Local reference for the new value, released in finally after the Java call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setVersionString.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='b044C044Cьььь' and count(parameter)=0]"
		[Register ("b044C044Cьььь", "()I", "")]
		public static unsafe int InternalCode1 ()
		{
			// Static Java method with the key shown here. Its empty connector means Java code
			// cannot route the call to managed code, and the int returns as a primitive.
			const string __id = "b044C044Cьььь.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='b044Cььььь' and count(parameter)=0]"
		[Register ("b044Cььььь", "()I", "")]
		public static unsafe int InternalCode2 ()
		{
			// Another static int-returning Java method, looked up under its own exact key. The
			// four InternalCode methods differ only in the Java method each one calls.
			const string __id = "b044Cььььь.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='bь044Cьььь' and count(parameter)=0]"
		[Register ("bь044Cьььь", "()I", "")]
		public static unsafe int InternalCode3 ()
		{
			// Static int call under its own key, like the two above.
			const string __id = "bь044Cьььь.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='bьь044Cььь' and count(parameter)=0]"
		[Register ("bьь044Cььь", "()I", "")]
		public static unsafe int InternalCode4 ()
		{
			// Last of the four static int calls. Each one resolves its method ID through _members
			// on first use.
			const string __id = "bьь044Cььь.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='parseConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solvonor3.domain.Config']]"
		[Register ("parseConfig", "(Ljava/lang/String;Lcom/solvonor3/domain/Config;)Lcom/solvonor3/domain/Config;", "")]
		public static unsafe global::Com.Solvonor3.Domain.Config ParseConfig (string p0, global::Com.Solvonor3.Domain.Config p1)
		{
			// Converts p0 to a Java string local reference, released in finally. A null p0 reaches
			// Java as a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two JNI arguments in Java parameter order: the string, then the existing Config.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 may be null, in which case Java receives a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Static call, so it is independent of any instance. The key string is written
				// inline here and not held in a local constant, but it must still match the Java
				// signature exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseConfig.(Ljava/lang/String;Lcom/solvonor3/domain/Config;)Lcom/solvonor3/domain/Config;", __args);
				// The returned Config may be a new Java object or the one passed in as p1.
				// GetObject reuses p1's wrapper when the handles refer to the same object.
				return global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string argument. KeepAlive then holds p1 until its handle is no longer
				// needed.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setUpdateURL callback. Its marshal type returns a bool, unlike
		/// the void setter callbacks.
		/// </summary>
		static Delegate cb_setUpdateURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUpdateURL_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateURL_Ljava_lang_String_ == null)
				cb_setUpdateURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetUpdateURL_Ljava_lang_String_);
			return cb_setUpdateURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setUpdateURL on a managed subclass. It passes the string to the managed
		/// SetUpdateURL and returns that method's bool to Java.
		/// </summary>
		static bool n_SetUpdateURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetUpdateURL (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setUpdateURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUpdateURL", "(Ljava/lang/String;)Z", "GetSetUpdateURL_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetUpdateURL (string p0)
		{
			// Java string local reference for p0, deleted in finally whether the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setUpdateURL.(Ljava/lang/String;)Z";
				// Virtual boolean call carrying one argument. The result goes back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setUriBypass2 callback.
		/// </summary>
		static Delegate cb_setUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_;
#pragma warning disable 0169
		static Delegate GetSetUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_Handler ()
		{
			if (cb_setUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_ == null)
				cb_setUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_);
			return cb_setUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_;
		}

		/// <summary>
		/// Java entry for setUriBypass2 on a managed subclass. It wraps the filter argument without
		/// taking ownership and calls the managed method.
		/// </summary>
		static void n_SetUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Domain.Config __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Domain.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solvonor3.Url_matcher.UriFilter p0 = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Url_matcher.UriFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUriBypass2 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.domain']/class[@name='Config']/method[@name='setUriBypass2' and count(parameter)=1 and parameter[1][@type='com.solvonor3.url_matcher.UriFilter']]"
		[Register ("setUriBypass2", "(Lcom/solvonor3/url_matcher/UriFilter;)V", "GetSetUriBypass2_Lcom_solvonor3_url_matcher_UriFilter_Handler")]
		public virtual unsafe void SetUriBypass2 (global::Com.Solvonor3.Url_matcher.UriFilter p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter reaches Java as a null reference. KeepAlive in finally holds a
				// non-null wrapper through the call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setUriBypass2.(Lcom/solvonor3/url_matcher/UriFilter;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The one member table shared by every Config instance and by the static methods. It binds
		/// the Java class name to this C# type and resolves each method ID by its name.signature
		/// key. It must stay consistent with the Register attributes above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvonor3/domain/Config", typeof (Config));
	}
}
