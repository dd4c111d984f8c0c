/*
 * Wraps the Java class network/SntpClient so managed code can call its requestTime overloads and
 * read its three long-valued getters. Calls from managed code go through the shared _members
 * table, which looks up each Java method by its name and JNI signature and invokes it virtually.
 * Calls from Java go the other way, through the n_ static methods. Their delegates are built
 * lazily by the Get…Handler methods that each Register attribute names, so a managed subclass that
 * overrides a member also answers calls made on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='network']/class[@name='SntpClient']"
	[global::Android.Runtime.Register ("network/SntpClient", DoNotGenerateAcw=true)]
	public class SntpClient : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached Java-to-managed delegate for getNtpTime. It stays null until the handler below
		/// first runs, and later requests reuse the same instance.
		/// </summary>
		static Delegate? cb_getNtpTime;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on NtpTime names this method as its connector. The
		/// _JniMarshal_PP_J cast fixes the native shape as two pointers (env, this) in and a long
		/// out.
		/// </summary>
		static Delegate GetGetNtpTimeHandler ()
		{
			if (cb_getNtpTime == null)
				cb_getNtpTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNtpTime);
			return cb_getNtpTime;
		}

		/// <summary>
		/// Entry point when Java calls getNtpTime on a managed peer: finds the managed object for
		/// native__this, then reads the virtual property so any managed override supplies the
		/// value.
		/// </summary>
		static long n_GetNtpTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference belongs to the Java caller and must
			// not be released by this wrapper.
			global::Network.SntpClient? __this = global::Java.Lang.Object.GetObject<global::Network.SntpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NtpTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate cache as cb_getNtpTime, here for getNtpTimeReference.
		/// </summary>
		static Delegate? cb_getNtpTimeReference;
#pragma warning disable 0169
		static Delegate GetGetNtpTimeReferenceHandler ()
		{
			if (cb_getNtpTimeReference == null)
				cb_getNtpTimeReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNtpTimeReference);
			return cb_getNtpTimeReference;
		}

		/// <summary>
		/// Mirrors n_GetNtpTime, forwarding to the NtpTimeReference property.
		/// </summary>
		static long n_GetNtpTimeReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Network.SntpClient? __this = global::Java.Lang.Object.GetObject<global::Network.SntpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NtpTimeReference;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate cache, here for getRoundTripTime.
		/// </summary>
		static Delegate? cb_getRoundTripTime;
#pragma warning disable 0169
		static Delegate GetGetRoundTripTimeHandler ()
		{
			if (cb_getRoundTripTime == null)
				cb_getRoundTripTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRoundTripTime);
			return cb_getRoundTripTime;
		}

		/// <summary>
		/// Mirrors n_GetNtpTime, forwarding to the RoundTripTime property.
		/// </summary>
		static long n_GetRoundTripTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Network.SntpClient? __this = global::Java.Lang.Object.GetObject<global::Network.SntpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RoundTripTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. All properties,
		/// methods and the constructor here look up and cache their Java method IDs through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("network/SntpClient", typeof (SntpClient));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected SntpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='network']/class[@name='SntpClient']/constructor[@name='SntpClient' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SntpClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get a Java instance of its own
			// registered class; "()V" selects the no-argument Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The local reference is handed to the wrapper. This must happen before
			// FinishCreateInstance, which receives this object and relies on its handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe long NtpTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='network']/class[@name='SntpClient']/method[@name='getNtpTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNtpTime", "()J", "GetGetNtpTimeHandler")]
			get {
				// The key combines the Java method name with its JNI signature, where "()J" means
				// no arguments and a long result; _members caches the method ID under it.
				const string __id = "getNtpTime.()J";
				try {
					// Virtual invocation, so a Java subclass override of getNtpTime is the one
					// that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe long NtpTimeReference {
			// Metadata.xml XPath method reference: path="/api/package[@name='network']/class[@name='SntpClient']/method[@name='getNtpTimeReference' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNtpTimeReference", "()J", "GetGetNtpTimeReferenceHandler")]
			get {
				const string __id = "getNtpTimeReference.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe long RoundTripTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='network']/class[@name='SntpClient']/method[@name='getRoundTripTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRoundTripTime", "()J", "GetGetRoundTripTimeHandler")]
			get {
				const string __id = "getRoundTripTime.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for the requestTime(Context, String, int) overload; the suffix
		/// encodes that signature to keep the overloads apart.
		/// </summary>
		static Delegate? cb_requestTime_Landroid_content_Context_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetRequestTime_Landroid_content_Context_Ljava_lang_String_IHandler ()
		{
			// _JniMarshal_PPLLI_Z: env and this, two object references, an int, and a boolean
			// result.
			if (cb_requestTime_Landroid_content_Context_Ljava_lang_String_I == null)
				cb_requestTime_Landroid_content_Context_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_RequestTime_Landroid_content_Context_Ljava_lang_String_I);
			return cb_requestTime_Landroid_content_Context_Ljava_lang_String_I;
		}

		/// <summary>
		/// Turns each JNI argument into a managed value (context wrapped, host read into a .NET
		/// string, timeout unchanged) and then calls the virtual overload, so a managed override
		/// handles the request.
		/// </summary>
		static bool n_RequestTime_Landroid_content_Context_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_host, int timeout)
		{
			global::Network.SntpClient? __this = global::Java.Lang.Object.GetObject<global::Network.SntpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? host = JNIEnv.GetString (native_host, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestTime (context, host, timeout);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='network']/class[@name='SntpClient']/method[@name='requestTime' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("requestTime", "(Landroid/content/Context;Ljava/lang/String;I)Z", "GetRequestTime_Landroid_content_Context_Ljava_lang_String_IHandler")]
		public virtual unsafe bool RequestTime (global::Android.Content.Context? context, string? host, int timeout)
		{
			const string __id = "requestTime.(Landroid/content/Context;Ljava/lang/String;I)Z";
			// Creates a Java string local reference for host; the finally block deletes it so it
			// is released even if the Java call throws.
			IntPtr native_host = JNIEnv.NewString (host);
			try {
				// Three slots filled in Java parameter order; the order and types must match the
				// signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_host);
				__args [2] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_host);
				// Keeps the context wrapper reachable until the Java call has returned, so its
				// handle is not released while in use.
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_requestTime_Ljava_lang_String_ILandroid_net_Network_;
#pragma warning disable 0169
		static Delegate GetRequestTime_Ljava_lang_String_ILandroid_net_Network_Handler ()
		{
			if (cb_requestTime_Ljava_lang_String_ILandroid_net_Network_ == null)
				cb_requestTime_Ljava_lang_String_ILandroid_net_Network_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_RequestTime_Ljava_lang_String_ILandroid_net_Network_);
			return cb_requestTime_Ljava_lang_String_ILandroid_net_Network_;
		}

		/// <summary>
		/// Same conversion as the other requestTime callback, but for the argument order host,
		/// timeout, network.
		/// </summary>
		static bool n_RequestTime_Ljava_lang_String_ILandroid_net_Network_ (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int timeout, IntPtr native_network)
		{
			global::Network.SntpClient? __this = global::Java.Lang.Object.GetObject<global::Network.SntpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? host = JNIEnv.GetString (native_host, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Network? network = global::Java.Lang.Object.GetObject<global::Android.Net.Network> (native_network, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestTime (host, timeout, network);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='network']/class[@name='SntpClient']/method[@name='requestTime' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='android.net.Network']]"
		[global::Android.Runtime.Register ("requestTime", "(Ljava/lang/String;ILandroid/net/Network;)Z", "GetRequestTime_Ljava_lang_String_ILandroid_net_Network_Handler")]
		public virtual unsafe bool RequestTime (string? host, int timeout, global::Android.Net.Network? network)
		{
			const string __id = "requestTime.(Ljava/lang/String;ILandroid/net/Network;)Z";
			// Local reference for host, deleted in the finally block below.
			IntPtr native_host = JNIEnv.NewString (host);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order here is host, int timeout, network, matching
				// "(Ljava/lang/String;ILandroid/net/Network;)Z".
				__args [0] = new JniArgumentValue (native_host);
				__args [1] = new JniArgumentValue (timeout);
				__args [2] = new JniArgumentValue (network);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_host);
				GC.KeepAlive (network);
			}
		}

		static Delegate? cb_requestTime_Ljava_net_InetAddress_IILandroid_net_Network_;
#pragma warning disable 0169
		static Delegate GetRequestTime_Ljava_net_InetAddress_IILandroid_net_Network_Handler ()
		{
			if (cb_requestTime_Ljava_net_InetAddress_IILandroid_net_Network_ == null)
				cb_requestTime_Ljava_net_InetAddress_IILandroid_net_Network_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_Z) n_RequestTime_Ljava_net_InetAddress_IILandroid_net_Network_);
			return cb_requestTime_Ljava_net_InetAddress_IILandroid_net_Network_;
		}

		/// <summary>
		/// Callback for the overload taking an InetAddress, a port and a timeout (both ints) and a
		/// Network. It wraps the two object arguments and passes the ints through unchanged.
		/// </summary>
		static bool n_RequestTime_Ljava_net_InetAddress_IILandroid_net_Network_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address, int port, int timeout, IntPtr native_network)
		{
			global::Network.SntpClient? __this = global::Java.Lang.Object.GetObject<global::Network.SntpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress? address = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_address, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Network? network = global::Java.Lang.Object.GetObject<global::Android.Net.Network> (native_network, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestTime (address, port, timeout, network);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='network']/class[@name='SntpClient']/method[@name='requestTime' and count(parameter)=4 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.net.Network']]"
		[global::Android.Runtime.Register ("requestTime", "(Ljava/net/InetAddress;IILandroid/net/Network;)Z", "GetRequestTime_Ljava_net_InetAddress_IILandroid_net_Network_Handler")]
		public virtual unsafe bool RequestTime (global::Java.Net.InetAddress? address, int port, int timeout, global::Android.Net.Network? network)
		{
			const string __id = "requestTime.(Ljava/net/InetAddress;IILandroid/net/Network;)Z";
			// No Java string is created for this overload, so the finally block only keeps the two
			// wrapped arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (address);
				__args [1] = new JniArgumentValue (port);
				__args [2] = new JniArgumentValue (timeout);
				__args [3] = new JniArgumentValue (network);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (address);
				GC.KeepAlive (network);
			}
		}

	}
}
