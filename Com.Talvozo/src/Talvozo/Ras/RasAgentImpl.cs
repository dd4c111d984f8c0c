/*
 * Exposes a Java class to managed code through JNI, so each managed member forwards to a Java
 * field or method of the same name. Every member looks up its Java target in the shared static
 * _members cache using a "name.signature" key. Arguments are turned into JNI handles, the call is
 * made, and any returned local reference is wrapped in a managed object that takes ownership of
 * it. For calls in the other direction, each virtual member's Register attribute names a handler
 * getter. That getter lazily builds a cached delegate over a static n_ method, which finds the
 * managed peer for the Java receiver and calls the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Ras
{
	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class, because
	/// com/talvozo/ras/RasAgentImpl already exists in the bound library. Emitting one would clash
	/// with it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/ras/RasAgentImpl", DoNotGenerateAcw=true)]
	public class RasAgentImpl : global::Java.Lang.Object, IRasAgent {

		/// <summary>
		/// Single static lookup table for the Java class and its fields and methods. Every member
		/// goes through it, so the class reference and member IDs are resolved once and reused
		/// rather than searched for on each call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1810:InitializeReferenceTypeStaticFieldsInline",
		    Justification = "Deferred static initializer avoids problems with some Android runtime initialization ordering.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/ras/RasAgentImpl", typeof (RasAgentImpl));

		/// <summary>
		/// Raw JNI class handle of the bound Java type, read from the shared table and not cached
		/// separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reads and writes the Java instance field "a" directly, without going through any Java
		/// accessor method.
		/// </summary>
		[global::Android.Runtime.Register ("a")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of public API shipped in earlier releases of this library.")]
		public global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData A {
			get {
				// The key is the field name, a dot, and its JNI type descriptor; a wrong
				// descriptor would make the field lookup fail at run time.
				const string __id = "a.Lcom/talvozo/commonssdk/models/SprintUserCallBackData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// a read does not leave local references behind. A null field gives a zero handle
				// and so a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "a.Lcom/talvozo/commonssdk/models/SprintUserCallBackData;";
				// Makes a temporary local reference to the value's Java object; a null value gives
				// a zero handle, which stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field holds its own reference once set, so the temporary local
					// reference is released here even if SetValue throws. Left in place, such
					// references fill the thread's limited local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static counterpart of A for the Java static field "c", which holds an instance of this
		/// same class; no receiver object is involved.
		/// </summary>
		[global::Android.Runtime.Register ("c")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of public API shipped in earlier releases of this library.")]
		public static global::Com.Talvozo.Ras.RasAgentImpl C {
			get {
				const string __id = "c.Lcom/talvozo/ras/RasAgentImpl;";
				// Static field reads pass only the key. The returned local reference is handed to
				// the wrapper in the same way as for A.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "c.Lcom/talvozo/ras/RasAgentImpl;";
				// Same temporary-reference pattern as the A setter: create, store in the Java
				// field, then release in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the shared lookup table, so base-class code resolves members against this Java
		/// type and not the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle the runtime compares against when it chooses how to dispatch a call.
		/// When the instance is a managed subclass, the InvokeVirtual calls below reach the Java
		/// implementation without virtual dispatch. A managed override that calls base therefore
		/// does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. An instance whose runtime type differs from
		/// this one is treated as a managed subclass when the dispatch choice is made.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. The transfer value says whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected RasAgentImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RasAgentImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";

			// A handle is already present when the Java object was created first and this managed
			// peer is being attached to it. Creating a second Java object then would orphan one of
			// them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed so that a managed subclass gets its own Java class
				// instantiated instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is set before the Java constructor body runs. Any callback the Java
				// constructor makes into managed code can then already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance; the
				// two calls must stay in this order around SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java static getInstance on every read; nothing is cached on the managed side.
		/// Repeated reads may still return the same managed peer if the runtime already tracks that
		/// Java object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of public API shipped in earlier releases of this library.")]
		public static unsafe global::Com.Talvozo.Ras.RasAgentImpl Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/talvozo/ras/RasAgentImpl;", "")]
			get {
				const string __id = "getInstance.()Lcom/talvozo/ras/RasAgentImpl;";
				try {
					// A null argument pointer is passed because the Java method takes no
					// arguments.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// A zero handle from Java becomes null here.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_getSprintUserCallBackData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the SprintUserCallBackData getter and called by the
		/// runtime when it registers native methods for a managed subclass.
		/// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is passed
		/// on to Java rather than crossing native frames.
		/// </summary>
		static Delegate GetGetSprintUserCallBackDataHandler ()
		{
			if (cb_getSprintUserCallBackData == null)
				cb_getSprintUserCallBackData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSprintUserCallBackData);
			return cb_getSprintUserCallBackData;
		}

		/// <summary>
		/// Entry point when Java calls getSprintUserCallBackData on an object with a managed peer.
		/// The call goes to the virtual property, so a managed override is what answers.
		/// </summary>
		static IntPtr n_GetSprintUserCallBackData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI call frame;
			// the callback must not release it.
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, which Java takes as the method result. A null result
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.SprintUserCallBackData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setter callback, filled lazily by the handler
		/// getter below.
		/// </summary>
		static Delegate cb_setSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_;
#pragma warning disable 0169
		static Delegate GetSetSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_Handler ()
		{
			if (cb_setSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_ == null)
				cb_setSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_);
			return cb_setSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_;
		}

		/// <summary>
		/// Java-to-managed path for setSprintUserCallBackData. It converts the receiver and the
		/// argument into managed peers and then assigns the virtual property.
		/// </summary>
		static void n_SetSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed from the JNI frame as well, so it is wrapped without taking
			// ownership.
			global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SprintUserCallBackData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reaches the Java getter and setter methods, unlike A, which touches the raw field.
		/// Overriding this property in a managed subclass changes what Java callers get through the
		/// n_ callbacks above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Part of public API shipped in earlier releases of this library.")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData SprintUserCallBackData {
			[global::Android.Runtime.Register ("getSprintUserCallBackData", "()Lcom/talvozo/commonssdk/models/SprintUserCallBackData;", "GetGetSprintUserCallBackDataHandler")]
			get {
				const string __id = "getSprintUserCallBackData.()Lcom/talvozo/commonssdk/models/SprintUserCallBackData;";
				try {
					// Virtual invocation, subject to the ThresholdType check above.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.SprintUserCallBackData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSprintUserCallBackData", "(Lcom/talvozo/commonssdk/models/SprintUserCallBackData;)V", "GetSetSprintUserCallBackData_Lcom_talvozo_commonssdk_models_SprintUserCallBackData_Handler")]
			set {
				const string __id = "setSprintUserCallBackData.(Lcom/talvozo/commonssdk/models/SprintUserCallBackData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until the Java call returns. Without this,
					// the wrapper could be collected and its handle released while Java is still
					// using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of cancelPendingAccessAuthCall.
		/// </summary>
		static Delegate cb_cancelPendingAccessAuthCall;
#pragma warning disable 0169
		static Delegate GetCancelPendingAccessAuthCallHandler ()
		{
			if (cb_cancelPendingAccessAuthCall == null)
				cb_cancelPendingAccessAuthCall = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelPendingAccessAuthCall);
			return cb_cancelPendingAccessAuthCall;
		}

		/// <summary>
		/// Called from Java; it only finds the managed peer and calls the virtual method, since
		/// there are no arguments or result to convert.
		/// </summary>
		static void n_CancelPendingAccessAuthCall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelPendingAccessAuthCall ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument, void Java call. It is marked unsafe like the other members, though it
		/// allocates no argument buffer.
		/// </summary>
		[global::Android.Runtime.Register ("cancelPendingAccessAuthCall", "()V", "GetCancelPendingAccessAuthCallHandler")]
		public virtual unsafe void CancelPendingAccessAuthCall ()
		{
			const string __id = "cancelPendingAccessAuthCall.()V";
			try {
				// A null argument pointer is passed because the Java method takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getAccessToken overload. The five-argument overload
		/// has its own, because the two Java methods differ by signature.
		/// </summary>
		static Delegate cb_getAccessToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetAccessToken_Landroid_content_Context_Handler ()
		{
			if (cb_getAccessToken_Landroid_content_Context_ == null)
				cb_getAccessToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAccessToken_Landroid_content_Context_);
			return cb_getAccessToken_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context argument and calls the one-argument managed GetAccessToken
		/// overload. C# overload resolution picks it by argument count.
		/// </summary>
		static IntPtr n_GetAccessToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Commonssdk.Models.AccessToken __ret = __this.GetAccessToken (p0);
			// The managed result is turned into a fresh local reference for Java to take as the
			// method return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument overload. The signature inside __id is what picks the matching Java
		/// overload, because both Java methods are named getAccessToken.
		/// </summary>
		[global::Android.Runtime.Register ("getAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetAccessToken_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken GetAccessToken (global::Android.Content.Context p0)
		{
			const string __id = "getAccessToken.(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context is already a Java object, so its existing handle is passed directly
				// and no temporary reference is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the returned reference moves to the wrapper; a null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper alive until the call has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the five-argument getAccessToken callback, which takes a Context, a
		/// map, and three strings and returns an Observable.
		/// </summary>
		static Delegate cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_GetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the five-argument getAccessToken. All five arguments are
		/// borrowed from the JNI frame and converted before the virtual method is called.
		/// </summary>
		static IntPtr n_GetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map is exposed as a string-to-string dictionary over the borrowed handle; a
			// zero handle gives null.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each string is read into a managed string without releasing the Java reference,
			// since the frame owns it. A zero handle gives null.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed subclass override supplies the Observable
			// that Java receives.
			global::ReactiveX.Observable __ret = __this.GetAccessToken (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Five-argument overload returning an Observable from the bound reactive library. The map
		/// and the strings need new Java objects for the call, while the Context reuses its
		/// existing handle.
		/// </summary>
		[global::Android.Runtime.Register ("getAccessToken", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetAccessToken_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::ReactiveX.Observable GetAccessToken (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2, string? p3, string? p4)
		{
			const string __id = "getAccessToken.(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;";
			// Creates a temporary Java map from the dictionary, or a zero handle for null, which
			// Java sees as null.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			// Each string is copied into a new Java string held by a local reference. A null
			// string gives a zero handle. Because these are copies, no KeepAlive is needed for the
			// managed strings later.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// One argument slot per Java parameter, in the order of the signature inside __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Observable reference is handed to the wrapper. A null from Java
				// gives null.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The four temporary references are released whether or not the call throws. The
				// Java side holds its own references to anything it keeps.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				// Only the two arguments passed as wrappers need to stay alive through the call.
				// The strings were copied into the new Java strings above.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getAuthCode callback, which has the same five-parameter shape as
		/// the five-argument getAccessToken.
		/// </summary>
		static Delegate cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_GetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the five-argument getAccessToken callback, but it calls the virtual
		/// GetAuthCode.
		/// </summary>
		static IntPtr n_GetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::ReactiveX.Observable __ret = __this.GetAuthCode (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the five-argument GetAccessToken step for step and differs only in the Java
		/// method it calls. A change to how arguments are marshalled there should be made here as
		/// well.
		/// </summary>
		[global::Android.Runtime.Register ("getAuthCode", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "GetGetAuthCode_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::ReactiveX.Observable GetAuthCode (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2, string? p3, string? p4)
		{
			const string __id = "getAuthCode.(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;";
			// Temporary Java copies of the map and strings, created before try and released in its
			// finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentAccessToken callback.
		/// </summary>
		static Delegate cb_getCurrentAccessToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentAccessToken_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentAccessToken_Landroid_content_Context_ == null)
				cb_getCurrentAccessToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentAccessToken_Landroid_content_Context_);
			return cb_getCurrentAccessToken_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed path: it converts the borrowed Context and returns a new local reference
		/// to the managed result.
		/// </summary>
		static IntPtr n_GetCurrentAccessToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Commonssdk.Models.AccessToken __ret = __this.GetCurrentAccessToken (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes only a Context and returns an AccessToken object directly rather than an
		/// Observable. It follows the same pattern as the one-argument GetAccessToken.
		/// </summary>
		[global::Android.Runtime.Register ("getCurrentAccessToken", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;", "GetGetCurrentAccessToken_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AccessToken GetCurrentAccessToken (global::Android.Content.Context p0)
		{
			const string __id = "getCurrentAccessToken.(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AccessToken;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AccessToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentAuthCode callback.
		/// </summary>
		static Delegate cb_getCurrentAuthCode_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentAuthCode_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentAuthCode_Landroid_content_Context_ == null)
				cb_getCurrentAuthCode_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentAuthCode_Landroid_content_Context_);
			return cb_getCurrentAuthCode_Landroid_content_Context_;
		}

		static IntPtr n_GetCurrentAuthCode_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result type is AuthCode, so the callback's delegate shape is the same as for the
			// token getters even though the wrapped type differs.
			global::Com.Talvozo.Commonssdk.Models.AuthCode __ret = __this.GetCurrentAuthCode (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same one-Context pattern as GetCurrentAccessToken, but the result is wrapped as
		/// AuthCode.
		/// </summary>
		[global::Android.Runtime.Register ("getCurrentAuthCode", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AuthCode;", "GetGetCurrentAuthCode_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Talvozo.Commonssdk.Models.AuthCode GetCurrentAuthCode (global::Android.Content.Context p0)
		{
			const string __id = "getCurrentAuthCode.(Landroid/content/Context;)Lcom/talvozo/commonssdk/models/AuthCode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Models.AuthCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentSessionId callback.
		/// </summary>
		static Delegate cb_getCurrentSessionId_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentSessionId_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentSessionId_Landroid_content_Context_ == null)
				cb_getCurrentSessionId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentSessionId_Landroid_content_Context_);
			return cb_getCurrentSessionId_Landroid_content_Context_;
		}

		static IntPtr n_GetCurrentSessionId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetCurrentSessionId (p0);
			// String results are returned to Java as a new Java string. A null managed string
			// gives a zero handle, which Java sees as null.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java String results are returned as managed strings rather than wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("getCurrentSessionId", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCurrentSessionId_Landroid_content_Context_Handler")]
		public virtual unsafe string GetCurrentSessionId (global::Android.Content.Context p0)
		{
			const string __id = "getCurrentSessionId.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a managed string. TransferLocalRef then
				// releases the returned local reference, and a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getCurrentUUID callback, shaped exactly like the session-id one.
		/// </summary>
		static Delegate cb_getCurrentUUID_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetCurrentUUID_Landroid_content_Context_Handler ()
		{
			if (cb_getCurrentUUID_Landroid_content_Context_ == null)
				cb_getCurrentUUID_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentUUID_Landroid_content_Context_);
			return cb_getCurrentUUID_Landroid_content_Context_;
		}

		static IntPtr n_GetCurrentUUID_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetCurrentUUID (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string-returning pattern as GetCurrentSessionId, but it calls getCurrentUUID.
		/// </summary>
		[global::Android.Runtime.Register ("getCurrentUUID", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetCurrentUUID_Landroid_content_Context_Handler")]
		public virtual unsafe string GetCurrentUUID (global::Android.Content.Context p0)
		{
			const string __id = "getCurrentUUID.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument logout callback.
		/// </summary>
		static Delegate cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_);
			return cb_logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
		}

		static IntPtr n_Logout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Talvozo.Ras.RasAgentImpl __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.RasAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Map and string arguments are borrowed from the JNI frame and converted as in the
			// five-argument callbacks.
			global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::ReactiveX.Observable __ret = __this.Logout (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-argument variant of the map-and-strings pattern. It makes one temporary map and
		/// one temporary string, and returns an Observable.
		/// </summary>
		[global::Android.Runtime.Register ("logout", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;", "GetLogout_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::ReactiveX.Observable Logout (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string>? p1, string? p2)
		{
			const string __id = "logout.(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)Lio/reactivex/Observable;";
			// Temporary Java map and string, created before try so that the finally block can
			// release both.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots match the Context, map and String parameters in the signature inside
				// __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both temporaries even on failure. The Context and the dictionary
				// wrappers are then kept alive until after the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
