/*
 * Exposes a Java class to managed code through JNI. Each property and method forwards to the
 * matching Java member by a name-and-signature string, and the shared static _members table
 * resolves that string. Instance members pass this object's Java handle, while static members need
 * no instance. Arguments become JNI handles, and Context and callback arguments are kept alive
 * until the call returns. Java calls to the overridable methods come back in through the n_ static
 * entry points, which find the managed peer and call the virtual member, so a managed subclass
 * override answers them. Instances come from the Context constructor, from GetInstance or from the
 * static property C.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/network/NetworkUtils", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public partial class NetworkUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/field[@name='a']"
		[Register ("a")]
		public global::Android.Net.ConnectivityManager A {
			// Reads Java instance field a on every get, with no caching. GetObjectValue returns a
			// new local reference, and TransferLocalRef hands that reference to the wrapper to
			// release. An unset Java field yields a zero handle and so a null result.
			get { return global::Java.Lang.Object.GetObject<global::Android.Net.ConnectivityManager> (_members.InstanceFields.GetObjectValue ("a.Landroid/net/ConnectivityManager;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a temporary local reference, or zero for null, which
				// clears the field. The finally deletes it after SetValue, because the Java field
				// then holds the object itself.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("a.Landroid/net/ConnectivityManager;", this, new global::Java.Interop.JniObjectReference (__v)); }
				finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/field[@name='b']"
		[Register ("b")]
		public global::Android.Net.NetworkRequest B {
			// Same read path as A, for Java field b of type NetworkRequest: a fresh local
			// reference on each get, owned by the returned wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Android.Net.NetworkRequest> (_members.InstanceFields.GetObjectValue ("b.Landroid/net/NetworkRequest;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// This local reference lives only for the SetValue call and is deleted in the
				// finally whether or not the write throws.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try { _members.InstanceFields.SetValue ("b.Landroid/net/NetworkRequest;", this, new global::Java.Interop.JniObjectReference (__v)); }
				finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/field[@name='c']"
		[Register ("c")]
		public static global::Com.Talvozo.Commonssdk.Network.NetworkUtils C {
			// Static field c is read through StaticFields with no instance, so it can be read
			// before any NetworkUtils object exists. It returns null while the Java field is
			// unset.
			get { return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (_members.StaticFields.GetObjectValue ("c.Lcom/talvozo/commonssdk/network/NetworkUtils;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Assigning null stores a zero handle and clears the Java static field for every
				// reader of C.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try { _members.StaticFields.SetValue ("c.Lcom/talvozo/commonssdk/network/NetworkUtils;", new global::Java.Interop.JniObjectReference (__v)); }
				finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members, and hides the base class_ref so code in
		/// this type refers to this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object uses this table, so field and method lookups for this
			// instance resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports this binding's Java class and managed type to
			// the base Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object and creates none. transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MissingJavadoc", "XA0125", Justification="XamarinJavadocBot produces erroneous references.")]
		protected NetworkUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/constructor[@name='NetworkUtils' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MissingJavadoc", "XA0125", Justification="XamarinJavadocBot produces erroneous references.")]
		public unsafe NetworkUtils (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot for the Context. A null Context is passed as a Java null
				// rather than being rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance uses GetType(), so a managed subclass gets its own Java
				// class. In that case the object is allocated here and FinishCreateInstance runs
				// the Java constructor. SetHandle sits between the two steps so that callbacks
				// made from that constructor already find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper reachable until the JNI call is over, so the handle
				// read above stays valid throughout.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java isNetworkAvailable entry. It is created on the first
		/// request and then reused.
		/// </summary>
		static Delegate cb_isNetworkAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on IsNetworkAvailable when the runtime
		/// wires native methods for a managed subclass.
		/// </summary>
		static Delegate GetIsNetworkAvailableHandler ()
		{
			if (cb_isNetworkAvailable == null)
				cb_isNetworkAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNetworkAvailable);
			return cb_isNetworkAvailable;
		}

		/// <summary>
		/// Entry point from Java. It looks up the existing managed peer without taking ownership
		/// (JNI owns native__this), then reads the virtual property, so an override supplies the
		/// answer.
		/// </summary>
		static bool n_IsNetworkAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Network.NetworkUtils __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkAvailable;
		}
#pragma warning restore 0169

		static Delegate cb_isDatEnriched_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in IsDatEnriched's Register attribute; it builds the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetIsDatEnriched_Ljava_lang_String_Handler ()
		{
			if (cb_isDatEnriched_Ljava_lang_String_ == null)
				cb_isDatEnriched_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsDatEnriched_Ljava_lang_String_);
			return cb_isDatEnriched_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string, with a Java null staying null,
		/// before calling the virtual method.
		/// </summary>
		static bool n_IsDatEnriched_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Commonssdk.Network.NetworkUtils __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsDatEnriched (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnDestroy's Register attribute, cached after its first use like the
		/// others.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Forwards a Java onDestroy call to the managed OnDestroy, including any override on this
		/// object's subclass.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Network.NetworkUtils __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static Delegate cb_registerNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in RegisterNetworkCallback's Register attribute.
		/// </summary>
		static Delegate GetRegisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_Handler ()
		{
			if (cb_registerNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_ == null)
				cb_registerNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_);
			return cb_registerNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_;
		}

		/// <summary>
		/// The callback argument is wrapped without taking ownership, and a Java null arrives as a
		/// null NetworkCallback.
		/// </summary>
		static void n_RegisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Commonssdk.Network.NetworkUtils __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.ConnectivityManager.NetworkCallback p0 = global::Java.Lang.Object.GetObject<global::Android.Net.ConnectivityManager.NetworkCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNetworkCallback (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in UnregisterNetworkCallback's Register attribute.
		/// </summary>
		static Delegate GetUnregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_Handler ()
		{
			if (cb_unregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_ == null)
				cb_unregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_);
			return cb_unregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_;
		}

		/// <summary>
		/// Mirrors the register entry point: it wraps the peer and the callback without ownership
		/// and calls the virtual method.
		/// </summary>
		static void n_UnregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Commonssdk.Network.NetworkUtils __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.ConnectivityManager.NetworkCallback p0 = global::Java.Lang.Object.GetObject<global::Android.Net.ConnectivityManager.NetworkCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterNetworkCallback (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='isNetworkAvailable' and count(parameter)=0]"
		public virtual unsafe bool IsNetworkAvailable {
			[Register ("isNetworkAvailable", "()Z", "GetIsNetworkAvailableHandler")]
			get {
				// Key combining method name and JNI signature; _members caches the method id under
				// this string after the first lookup.
				const string __id = "isNetworkAvailable.()Z";
				try {
					// For a plain NetworkUtils this is a virtual Java call. When a managed
					// subclass override calls base, the call goes non-virtually to this Java
					// class's implementation, so it does not loop back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/network/NetworkUtils;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Network.NetworkUtils GetInstance (global::Android.Content.Context p0)
		{
			// Static call needing no instance. GetObject takes the returned local reference and
			// returns a registered managed wrapper for that Java object if one exists. A Java null
			// result gives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/talvozo/commonssdk/network/NetworkUtils;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Network.NetworkUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='getPackageInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPackageInfo", "(Landroid/content/Context;)Landroid/content/pm/PackageInfo;", "")]
		public static unsafe global::Android.Content.PM.PackageInfo GetPackageInfo (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The PackageInfo wrapper owns the returned local reference; a Java null becomes a
				// null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageInfo.(Landroid/content/Context;)Landroid/content/pm/PackageInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.PM.PackageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='isApplicationSystem' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isApplicationSystem", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsApplicationSystem (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A primitive boolean comes back directly, so no reference is created and nothing
				// needs releasing.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isApplicationSystem.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='isDatEnriched' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isDatEnriched", "(Ljava/lang/String;)Z", "GetIsDatEnriched_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsDatEnriched (string p0)
		{
			// NewString creates a Java string local reference, or zero for a null string. The
			// finally deletes it once the call returns or throws, so repeated calls do not fill
			// the local reference table.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "isDatEnriched.(Ljava/lang/String;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			try {
				// With no arguments, null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='registerNetworkCallback' and count(parameter)=1 and parameter[1][@type='android.net.ConnectivityManager.NetworkCallback']]"
		[Register ("registerNetworkCallback", "(Landroid/net/ConnectivityManager$NetworkCallback;)V", "GetRegisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_Handler")]
		public virtual unsafe void RegisterNetworkCallback (global::Android.Net.ConnectivityManager.NetworkCallback p0)
		{
			try {
				// The callback's handle is read here, and the outer finally keeps p0 alive until
				// the Java call has finished with it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "registerNetworkCallback.(Landroid/net/ConnectivityManager$NetworkCallback;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.network']/class[@name='NetworkUtils']/method[@name='unregisterNetworkCallback' and count(parameter)=1 and parameter[1][@type='android.net.ConnectivityManager.NetworkCallback']]"
		[Register ("unregisterNetworkCallback", "(Landroid/net/ConnectivityManager$NetworkCallback;)V", "GetUnregisterNetworkCallback_Landroid_net_ConnectivityManager_NetworkCallback_Handler")]
		public virtual unsafe void UnregisterNetworkCallback (global::Android.Net.ConnectivityManager.NetworkCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same pattern as RegisterNetworkCallback: a null callback is passed as a Java
				// null and p0 stays reachable for the whole call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "unregisterNetworkCallback.(Landroid/net/ConnectivityManager$NetworkCallback;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single lookup table for this Java class. It holds the class reference and caches field
		/// and method ids under the strings used above. As a static readonly field it is built
		/// once, before any member of this type runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/network/NetworkUtils", typeof (NetworkUtils));
	}
}
