/*
 * Wraps a Java object of the class named in the Register attribute so managed code can read and
 * write its four values: two address strings, a service name string and a boxed long port. It can
 * also call the Java object's four "with" methods. Each managed member forwards to the Java method
 * by name and JNI signature through the shared _members cache, converts strings and Long wrappers
 * across JNI, and releases the local references it creates. The static n_ callbacks carry calls
 * the other way, from Java into the virtual members; they are reached through lazily cached
 * delegates that each Register attribute names. An instance must have a Java peer before any
 * member is used: the public constructor creates one, and the protected constructor wraps one that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos
{
	/// <summary>
	/// Register binds this managed type to the named Java class. DoNotGenerateAcw=true means no
	/// Java wrapper class is produced for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint", DoNotGenerateAcw=true)]
	public class ClientSpanEndpoint : global::Java.Lang.Object {
		/// <summary>
		/// One member cache is shared by every instance. It resolves the Java class and looks up
		/// method IDs from the "name.signature" strings used below, so every getter, setter and
		/// with method goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint", typeof (ClientSpanEndpoint));

		/// <summary>
		/// Returns the raw JNI handle of the Java class from the same cache; it is the same value
		/// that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the Java.Lang.Object base and the invoke helpers
		/// use this class's method lookups rather than those of a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class handle that the runtime compares against when it dispatches calls on this
		/// instance. It is taken from _members, so it stays consistent with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type that matches ThresholdClass. For an instance of a managed subclass,
		/// GetType() returns a different type from this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base whether this wrapper
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected ClientSpanEndpoint (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/constructor[@name='ClientSpanEndpoint' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientSpanEndpoint () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passed a zero handle, so a non-zero Handle here means a peer was
			// already attached during construction, and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peer;
			// Allocates the Java object for the runtime type from GetType(), so a managed subclass
			// gets an instance matching its own registration; "()V" selects the no-argument
			// constructor.
			peer = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference returned by StartCreateInstance, so it is
			// not deleted here. The handle is set before FinishCreateInstance, which receives this
			// object.
			SetHandle (peer.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes creation by running the Java no-argument constructor on the object
			// allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getIpv4. The name GetGetIpv4Handler in
		/// the Register attribute on the Ipv4 getter is how the runtime finds the method that
		/// returns it.
		/// </summary>
		static Delegate? cb_getIpv4;
		/// <summary>
		/// Builds the delegate on first request and reuses it after that. _JniMarshal_PP_L fits a
		/// callback that takes the JNI environment and the Java this pointer and returns a
		/// reference.
		/// </summary>
		static Delegate GetGetIpv4Handler ()
		{
			if (cb_getIpv4 is null)
				cb_getIpv4 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIpv4);

			return cb_getIpv4;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_GetIpv4 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this pointer. DoNotTransfer leaves the caller's
			// reference owned by the caller.
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads Ipv4 through the virtual property, so a managed override supplies the answer.
			// The string becomes a new Java string local reference that is returned to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.Ipv4);
		}

		/// <summary>
		/// Caches the delegate for Java calls of setIpv4; it is created on first use, like
		/// cb_getIpv4.
		/// </summary>
		static Delegate? cb_setIpv4_Ljava_lang_String_;
		static Delegate GetSetIpv4_Ljava_lang_String_Handler ()
		{
			if (cb_setIpv4_Ljava_lang_String_ is null)
				cb_setIpv4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIpv4_Ljava_lang_String_);

			return cb_setIpv4_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static void n_SetIpv4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the peer without taking ownership of the Java this pointer, as in
			// n_GetIpv4.
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string and leaves its reference with
			// the caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so a managed override receives the value Java
			// passed.
			__this.Ipv4 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Neither accessor stores anything in the managed object. The value lives only in the Java
		/// object, and every read or write crosses JNI.
		/// </summary>
		public unsafe virtual string? Ipv4 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='getIpv4' and count(parameter)=0]"
			[Register ("getIpv4", "()Ljava/lang/String;", "GetGetIpv4Handler")]
			get {
				// The key joins the method name and its JNI signature with a dot: getIpv4 takes no
				// arguments and returns java.lang.String.
				const string __id = "getIpv4.()Ljava/lang/String;";
				// Makes a virtual call with no arguments. The result is a local reference, and the
				// next line takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the local reference after copying the text.
				// A Java null becomes a null managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='setIpv4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIpv4", "(Ljava/lang/String;)V", "GetSetIpv4_Ljava_lang_String_Handler")]
			set {
				// The signature reads as one java.lang.String argument and a void return.
				const string __id = "setIpv4.(Ljava/lang/String;)V";
				// Creates a Java string local reference for value. A null value gives a zero
				// handle, which reaches Java as null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Holds the single argument in a one-slot array on the stack, so each call
					// needs no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Virtual dispatch means a Java subclass's setIpv4 runs if the object is of
					// such a class.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the string reference even when the Java call
					// throws. This keeps repeated sets from filling the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getIpv6 callback delegate with the same lazy pattern as cb_getIpv4.
		/// </summary>
		static Delegate? cb_getIpv6;
		static Delegate GetGetIpv6Handler ()
		{
			if (cb_getIpv6 is null)
				cb_getIpv6 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIpv6);

			return cb_getIpv6;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_GetIpv6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns Ipv6, which an override may supply, as a new Java string local reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.Ipv6);
		}

		/// <summary>
		/// Caches the setIpv6 callback delegate, created on first use.
		/// </summary>
		static Delegate? cb_setIpv6_Ljava_lang_String_;
		static Delegate GetSetIpv6_Ljava_lang_String_Handler ()
		{
			if (cb_setIpv6_Ljava_lang_String_ is null)
				cb_setIpv6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIpv6_Ljava_lang_String_);

			return cb_setIpv6_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static void n_SetIpv6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the converted string to the virtual Ipv6 setter.
			__this.Ipv6 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ipv6 follows Ipv4 step for step; only the Java method names differ.
		/// </summary>
		public unsafe virtual string? Ipv6 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='getIpv6' and count(parameter)=0]"
			[Register ("getIpv6", "()Ljava/lang/String;", "GetGetIpv6Handler")]
			get {
				const string __id = "getIpv6.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the text and frees the returned local reference in one step. A Java null
				// gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='setIpv6' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIpv6", "(Ljava/lang/String;)V", "GetSetIpv6_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIpv6.(Ljava/lang/String;)V";
				// Converts value to a Java string reference, which is released in the finally
				// block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference whether setIpv6 returns or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The getPort callback still uses _JniMarshal_PP_L because the port crosses JNI as an
		/// object reference to java.lang.Long, not as a primitive long.
		/// </summary>
		static Delegate? cb_getPort;
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort is null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPort);

			return cb_getPort;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Long's object, so Java gets
			// its own reference rather than the wrapper's handle. A null Port gives Java null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Port);
		}

		static Delegate? cb_setPort_Ljava_lang_Long_;
		static Delegate GetSetPort_Ljava_lang_Long_Handler ()
		{
			if (cb_setPort_Ljava_lang_Long_ is null)
				cb_setPort_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPort_Ljava_lang_Long_);

			return cb_setPort_Ljava_lang_Long_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static void n_SetPort_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Long without taking ownership. It is nullable because Java may
			// pass null, which then reaches the setter as null.
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Port = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Port is a boxed java.lang.Long rather than a long, so it can be null. To set 443, a
		/// caller passes new Java.Lang.Long(443).
		/// </summary>
		public unsafe virtual global::Java.Lang.Long? Port {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='getPort' and count(parameter)=0]"
			[Register ("getPort", "()Ljava/lang/Long;", "GetGetPortHandler")]
			get {
				// getPort takes no arguments and returns java.lang.Long, which is why the result
				// is an object reference.
				const string __id = "getPort.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference in a Long that takes ownership of it, so
				// nothing is deleted here. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='setPort' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setPort", "(Ljava/lang/Long;)V", "GetSetPort_Ljava_lang_Long_Handler")]
			set {
				// setPort takes one java.lang.Long and returns void.
				const string __id = "setPort.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's existing handle directly. No new reference is created,
					// so there is nothing to delete afterwards, and a null value is sent as a zero
					// handle, which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps the value wrapper reachable until the Java call returns, so
					// the handle passed above is not released by collection during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getServiceName callback delegate, created on first use like the Ipv4 and Ipv6
		/// ones.
		/// </summary>
		static Delegate? cb_getServiceName;
		static Delegate GetGetServiceNameHandler ()
		{
			if (cb_getServiceName is null)
				cb_getServiceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceName);

			return cb_getServiceName;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_GetServiceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads ServiceName through the virtual property and returns it to Java as a new
			// string local reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ServiceName);
		}

		/// <summary>
		/// Caches the setServiceName callback delegate.
		/// </summary>
		static Delegate? cb_setServiceName_Ljava_lang_String_;
		static Delegate GetSetServiceName_Ljava_lang_String_Handler ()
		{
			if (cb_setServiceName_Ljava_lang_String_ is null)
				cb_setServiceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServiceName_Ljava_lang_String_);

			return cb_setServiceName_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static void n_SetServiceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so a managed override receives the value.
			__this.ServiceName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ServiceName uses the same string conversion as Ipv4: it is read and written only through
		/// the Java object.
		/// </summary>
		public unsafe virtual string? ServiceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='getServiceName' and count(parameter)=0]"
			[Register ("getServiceName", "()Ljava/lang/String;", "GetGetServiceNameHandler")]
			get {
				const string __id = "getServiceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned reference after the copy. A Java null gives
				// a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='setServiceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setServiceName", "(Ljava/lang/String;)V", "GetSetServiceName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setServiceName.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, which passes Java null to setServiceName.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument's local reference on both the normal path and the
					// exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the withIpv4 callback delegate. _JniMarshal_PPL_L fits a callback that takes one
		/// reference argument and returns a reference.
		/// </summary>
		static Delegate? cb_withIpv4_Ljava_lang_String_;
		static Delegate GetWithIpv4_Ljava_lang_String_Handler ()
		{
			if (cb_withIpv4_Ljava_lang_String_ is null)
				cb_withIpv4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIpv4_Ljava_lang_String_);

			return cb_withIpv4_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_WithIpv4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Unlike the setter callbacks, the converted argument stays nullable here because
			// WithIpv4 accepts null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual WithIpv4 and hands Java a new local reference to the object it
			// returns, or zero if it returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithIpv4 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='withIpv4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withIpv4", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;", "GetWithIpv4_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint? WithIpv4 (string? p0)
		{
			// The signature takes one java.lang.String and returns an instance of this Java class.
			// Which instance it returns is decided by the Java method.
			const string __id = "withIpv4.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The string argument is passed as a local reference; the result comes back as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes ownership of its local reference. A Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string after the call, whether or not withIpv4 threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the withIpv6 callback delegate, built on first use.
		/// </summary>
		static Delegate? cb_withIpv6_Ljava_lang_String_;
		static Delegate GetWithIpv6_Ljava_lang_String_Handler ()
		{
			if (cb_withIpv6_Ljava_lang_String_ is null)
				cb_withIpv6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIpv6_Ljava_lang_String_);

			return cb_withIpv6_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_WithIpv6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the result of the virtual WithIpv6 to Java as a new local reference, or zero
			// for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithIpv6 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='withIpv6' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withIpv6", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;", "GetWithIpv6_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint? WithIpv6 (string? p0)
		{
			// Same shape as withIpv4: one java.lang.String argument, and a return of this Java
			// class type.
			const string __id = "withIpv6.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned reference while wrapping it. A Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference in finally so that a Java exception cannot
				// leak it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the withPort callback delegate. Its argument is a java.lang.Long reference.
		/// </summary>
		static Delegate? cb_withPort_Ljava_lang_Long_;
		static Delegate GetWithPort_Ljava_lang_Long_Handler ()
		{
			if (cb_withPort_Ljava_lang_Long_ is null)
				cb_withPort_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPort_Ljava_lang_Long_);

			return cb_withPort_Ljava_lang_Long_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_WithPort_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual WithPort with the wrapped Long and returns the result as a new
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithPort (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='withPort' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("withPort", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;", "GetWithPort_Ljava_lang_Long_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint? WithPort (global::Java.Lang.Long? p0)
		{
			// withPort takes one java.lang.Long and returns an instance of this Java class.
			const string __id = "withPort.(Ljava/lang/Long;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the Long's existing handle, or zero for null, as in the Port setter, so
				// there is no reference to free here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until withPort returns, so the handle passed above stays
				// valid throughout the call.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the withServiceName callback delegate, created on first use.
		/// </summary>
		static Delegate? cb_withServiceName_Ljava_lang_String_;
		static Delegate GetWithServiceName_Ljava_lang_String_Handler ()
		{
			if (cb_withServiceName_Ljava_lang_String_ is null)
				cb_withServiceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithServiceName_Ljava_lang_String_);

			return cb_withServiceName_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is safe. Unmodified Java objects do not get trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Unmodified Java objects do not get trimmed and are safe for AOT.")]
		static IntPtr n_WithServiceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes the possibly null string to the virtual WithServiceName and returns its
			// result to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithServiceName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.consumer.clienttracingconsumer.pojos']/class[@name='ClientSpanEndpoint']/method[@name='withServiceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withServiceName", "(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;", "GetWithServiceName_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint? WithServiceName (string? p0)
		{
			// One java.lang.String argument, and a return of this Java class type.
			const string __id = "withServiceName.(Ljava/lang/String;)Lcom/talvozo/myaccount/consumer/clienttracingconsumer/pojos/ClientSpanEndpoint;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and takes over its local reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Consumer.Clienttracingconsumer.Pojos.ClientSpanEndpoint> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference after the call, on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
