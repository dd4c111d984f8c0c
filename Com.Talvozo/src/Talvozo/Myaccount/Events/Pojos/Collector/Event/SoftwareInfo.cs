/*
 * Exposes an existing Java class, SoftwareInfo, to managed code. It has seven string properties
 * (AnalyticsSdkId, AnalyticsSdkVersion, ClientName, ClientVersion, ComponentId, ComponentVersion,
 * ControllerId) and seven matching With methods that return a SoftwareInfo. A managed call turns
 * its string argument into a JNI local reference, calls the Java method through the shared
 * _members cache by its name and JNI signature, wraps the result and then deletes the local
 * reference. Calls can also go the other way: each Register attribute names a handler that builds
 * a cached delegate to a static n_ method once and returns it. Java calls that method when a
 * managed subclass overrides a member, and it finds the managed peer and invokes the virtual
 * member so the override runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event {
	/// <summary>
	/// Binds this type to the Java class with the given JNI name. DoNotGenerateAcw=true means no
	/// Java wrapper class is produced for SoftwareInfo itself, because the Java class already
	/// exists and is used directly.
	/// </summary>
	[Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo", DoNotGenerateAcw=true)]
	public class SoftwareInfo : global::Java.Lang.Object {
		/// <summary>
		/// A single cache for the whole class, keyed by the JNI class name, that every instance
		/// shares. Each call below passes it a "name.signature" key such as
		/// "getClientName.()Ljava/lang/String;". The key must match the Java declaration exactly,
		/// or the method lookup fails at run time and no call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo", typeof (SoftwareInfo));

		/// <summary>
		/// Gives the raw JNI handle of the Java class object, taken from the same _members cache,
		/// for internal code that needs a jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because it is runtime plumbing, not part
		/// of the class's data.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// from a With method. transfer states whether this peer takes ownership of javaReference
		/// or only borrows it.
		/// </summary>
		protected SoftwareInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter path. It stays null until
		/// GetGetAnalyticsSdkIdHandler first runs, and then holds the same delegate from then on.
		/// </summary>
		static Delegate? cb_getAnalyticsSdkId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when it registers native methods for a managed subclass, so that Java's
		/// getAnalyticsSdkId is routed to n_GetAnalyticsSdkId.
		/// </summary>
		static Delegate GetGetAnalyticsSdkIdHandler ()
		{
			// The delegate is created on the first request only. JNINativeWrapper.CreateDelegate
			// wraps n_GetAnalyticsSdkId so that a managed exception thrown inside it is passed on
			// to the Java side.
			if (cb_getAnalyticsSdkId == null)
				cb_getAnalyticsSdkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsSdkId);
			return cb_getAnalyticsSdkId;
		}

		/// <summary>
		/// Entry point when Java calls getAnalyticsSdkId on an object backed by a managed peer.
		/// native__this is borrowed from the Java caller, so DoNotTransfer leaves its ownership
		/// there. Reading the virtual property runs any managed override, and NewString returns a
		/// new local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetAnalyticsSdkId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsSdkId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter path from Java, created lazily the same way as
		/// cb_getAnalyticsSdkId.
		/// </summary>
		static Delegate? cb_setAnalyticsSdkId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the setter's Register attribute. It builds
		/// the delegate for n_SetAnalyticsSdkId_Ljava_lang_String_ once and returns that same
		/// instance on later calls.
		/// </summary>
		static Delegate GetSetAnalyticsSdkId_Ljava_lang_String_Handler ()
		{
			if (cb_setAnalyticsSdkId_Ljava_lang_String_ == null)
				cb_setAnalyticsSdkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsSdkId_Ljava_lang_String_);
			return cb_setAnalyticsSdkId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setAnalyticsSdkId(String). The name ends in the parameter's
		/// JNI type so each overload has its own callback.
		/// </summary>
		static void n_SetAnalyticsSdkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the borrowed Java reference; ownership of native__this
			// stays with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's characters into a managed string. DoNotTransfer leaves the
			// argument reference to the caller, since JNI frees it when this native call returns.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property, not a field, means a subclass override of
			// the setter runs for calls that start in Java.
			__this.AnalyticsSdkId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property holds no managed storage: every get and set goes to the Java object, so the
		/// value seen is always the one held on the Java side.
		/// </summary>
		public virtual unsafe string? AnalyticsSdkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getAnalyticsSdkId' and count(parameter)=0]"
			[Register ("getAnalyticsSdkId", "()Ljava/lang/String;", "GetGetAnalyticsSdkIdHandler")]
			get {
				// Calls the Java getter with no arguments (null argument pointer).
				// TransferLocalRef lets GetString take the returned local reference and release it
				// after copying the characters, so repeated reads leave no references behind.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsSdkId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setAnalyticsSdkId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAnalyticsSdkId", "(Ljava/lang/String;)V", "GetSetAnalyticsSdkId_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string as a local reference that this method owns and must
				// delete.
				var native_value = JNIEnv.NewString (value);
				try {
					// One JniArgumentValue on the stack holds the single argument without a heap
					// allocation. The pointer is valid only inside this frame, which is why the
					// property is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes the Java setter, void return, through the cached method ID for the
					// key "setAnalyticsSdkId.(Ljava/lang/String;)V".
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAnalyticsSdkId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when the Java call throws. Without it, each assignment would keep
					// a local reference alive until the enclosing native frame returns, and JNI's
					// local reference table is limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAnalyticsSdkVersion, null until first requested.
		/// </summary>
		static Delegate? cb_getAnalyticsSdkVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named by the AnalyticsSdkVersion getter's Register attribute. It creates the wrapped
		/// delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetGetAnalyticsSdkVersionHandler ()
		{
			if (cb_getAnalyticsSdkVersion == null)
				cb_getAnalyticsSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsSdkVersion);
			return cb_getAnalyticsSdkVersion;
		}

		/// <summary>
		/// Java-to-managed getter: finds the managed peer and reads AnalyticsSdkVersion through the
		/// virtual property, so overrides apply. The string goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetAnalyticsSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsSdkVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setAnalyticsSdkVersion(String).
		/// </summary>
		static Delegate? cb_setAnalyticsSdkVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: the first call builds the delegate and later
		/// calls reuse it.
		/// </summary>
		static Delegate GetSetAnalyticsSdkVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setAnalyticsSdkVersion_Ljava_lang_String_ == null)
				cb_setAnalyticsSdkVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsSdkVersion_Ljava_lang_String_);
			return cb_setAnalyticsSdkVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java arguments to the peer and a managed string, then assigns
		/// through the virtual property.
		/// </summary>
		static void n_SetAnalyticsSdkVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AnalyticsSdkVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes straight through to the Java getAnalyticsSdkVersion and setAnalyticsSdkVersion,
		/// with no managed copy of the value.
		/// </summary>
		public virtual unsafe string? AnalyticsSdkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getAnalyticsSdkVersion' and count(parameter)=0]"
			[Register ("getAnalyticsSdkVersion", "()Ljava/lang/String;", "GetGetAnalyticsSdkVersionHandler")]
			get {
				// The returned local reference is owned by GetString, which frees it after
				// building the managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsSdkVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setAnalyticsSdkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAnalyticsSdkVersion", "(Ljava/lang/String;)V", "GetSetAnalyticsSdkVersion_Ljava_lang_String_Handler")]
			set {
				// The local reference made here must outlive the Java call, so the try/finally
				// below deletes it only after the invocation.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Uses the exact key "setAnalyticsSdkVersion.(Ljava/lang/String;)V"; changing
					// the Java parameter type would need this key and the Register signature
					// changed together.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAnalyticsSdkVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the argument's local reference whether or not the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ClientName getter callback, filled on first request.
		/// </summary>
		static Delegate? cb_getClientName;
#pragma warning disable 0169
		/// <summary>
		/// The ClientName getter's Register attribute points here, and the runtime uses the
		/// returned delegate as the native method behind Java's getClientName.
		/// </summary>
		static Delegate GetGetClientNameHandler ()
		{
			if (cb_getClientName == null)
				cb_getClientName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientName);
			return cb_getClientName;
		}

		/// <summary>
		/// Reads ClientName from the managed peer of the borrowed Java object and hands Java a new
		/// local string reference.
		/// </summary>
		static IntPtr n_GetClientName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClientName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ClientName setter callback.
		/// </summary>
		static Delegate? cb_setClientName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_SetClientName_Ljava_lang_String_ delegate on the first call only.
		/// </summary>
		static Delegate GetSetClientName_Ljava_lang_String_Handler ()
		{
			if (cb_setClientName_Ljava_lang_String_ == null)
				cb_setClientName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientName_Ljava_lang_String_);
			return cb_setClientName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for ClientName: borrowed references in, assignment through the
		/// virtual property.
		/// </summary>
		static void n_SetClientName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Routing through the property lets a managed override of ClientName's setter see
			// values set from Java.
			__this.ClientName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ClientName's getter and setter call the Java getClientName and setClientName directly on
		/// each access.
		/// </summary>
		public virtual unsafe string? ClientName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getClientName' and count(parameter)=0]"
			[Register ("getClientName", "()Ljava/lang/String;", "GetGetClientNameHandler")]
			get {
				// Calls getClientName with a null argument pointer because it takes no parameters;
				// the result reference passes to GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClientName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setClientName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientName", "(Ljava/lang/String;)V", "GetSetClientName_Ljava_lang_String_Handler")]
			set {
				// Makes a Java string from value, as a local reference owned by this setter until
				// the finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java setter virtually through the cached ID for
					// "setClientName.(Ljava/lang/String;)V".
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClientName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the argument reference on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ClientVersion getter callback.
		/// </summary>
		static Delegate? cb_getClientVersion;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for getClientVersion; it returns one delegate instance after the
		/// first call.
		/// </summary>
		static Delegate GetGetClientVersionHandler ()
		{
			if (cb_getClientVersion == null)
				cb_getClientVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientVersion);
			return cb_getClientVersion;
		}

		/// <summary>
		/// Finds the managed peer, reads ClientVersion through the virtual property and returns it
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetClientVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClientVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ClientVersion setter callback.
		/// </summary>
		static Delegate? cb_setClientVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate to n_SetClientVersion_Ljava_lang_String_ lazily and caches it in
		/// the field above.
		/// </summary>
		static Delegate GetSetClientVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setClientVersion_Ljava_lang_String_ == null)
				cb_setClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientVersion_Ljava_lang_String_);
			return cb_setClientVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setClientVersion(String) by converting both borrowed references and
		/// assigning the managed property.
		/// </summary>
		static void n_SetClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ClientVersion follows the same pass-through pattern: the Java object holds the value and
		/// this property only marshals it.
		/// </summary>
		public virtual unsafe string? ClientVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getClientVersion' and count(parameter)=0]"
			[Register ("getClientVersion", "()Ljava/lang/String;", "GetGetClientVersionHandler")]
			get {
				// TransferLocalRef gives GetString the returned reference, so nothing is left to
				// free here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClientVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setClientVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientVersion", "(Ljava/lang/String;)V", "GetSetClientVersion_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument for setClientVersion as an owned local
				// reference.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The void invoke uses the key "setClientVersion.(Ljava/lang/String;)V" to
					// find its cached method ID.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClientVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the argument reference after the call, even if it throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ComponentId getter callback.
		/// </summary>
		static Delegate? cb_getComponentId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ComponentId's getter Register attribute; it builds the wrapped delegate
		/// on first use.
		/// </summary>
		static Delegate GetGetComponentIdHandler ()
		{
			if (cb_getComponentId == null)
				cb_getComponentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComponentId);
			return cb_getComponentId;
		}

		/// <summary>
		/// Returns the managed peer's ComponentId to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetComponentId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ComponentId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ComponentId setter callback.
		/// </summary>
		static Delegate? cb_setComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate for n_SetComponentId_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_setComponentId_Ljava_lang_String_ == null)
				cb_setComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComponentId_Ljava_lang_String_);
			return cb_setComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: it borrows native__this and native_p0 without taking ownership,
		/// then assigns ComponentId.
		/// </summary>
		static void n_SetComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ComponentId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ComponentId reads and writes the Java object's value on each access, with no managed
		/// caching.
		/// </summary>
		public virtual unsafe string? ComponentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getComponentId' and count(parameter)=0]"
			[Register ("getComponentId", "()Ljava/lang/String;", "GetGetComponentIdHandler")]
			get {
				// Calls getComponentId and converts the owned result reference into a managed
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getComponentId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setComponentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setComponentId", "(Ljava/lang/String;)V", "GetSetComponentId_Ljava_lang_String_Handler")]
			set {
				// The local reference for value is created before the try so that the finally
				// block always has it to delete.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setComponentId through the cached method ID.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setComponentId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the argument's local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ComponentVersion getter callback.
		/// </summary>
		static Delegate? cb_getComponentVersion;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler for getComponentVersion, returning the cached delegate after the
		/// first call.
		/// </summary>
		static Delegate GetGetComponentVersionHandler ()
		{
			if (cb_getComponentVersion == null)
				cb_getComponentVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComponentVersion);
			return cb_getComponentVersion;
		}

		/// <summary>
		/// Reads ComponentVersion from the managed peer for a call from Java and returns a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetComponentVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ComponentVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ComponentVersion setter callback.
		/// </summary>
		static Delegate? cb_setComponentVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_SetComponentVersion_Ljava_lang_String_ only while the field is
		/// null.
		/// </summary>
		static Delegate GetSetComponentVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setComponentVersion_Ljava_lang_String_ == null)
				cb_setComponentVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComponentVersion_Ljava_lang_String_);
			return cb_setComponentVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's borrowed object and string arguments and assigns ComponentVersion
		/// through the virtual property.
		/// </summary>
		static void n_SetComponentVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ComponentVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ComponentVersion marshals each get and set to the Java getComponentVersion and
		/// setComponentVersion.
		/// </summary>
		public virtual unsafe string? ComponentVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getComponentVersion' and count(parameter)=0]"
			[Register ("getComponentVersion", "()Ljava/lang/String;", "GetGetComponentVersionHandler")]
			get {
				// The getter passes ownership of the returned reference to GetString, which
				// deletes it after copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getComponentVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setComponentVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setComponentVersion", "(Ljava/lang/String;)V", "GetSetComponentVersion_Ljava_lang_String_Handler")]
			set {
				// Creates the owned Java string for the setter's single argument.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java setter with the one-element argument array from the stack.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setComponentVersion.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ControllerId getter callback.
		/// </summary>
		static Delegate? cb_getControllerId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ControllerId's getter Register attribute; it builds the delegate once.
		/// </summary>
		static Delegate GetGetControllerIdHandler ()
		{
			if (cb_getControllerId == null)
				cb_getControllerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetControllerId);
			return cb_getControllerId;
		}

		/// <summary>
		/// Returns the managed peer's ControllerId to a Java caller as a new local string
		/// reference.
		/// </summary>
		static IntPtr n_GetControllerId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ControllerId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ControllerId setter callback.
		/// </summary>
		static Delegate? cb_setControllerId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_SetControllerId_Ljava_lang_String_ and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetSetControllerId_Ljava_lang_String_Handler ()
		{
			if (cb_setControllerId_Ljava_lang_String_ == null)
				cb_setControllerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetControllerId_Ljava_lang_String_);
			return cb_setControllerId_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setControllerId(String) by assigning the managed property, so overrides
		/// run.
		/// </summary>
		static void n_SetControllerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ControllerId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ControllerId holds no managed state and always reflects the Java object's current value.
		/// </summary>
		public virtual unsafe string? ControllerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='getControllerId' and count(parameter)=0]"
			[Register ("getControllerId", "()Ljava/lang/String;", "GetGetControllerIdHandler")]
			get {
				// Calls getControllerId and lets GetString take and free the result reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getControllerId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='setControllerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setControllerId", "(Ljava/lang/String;)V", "GetSetControllerId_Ljava_lang_String_Handler")]
			set {
				// Owned local reference for the setter argument, deleted in the finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setControllerId through the cached ID for
					// "setControllerId.(Ljava/lang/String;)V".
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setControllerId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the argument reference even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/constructor[@name='SoftwareInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SoftwareInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime is attaching this managed peer to a Java
			// object that exists already. Returning here avoids creating a second Java instance
			// for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(SoftwareInfo) makes a managed subclass allocate its own
			// Java class and not the plain one; "()V" selects the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Stores the new object's reference on this peer, and TransferLocalRef makes the peer
			// take over the local reference returned by StartCreateInstance. This must run before
			// FinishCreateInstance so the handle is in place when the construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java constructor call for the object now tied to this peer, again with
			// no arguments.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to withAnalyticsSdkId(String), which returns a
		/// SoftwareInfo.
		/// </summary>
		static Delegate? cb_withAnalyticsSdkId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the property setters, the delegate here is a Func with three IntPtr inputs,
		/// because the Java method returns an object reference.
		/// </summary>
		static Delegate GetWithAnalyticsSdkId_Ljava_lang_String_Handler ()
		{
			if (cb_withAnalyticsSdkId_Ljava_lang_String_ == null)
				cb_withAnalyticsSdkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAnalyticsSdkId_Ljava_lang_String_);
			return cb_withAnalyticsSdkId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withAnalyticsSdkId: finds the peer and converts the borrowed
		/// string argument.
		/// </summary>
		static IntPtr n_WithAnalyticsSdkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed method and turns the returned SoftwareInfo into a new
			// local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.WithAnalyticsSdkId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withAnalyticsSdkId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAnalyticsSdkId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithAnalyticsSdkId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithAnalyticsSdkId (string? p0)
		{
			// Converts p0 to an owned Java string local reference before the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature's return type,
				// Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;, must match
				// the Java method exactly for the method ID lookup to succeed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAnalyticsSdkId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// GetObject takes ownership of the returned local reference. It returns the
				// managed peer already registered for that Java object if one exists, and
				// otherwise wraps it through the protected (IntPtr, JniHandleOwnership)
				// constructor. This lets calls chain, as in
				// info.WithClientName(n).WithClientVersion(v).
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleted after the result has been wrapped, so the argument reference lives for
				// the whole Java call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withAnalyticsSdkVersion(String).
		/// </summary>
		static Delegate? cb_withAnalyticsSdkVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Func delegate for n_WithAnalyticsSdkVersion_Ljava_lang_String_ on first use
		/// and then returns the cached one.
		/// </summary>
		static Delegate GetWithAnalyticsSdkVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withAnalyticsSdkVersion_Ljava_lang_String_ == null)
				cb_withAnalyticsSdkVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAnalyticsSdkVersion_Ljava_lang_String_);
			return cb_withAnalyticsSdkVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Finds the managed peer and converts the borrowed argument so the virtual
		/// WithAnalyticsSdkVersion runs.
		/// </summary>
		static IntPtr n_WithAnalyticsSdkVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The method's SoftwareInfo result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithAnalyticsSdkVersion (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withAnalyticsSdkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAnalyticsSdkVersion", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithAnalyticsSdkVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithAnalyticsSdkVersion (string? p0)
		{
			// Owned Java string for the argument, freed in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes withAnalyticsSdkVersion, which returns an object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAnalyticsSdkVersion.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// Wraps the returned reference as a SoftwareInfo, reusing an existing peer for
				// that Java object if there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withClientName(String).
		/// </summary>
		static Delegate? cb_withClientName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in WithClientName's Register attribute; it creates the delegate only when
		/// the field is null.
		/// </summary>
		static Delegate GetWithClientName_Ljava_lang_String_Handler ()
		{
			if (cb_withClientName_Ljava_lang_String_ == null)
				cb_withClientName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithClientName_Ljava_lang_String_);
			return cb_withClientName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withClientName: the peer and argument are borrowed, not owned.
		/// </summary>
		static IntPtr n_WithClientName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithClientName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withClientName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withClientName", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithClientName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithClientName (string? p0)
		{
			// Creates the owned Java string for p0.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls withClientName through its cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withClientName.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// GetObject takes the returned local reference and gives back a managed
				// SoftwareInfo for it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument's local reference on both exit paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withClientVersion(String).
		/// </summary>
		static Delegate? cb_withClientVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate to n_WithClientVersion_Ljava_lang_String_.
		/// </summary>
		static Delegate GetWithClientVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withClientVersion_Ljava_lang_String_ == null)
				cb_withClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithClientVersion_Ljava_lang_String_);
			return cb_withClientVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java references and calls the virtual WithClientVersion.
		/// </summary>
		static IntPtr n_WithClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed SoftwareInfo result into a local reference that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.WithClientVersion (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withClientVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withClientVersion", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithClientVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithClientVersion (string? p0)
		{
			// Owned local reference for the string argument.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes withClientVersion by its exact name and signature key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withClientVersion.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// Wraps the owned result reference, reusing an existing managed peer where one is
				// registered.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference after the call and the wrapping.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withComponentId(String).
		/// </summary>
		static Delegate? cb_withComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that the runtime registers for withComponentId.
		/// </summary>
		static Delegate GetWithComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_withComponentId_Ljava_lang_String_ == null)
				cb_withComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithComponentId_Ljava_lang_String_);
			return cb_withComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles a call from Java by finding the peer and converting p0 before invoking the
		/// virtual method.
		/// </summary>
		static IntPtr n_WithComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed method's result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithComponentId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withComponentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withComponentId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithComponentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithComponentId (string? p0)
		{
			// Creates the owned Java string passed to withComponentId.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method and receives an object reference owned by this method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withComponentId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// GetObject takes ownership of that reference and returns the SoftwareInfo peer
				// for it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withComponentVersion(String).
		/// </summary>
		static Delegate? cb_withComponentVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_WithComponentVersion_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetWithComponentVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withComponentVersion_Ljava_lang_String_ == null)
				cb_withComponentVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithComponentVersion_Ljava_lang_String_);
			return cb_withComponentVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withComponentVersion, borrowing both incoming references.
		/// </summary>
		static IntPtr n_WithComponentVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed SoftwareInfo to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithComponentVersion (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withComponentVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withComponentVersion", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithComponentVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithComponentVersion (string? p0)
		{
			// Owned Java string for the argument, released in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes withComponentVersion through the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withComponentVersion.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// Turns the returned reference into a managed SoftwareInfo, taking ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withControllerId(String), the last of the seven With
		/// callbacks.
		/// </summary>
		static Delegate? cb_withControllerId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in WithControllerId's Register attribute; it creates the delegate on first
		/// use only.
		/// </summary>
		static Delegate GetWithControllerId_Ljava_lang_String_Handler ()
		{
			if (cb_withControllerId_Ljava_lang_String_ == null)
				cb_withControllerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithControllerId_Ljava_lang_String_);
			return cb_withControllerId_Ljava_lang_String_;
		}

		/// <summary>
		/// Finds the managed peer and converts the borrowed argument for a call that starts in
		/// Java.
		/// </summary>
		static IntPtr n_WithControllerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual WithControllerId and hands its result back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.WithControllerId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event']/class[@name='SoftwareInfo']/method[@name='withControllerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withControllerId", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetWithControllerId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? WithControllerId (string? p0)
		{
			// Creates the owned Java string for p0.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes withControllerId by its exact name and signature key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withControllerId.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", this, __args);
				// Wraps the returned local reference as a SoftwareInfo, reusing an existing peer
				// if that Java object already has one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument reference after the Java call and the wrapping are done.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
