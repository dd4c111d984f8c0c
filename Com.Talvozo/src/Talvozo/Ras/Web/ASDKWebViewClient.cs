/*
 * Exposes a Java WebViewClient subclass to .NET by marshalling each managed call into JNI. Every
 * member turns its managed arguments into JNI references, calls the matching Java field or method
 * through the shared _members table, converts the result back, and releases the local references
 * it made. SplitQuery is the only member that works in both directions: Java calls to splitQuery
 * are routed through a registered handler to the virtual managed SplitQuery, so a managed subclass
 * can replace it. The nested IActivityInterface describes a Java callback interface.
 * IActivityInterfaceInvoker wraps a Java object implementing it, sending managed calls to Java and
 * Java calls to managed implementations through delegates it builds on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Talvozo.Ras.Web
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']"
	[global::Android.Runtime.Register("com/talvozo/ras/web/ASDKWebViewClient", DoNotGenerateAcw=true)]
	public class ASDKWebViewClient : global::Android.Webkit.WebViewClient
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/field[@name='UTF_8']"
		[Register ("UTF_8")]
		public const string Utf8 = (string) "UTF-8";
		/// <summary>
		/// Holds the delegate that GetSplitQuery_Ljava_net_URL_Handler builds on first request;
		/// because it is static, every later request reuses the same instance instead of building a
		/// new one.
		/// </summary>
		static Delegate cb_splitQuery_Ljava_net_URL_;
// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/field[@name='d']"
		[Register ("d")]
		public Com.Talvozo.Ras.Utils.RasPrefs D {
			// Reads the Java instance field named by the "name.signature" key, then wraps the
			// returned local reference; TransferLocalRef hands ownership of that reference to the
			// wrapper.
			get {
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Utils.RasPrefs> (_members.InstanceFields.GetObjectValue ("d.Lcom/talvozo/ras/Utils/RasPrefs;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter creates its own local reference for the value and deletes it in
				// finally, so no local reference is leaked even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d.Lcom/talvozo/ras/Utils/RasPrefs;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class lookup keyed by the Java class name; every field access, constructor call and
		/// method call in the outer class resolves its Java member through this object using the
		/// "name.signature" strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/ras/web/ASDKWebViewClient", typeof (ASDKWebViewClient));

		/// <summary>
		/// JNI handle of the Java class. Inside IActivityInterfaceInvoker the name class_ref refers
		/// to that class's own instance field, not to this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType tell the binding runtime which Java
		/// class and managed type this wrapper stands for; the runtime uses them when deciding how
		/// to dispatch calls made on subclasses.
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
		/// Used by the runtime to wrap an existing Java instance; transfer states whether the
		/// wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected ASDKWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/constructor[@name='ASDKWebViewClient' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe ASDKWebViewClient (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java instance, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a local Java Map reference and p2 a local Java string; both
			// are deleted in finally whether or not construction succeeds.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Creation is split in two steps. StartCreateInstance uses the runtime type of
				// this, so a managed subclass is paired with the Java class registered for it.
				// SetHandle must run before FinishCreateInstance so the managed object is already
				// bound when the Java constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the references created in this constructor are deleted. p0 keeps its own
				// handle and is never deleted here.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive stops the collector from reclaiming p0 and p1 while their JNI handles
				// are still in use during the calls above.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("a", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string A (string p0)
		{
			// Converts p0 to a Java string, calls Java method a nonvirtually, and returns its
			// string result. Taking the result with TransferLocalRef means the returned local
			// reference is released during conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='b' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("b", "(Ljava/lang/String;)V", "")]
		public unsafe void B (string p0)
		{
			// Passes p0 to Java method b as a new local string reference and deletes that
			// reference in finally, even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("b.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='c' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("c", "(Ljava/lang/String;)V", "")]
		public unsafe void C (string p0)
		{
			// Same pattern as B, but invokes Java method c; no value comes back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("c.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='parseKeyFromJsonString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parseKeyFromJsonString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ParseKeyFromJsonString (string p0, string p1)
		{
			// Both strings get their own local references, in argument order, and both are deleted
			// in finally after the nonvirtual call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("parseKeyFromJsonString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='parseUserInputFromJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseUserInputFromJsonString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ParseUserInputFromJsonString (string p0)
		{
			// Single-argument form of the same pattern: the Java string result is converted and
			// its local reference released.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("parseUserInputFromJsonString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Named in the Register attribute of SplitQuery; the runtime calls it when binding the
		/// native splitQuery callback for a managed subclass, and it builds the delegate only once.
		/// </summary>
		private static Delegate GetSplitQuery_Ljava_net_URL_Handler ()
		{
			if (cb_splitQuery_Ljava_net_URL_ == null)
				cb_splitQuery_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SplitQuery_Ljava_net_URL_);
			return cb_splitQuery_Ljava_net_URL_;
		}

		/// <summary>
		/// Entry point Java calls for splitQuery on a managed peer. The peer and URL are looked up
		/// with DoNotTransfer because Java still owns those references. The call goes through the
		/// virtual SplitQuery so any managed override runs, and the returned dictionary becomes a
		/// new local Map reference handed back to Java.
		/// </summary>
		static IntPtr n_SplitQuery_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Ras.Web.ASDKWebViewClient __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Web.ASDKWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL p0 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.SplitQuery (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='splitQuery' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
		[Register ("splitQuery", "(Ljava/net/URL;)Ljava/util/Map;", "GetSplitQuery_Ljava_net_URL_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> SplitQuery (global::Java.Net.URL p0)
		{
			// Unlike the nonvirtual methods above, this uses InvokeVirtualObjectMethod, so a
			// Java-side override of splitQuery is honoured.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null URL reaches Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("splitQuery.(Ljava/net/URL;)Ljava/util/Map;", this, __args);
				// The returned Java Map is exposed as IDictionary<string, string>, and the wrapper
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally {
				// Keeps p0 reachable until the Java call using its handle has finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Calls Java getContext nonvirtually and wraps the returned Context, taking ownership of
		/// the local reference.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getDatToken nonvirtually and converts the returned Java string to a managed
		/// string.
		/// </summary>
		public unsafe string DatToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='getDatToken' and count(parameter)=0]"
			[Register ("getDatToken", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDatToken.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOauthParams nonvirtually and exposes the returned Java Map as a
		/// string-to-string dictionary.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> OauthParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/method[@name='getOauthParams' and count(parameter)=0]"
			[Register ("getOauthParams", "()Ljava/util/Map;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOauthParams.()Ljava/util/Map;", this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']"
		[Register ("com/talvozo/ras/web/ASDKWebViewClient$ActivityInterface", "", "Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker")]
		public interface IActivityInterface : IJavaObject
		{

			/// <summary>
			/// Each Register attribute in this interface gives the Java method name, its JNI
			/// signature, and the handler in IActivityInterfaceInvoker that the runtime uses to
			/// build the native callback when a managed class implements the interface.
			/// </summary>
			Android.Content.Context ApplicationContext {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='getApplicationContext' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='afterPageLoad' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("afterPageLoad", "(Ljava/lang/String;)V", "GetAfterPageLoad_Ljava_lang_String_Handler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
			void AfterPageLoad (string url);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='beforePageLoad' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("beforePageLoad", "(Ljava/lang/String;)V", "GetBeforePageLoad_Ljava_lang_String_Handler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
			void BeforePageLoad (string url);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='contactUsBrowser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("contactUsBrowser", "(Ljava/lang/String;)V", "GetContactUsBrowser_Ljava_lang_String_Handler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
			void ContactUsBrowser (string url);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='loading' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("loading", "(I)V", "GetLoading_IHandler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
			void Loading (int progress);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='onReceivedError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onReceivedError", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnReceivedError_ILjava_lang_String_Ljava_lang_String_Handler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
			void OnReceivedError (int errorCode, string description, string failinURL);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.ras.web']/class[@name='ASDKWebViewClient']/interface[@name='ASDKWebViewClient.ActivityInterface']/method[@name='returnAuthorizationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("returnAuthorizationCode", "(Ljava/lang/String;)V", "GetReturnAuthorizationCode_Ljava_lang_String_Handler:Com.Talvozo.Ras.Web.ASDKWebViewClient/IActivityInterfaceInvoker, ValvaLor.RaldaDex.Android")]
			void ReturnAuthorizationCode (string response);

		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface. Each instance holds a global
		/// reference to that object's concrete class and looks up each method ID on it once, on
		/// first use.
		/// </summary>
		[global::Android.Runtime.Register ("com/talvozo/ras/web/ASDKWebViewClient$ActivityInterface", DoNotGenerateAcw=true)]
		internal class IActivityInterfaceInvoker : global::Java.Lang.Object, IActivityInterface {

			/// <summary>
			/// Keyed by the interface's Java name; it supplies JniPeerMembers and ThresholdType,
			/// and java_class_ref below is taken from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/ras/web/ASDKWebViewClient$ActivityInterface", typeof (IActivityInterfaceInvoker));

			/// <summary>
			/// Handle of the interface class itself, used by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the instance field class_ref, the object's concrete class, rather than
				// the interface class.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject so callers get the result typed as IActivityInterface.
			/// </summary>
			public static new IActivityInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle whose object does not implement
			/// the interface throws InvalidCastException naming the actual Java class before the
			/// wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.ras.web.ASDKWebViewClient.ActivityInterface"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once: zeroing it afterwards makes a
			/// repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Asks for the object's class as a local reference, promotes it to a global one so it
			/// outlives the current JNI frame, then drops the local.
			/// </summary>
			public IActivityInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the getApplicationContext callback, built on first request and
			/// reused afterwards.
			/// </summary>
			static Delegate cb_getApplicationContext;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register string on ApplicationContext, not by any direct
			/// call.
			/// </summary>
			static Delegate GetGetApplicationContextHandler ()
			{
				if (cb_getApplicationContext == null)
					cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationContext);
				return cb_getApplicationContext;
			}

			/// <summary>
			/// Finds the managed implementation behind the Java this and returns its
			/// ApplicationContext to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first ApplicationContext read, which looks up the ID on class_ref and
			/// stores it for this instance.
			/// </summary>
			IntPtr id_getApplicationContext;
			public unsafe global::Android.Content.Context ApplicationContext {
				get {
					if (id_getApplicationContext == IntPtr.Zero)
						id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
					// The Java call dispatches on the object's own class. The returned local
					// reference is owned by the resulting wrapper.
					return global::Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for afterPageLoad, filled lazily by the handler below.
			/// </summary>
			static Delegate cb_afterPageLoad_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAfterPageLoad_Ljava_lang_String_Handler ()
			{
				if (cb_afterPageLoad_Ljava_lang_String_ == null)
					cb_afterPageLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterPageLoad_Ljava_lang_String_);
				return cb_afterPageLoad_Ljava_lang_String_;
			}

			/// <summary>
			/// Java keeps ownership of native_url, so the string is read with DoNotTransfer and not
			/// deleted here.
			/// </summary>
			static void n_AfterPageLoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				__this.AfterPageLoad (url);
			}
#pragma warning restore 0169

			IntPtr id_afterPageLoad_Ljava_lang_String_;
			/// <summary>
			/// Order matters: the method ID is resolved first, then the string reference is
			/// created, used for the call, and deleted right after it returns.
			/// </summary>
			public unsafe void AfterPageLoad (string url)
			{
				if (id_afterPageLoad_Ljava_lang_String_ == IntPtr.Zero)
					id_afterPageLoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "afterPageLoad", "(Ljava/lang/String;)V");
				IntPtr native_url = JNIEnv.NewString (url);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				JNIEnv.CallVoidMethod (Handle, id_afterPageLoad_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_url);
			}

			/// <summary>
			/// Delegate cache for beforePageLoad, filled on first request.
			/// </summary>
			static Delegate cb_beforePageLoad_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBeforePageLoad_Ljava_lang_String_Handler ()
			{
				if (cb_beforePageLoad_Ljava_lang_String_ == null)
					cb_beforePageLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BeforePageLoad_Ljava_lang_String_);
				return cb_beforePageLoad_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming URL without taking ownership and forwards it to the managed
			/// implementation's BeforePageLoad.
			/// </summary>
			static void n_BeforePageLoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				__this.BeforePageLoad (url);
			}
#pragma warning restore 0169

			IntPtr id_beforePageLoad_Ljava_lang_String_;
			/// <summary>
			/// Same flow as AfterPageLoad, using a separately cached method ID for beforePageLoad.
			/// </summary>
			public unsafe void BeforePageLoad (string url)
			{
				if (id_beforePageLoad_Ljava_lang_String_ == IntPtr.Zero)
					id_beforePageLoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beforePageLoad", "(Ljava/lang/String;)V");
				IntPtr native_url = JNIEnv.NewString (url);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				JNIEnv.CallVoidMethod (Handle, id_beforePageLoad_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_url);
			}

			/// <summary>
			/// Delegate cache for contactUsBrowser, built once by the handler below.
			/// </summary>
			static Delegate cb_contactUsBrowser_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetContactUsBrowser_Ljava_lang_String_Handler ()
			{
				if (cb_contactUsBrowser_Ljava_lang_String_ == null)
					cb_contactUsBrowser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ContactUsBrowser_Ljava_lang_String_);
				return cb_contactUsBrowser_Ljava_lang_String_;
			}

			/// <summary>
			/// Looks up the managed implementation for the Java object and passes it the converted
			/// URL.
			/// </summary>
			static void n_ContactUsBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				__this.ContactUsBrowser (url);
			}
#pragma warning restore 0169

			IntPtr id_contactUsBrowser_Ljava_lang_String_;
			/// <summary>
			/// Resolves contactUsBrowser once per instance, then sends the URL as a local string
			/// reference that is deleted after the call.
			/// </summary>
			public unsafe void ContactUsBrowser (string url)
			{
				if (id_contactUsBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_contactUsBrowser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contactUsBrowser", "(Ljava/lang/String;)V");
				IntPtr native_url = JNIEnv.NewString (url);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				JNIEnv.CallVoidMethod (Handle, id_contactUsBrowser_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_url);
			}

			/// <summary>
			/// Delegate cache for loading; the marshalling signature takes an int, so no reference
			/// conversion is needed.
			/// </summary>
			static Delegate cb_loading_I;
#pragma warning disable 0169
			static Delegate GetLoading_IHandler ()
			{
				if (cb_loading_I == null)
					cb_loading_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Loading_I);
				return cb_loading_I;
			}

			/// <summary>
			/// The progress value arrives as a plain int and is forwarded unchanged.
			/// </summary>
			static void n_Loading_I (IntPtr jnienv, IntPtr native__this, int progress)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Loading (progress);
			}
#pragma warning restore 0169

			IntPtr id_loading_I;
			/// <summary>
			/// No local references are created, so nothing has to be deleted after the call.
			/// </summary>
			public unsafe void Loading (int progress)
			{
				if (id_loading_I == IntPtr.Zero)
					id_loading_I = JNIEnv.GetMethodID (class_ref, "loading", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (progress);
				JNIEnv.CallVoidMethod (Handle, id_loading_I, __args);
			}

			/// <summary>
			/// Delegate cache for onReceivedError, whose callback carries an int followed by two
			/// strings.
			/// </summary>
			static Delegate cb_onReceivedError_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnReceivedError_ILjava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onReceivedError_ILjava_lang_String_Ljava_lang_String_ == null)
					cb_onReceivedError_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_OnReceivedError_ILjava_lang_String_Ljava_lang_String_);
				return cb_onReceivedError_ILjava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Both strings are read with DoNotTransfer because Java owns them. The arguments keep
			/// their Java order: errorCode, description, failing URL.
			/// </summary>
			static void n_OnReceivedError_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int errorCode, IntPtr native_description, IntPtr native_failinURL)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
				string failinURL = JNIEnv.GetString (native_failinURL, JniHandleOwnership.DoNotTransfer);
				__this.OnReceivedError (errorCode, description, failinURL);
			}
#pragma warning restore 0169

			IntPtr id_onReceivedError_ILjava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Two local string references are created and both are deleted after the Java call, in
			/// creation order.
			/// </summary>
			public unsafe void OnReceivedError (int errorCode, string description, string failinURL)
			{
				if (id_onReceivedError_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onReceivedError_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedError", "(ILjava/lang/String;Ljava/lang/String;)V");
				IntPtr native_description = JNIEnv.NewString (description);
				IntPtr native_failinURL = JNIEnv.NewString (failinURL);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (errorCode);
				__args [1] = new JValue (native_description);
				__args [2] = new JValue (native_failinURL);
				JNIEnv.CallVoidMethod (Handle, id_onReceivedError_ILjava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failinURL);
			}

			/// <summary>
			/// Delegate cache for returnAuthorizationCode, filled on first request.
			/// </summary>
			static Delegate cb_returnAuthorizationCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetReturnAuthorizationCode_Ljava_lang_String_Handler ()
			{
				if (cb_returnAuthorizationCode_Ljava_lang_String_ == null)
					cb_returnAuthorizationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReturnAuthorizationCode_Ljava_lang_String_);
				return cb_returnAuthorizationCode_Ljava_lang_String_;
			}

			/// <summary>
			/// Hands the converted response string to the managed implementation without taking
			/// ownership of the Java reference.
			/// </summary>
			static void n_ReturnAuthorizationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
			{
				Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Ras.Web.ASDKWebViewClient.IActivityInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
				__this.ReturnAuthorizationCode (response);
			}
#pragma warning restore 0169

			IntPtr id_returnAuthorizationCode_Ljava_lang_String_;
			/// <summary>
			/// Resolves returnAuthorizationCode on first use, then passes the response as a local
			/// string reference that is deleted once the call returns.
			/// </summary>
			public unsafe void ReturnAuthorizationCode (string response)
			{
				if (id_returnAuthorizationCode_Ljava_lang_String_ == IntPtr.Zero)
					id_returnAuthorizationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "returnAuthorizationCode", "(Ljava/lang/String;)V");
				IntPtr native_response = JNIEnv.NewString (response);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_response);
				JNIEnv.CallVoidMethod (Handle, id_returnAuthorizationCode_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_response);
			}

		}
	}
}
