/*
 * Exposes a Java class to managed code as PageIdentity, a Java.Lang.Object peer with six string
 * values (FetchUuid, PageId, PageName, PageType, PageUuid and WebviewUrl). Each value has a
 * get/set property and a With method that returns a PageIdentity. Every managed call goes through
 * the static _members table, which turns a "name.signature" id into a JNI call on the Java object
 * behind Handle and converts strings to and from Java local references. Calls also run the other
 * way: each member's Register attribute names a Handler method, which lazily builds and caches a
 * delegate to a static n_ callback. Java uses those callbacks to reach a managed override; they
 * look up the managed peer and forward to the virtual member. The public constructor creates the
 * Java object only when no handle has been set yet.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='PageIdentity']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity", DoNotGenerateAcw=true)]
	public class PageIdentity : global::Java.Lang.Object {


		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// managed instance. The base call starts with a zero handle and DoNotTransfer, so no
		/// reference is adopted at that point.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PageIdentity () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this instance to stand for an
			// existing Java object. In that case the Java side exists, and the constructor stops
			// before creating a second one.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Only the JNI signature is given here, since the constructor has no method name of
			// its own; "()V" means no parameters and no return value.
			const string __id = "()V";
			// Passing the runtime type rather than typeof(PageIdentity) lets a managed subclass
			// get a Java object of its own matching class instead of a plain PageIdentity.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference from the start step to this peer, which
			// keeps its own reference from then on. The handle is set before the finish step, so
			// the Java constructor runs on an already-bound peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the "()V" constructor on the allocated object; the null argument array matches
			// its empty parameter list.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getFetchUuid callback. It stays null until the
		/// handler below is first asked for it.
		/// </summary>
		static Delegate cb_getFetchUuid;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this as its connector. The runtime calls it when
		/// it registers native methods for a Java class that overrides getFetchUuid, and gets back
		/// a delegate that wraps n_GetFetchUuid.
		/// </summary>
		static Delegate GetGetFetchUuidHandler ()
		{
			// Built once on first use and then reused. CreateDelegate wraps the callback so that a
			// managed exception goes to the runtime's handling instead of escaping into native
			// code.
			if (cb_getFetchUuid == null)
				cb_getFetchUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFetchUuid);
			return cb_getFetchUuid;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment, and native__this is the Java
		/// object whose getter was called.
		/// </summary>
		static IntPtr n_GetFetchUuid (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the managed peer without taking the caller's reference.
			// It then reads the virtual FetchUuid, so any managed override runs, and returns a new
			// Java string local reference as Java's result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FetchUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setFetchUuid callback, filled on first request in the same way
		/// as the getter's.
		/// </summary>
		static Delegate cb_setFetchUuid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute; the delegate type takes two pointers plus one
		/// reference argument and returns nothing, matching "(Ljava/lang/String;)V".
		/// </summary>
		static Delegate GetSetFetchUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setFetchUuid_Ljava_lang_String_ == null)
				cb_setFetchUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFetchUuid_Ljava_lang_String_);
			return cb_setFetchUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path. It receives the Java object and the Java string argument,
		/// and both stay owned by the caller.
		/// </summary>
		static void n_SetFetchUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer turns the Java string into a managed string and leaves the caller's
			// reference alone, since the JNI frame of the incoming call releases it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed subclass override receives the
			// value Java passed in.
			__this.FetchUuid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses to Java and no value is kept on the managed side, so a read always
		/// reflects the Java object's current state.
		/// </summary>
		public virtual unsafe string FetchUuid {
			[Register ("getFetchUuid", "()Ljava/lang/String;", "GetGetFetchUuidHandler")]
			get {
				// The id joins the Java method name and its JNI signature, which _members uses to
				// find the method. Both parts must match the Java class, or the lookup fails at
				// call time.
				const string __id = "getFetchUuid.()Ljava/lang/String;";
				try {
					// For an instance whose runtime type is exactly PageIdentity, the call is
					// virtual. For a managed subclass it is made non-virtually on this Java class,
					// so a base call inside an override does not loop back into that override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef converts the returned Java string to a managed string and
					// deletes the local reference in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFetchUuid", "(Ljava/lang/String;)V", "GetSetFetchUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFetchUuid.(Ljava/lang/String;)V";
				// Creates a Java string local reference from value. This method owns that
				// reference and must free it.
				IntPtr native_value = JNIEnv.NewString (value);
				// A one-slot argument array on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// Invoked with the same virtual or non-virtual choice as the getter, so a
					// subclass override calling base reaches the Java setter and not itself.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally keeps it from leaking even if the
					// Java call throws. If the Java object keeps the string, it holds its own
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPageId callback, using the same lazy pattern as FetchUuid.
		/// </summary>
		static Delegate cb_getPageId;
#pragma warning disable 0169
		static Delegate GetGetPageIdHandler ()
		{
			if (cb_getPageId == null)
				cb_getPageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageId);
			return cb_getPageId;
		}

		static IntPtr n_GetPageId (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java getPageId call to the managed PageId and returns a fresh Java string
			// to the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageId);
		}
#pragma warning restore 0169

		static Delegate cb_setPageId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPageId_Ljava_lang_String_Handler ()
		{
			if (cb_setPageId_Ljava_lang_String_ == null)
				cb_setPageId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageId_Ljava_lang_String_);
			return cb_setPageId_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's setPageId argument, converts it without taking ownership, and stores it
		/// through the virtual PageId.
		/// </summary>
		static void n_SetPageId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java-backed pattern as FetchUuid, bound to getPageId and setPageId on the Java
		/// object.
		/// </summary>
		public virtual unsafe string PageId {
			[Register ("getPageId", "()Ljava/lang/String;", "GetGetPageIdHandler")]
			get {
				const string __id = "getPageId.()Ljava/lang/String;";
				try {
					// The getter takes no arguments, so null is passed instead of an argument
					// array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPageId", "(Ljava/lang/String;)V", "GetSetPageId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPageId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference made for value once setPageId returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPageName callback, created on the first handler request.
		/// </summary>
		static Delegate cb_getPageName;
#pragma warning disable 0169
		static Delegate GetGetPageNameHandler ()
		{
			if (cb_getPageName == null)
				cb_getPageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageName);
			return cb_getPageName;
		}

		static IntPtr n_GetPageName (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed PageName of the peer for native__this and hands Java a new string
			// reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageName);
		}
#pragma warning restore 0169

		static Delegate cb_setPageName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPageName_Ljava_lang_String_Handler ()
		{
			if (cb_setPageName_Ljava_lang_String_ == null)
				cb_setPageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageName_Ljava_lang_String_);
			return cb_setPageName_Ljava_lang_String_;
		}

		static void n_SetPageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The converted string goes through the virtual setter, so an override of PageName
			// receives it.
			__this.PageName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java-backed pattern as FetchUuid, bound to getPageName and setPageName.
		/// </summary>
		public virtual unsafe string PageName {
			[Register ("getPageName", "()Ljava/lang/String;", "GetGetPageNameHandler")]
			get {
				const string __id = "getPageName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPageName", "(Ljava/lang/String;)V", "GetSetPageName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPageName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string whether or not setPageName succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPageType callback.
		/// </summary>
		static Delegate cb_getPageType;
#pragma warning disable 0169
		static Delegate GetGetPageTypeHandler ()
		{
			if (cb_getPageType == null)
				cb_getPageType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageType);
			return cb_getPageType;
		}

		static IntPtr n_GetPageType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed PageType to Java as a new local string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageType);
		}
#pragma warning restore 0169

		static Delegate cb_setPageType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPageType_Ljava_lang_String_Handler ()
		{
			if (cb_setPageType_Ljava_lang_String_ == null)
				cb_setPageType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageType_Ljava_lang_String_);
			return cb_setPageType_Ljava_lang_String_;
		}

		static void n_SetPageType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Stores Java's argument through the virtual PageType.
			__this.PageType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java-backed pattern as FetchUuid, bound to getPageType and setPageType.
		/// </summary>
		public virtual unsafe string PageType {
			[Register ("getPageType", "()Ljava/lang/String;", "GetGetPageTypeHandler")]
			get {
				const string __id = "getPageType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPageType", "(Ljava/lang/String;)V", "GetSetPageType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPageType.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPageUuid callback.
		/// </summary>
		static Delegate cb_getPageUuid;
#pragma warning disable 0169
		static Delegate GetGetPageUuidHandler ()
		{
			if (cb_getPageUuid == null)
				cb_getPageUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageUuid);
			return cb_getPageUuid;
		}

		static IntPtr n_GetPageUuid (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed PageUuid to Java as a new local string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageUuid);
		}
#pragma warning restore 0169

		static Delegate cb_setPageUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPageUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setPageUuid_Ljava_lang_String_ == null)
				cb_setPageUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageUuid_Ljava_lang_String_);
			return cb_setPageUuid_Ljava_lang_String_;
		}

		static void n_SetPageUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Stores Java's argument through the virtual PageUuid.
			__this.PageUuid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java-backed pattern as FetchUuid, bound to getPageUuid and setPageUuid.
		/// </summary>
		public virtual unsafe string PageUuid {
			[Register ("getPageUuid", "()Ljava/lang/String;", "GetGetPageUuidHandler")]
			get {
				const string __id = "getPageUuid.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPageUuid", "(Ljava/lang/String;)V", "GetSetPageUuid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPageUuid.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getWebviewUrl callback.
		/// </summary>
		static Delegate cb_getWebviewUrl;
#pragma warning disable 0169
		static Delegate GetGetWebviewUrlHandler ()
		{
			if (cb_getWebviewUrl == null)
				cb_getWebviewUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWebviewUrl);
			return cb_getWebviewUrl;
		}

		static IntPtr n_GetWebviewUrl (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed WebviewUrl to Java as a new local string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WebviewUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setWebviewUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWebviewUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setWebviewUrl_Ljava_lang_String_ == null)
				cb_setWebviewUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWebviewUrl_Ljava_lang_String_);
			return cb_setWebviewUrl_Ljava_lang_String_;
		}

		static void n_SetWebviewUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Stores Java's argument through the virtual WebviewUrl.
			__this.WebviewUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java-backed pattern as FetchUuid, bound to getWebviewUrl and setWebviewUrl; the
		/// value passes through as an unchecked string.
		/// </summary>
		public virtual unsafe string WebviewUrl {
			[Register ("getWebviewUrl", "()Ljava/lang/String;", "GetGetWebviewUrlHandler")]
			get {
				const string __id = "getWebviewUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setWebviewUrl", "(Ljava/lang/String;)V", "GetSetWebviewUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWebviewUrl.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the withFetchUuid callback. Unlike the setters, its delegate type returns a
		/// reference, because the Java method returns a PageIdentity.
		/// </summary>
		static Delegate cb_withFetchUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithFetchUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withFetchUuid_Ljava_lang_String_ == null)
				cb_withFetchUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithFetchUuid_Ljava_lang_String_);
			return cb_withFetchUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for withFetchUuid: it resolves the peer and the string argument
		/// without taking ownership of either reference.
		/// </summary>
		static IntPtr n_WithFetchUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed PageIdentity from the virtual call into a new
			// local reference that becomes Java's return value. The override's result is passed
			// back as is, whether it is this instance or another one.
			return JNIEnv.ToLocalJniHandle (__this.WithFetchUuid (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withFetchUuid with p0 and wraps the PageIdentity it returns. Whether that
		/// is the same Java object as this one depends on the Java method.
		/// </summary>
		[Register ("withFetchUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetWithFetchUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity WithFetchUuid (string p0)
		{
			const string __id = "withFetchUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				// Uses the same virtual or non-virtual dispatch rule as the property accessors,
				// with the one string argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// With TransferLocalRef, GetObject reuses the managed peer already registered for
				// the returned Java object if one exists. Otherwise it builds a wrapper through
				// the protected constructor. Either way it takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is freed even when the call or the wrapping throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withPageId callback delegate.
		/// </summary>
		static Delegate cb_withPageId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPageId_Ljava_lang_String_Handler ()
		{
			if (cb_withPageId_Ljava_lang_String_ == null)
				cb_withPageId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageId_Ljava_lang_String_);
			return cb_withPageId_Ljava_lang_String_;
		}

		static IntPtr n_WithPageId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes Java's argument to the virtual WithPageId and returns its result to Java as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithPageId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withPageId and wraps the returned object, following the same steps as
		/// WithFetchUuid.
		/// </summary>
		[Register ("withPageId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetWithPageId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity WithPageId (string p0)
		{
			const string __id = "withPageId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withPageName callback delegate.
		/// </summary>
		static Delegate cb_withPageName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPageName_Ljava_lang_String_Handler ()
		{
			if (cb_withPageName_Ljava_lang_String_ == null)
				cb_withPageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageName_Ljava_lang_String_);
			return cb_withPageName_Ljava_lang_String_;
		}

		static IntPtr n_WithPageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes Java's argument to the virtual WithPageName and returns its result to Java as
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithPageName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withPageName and wraps the returned object, following the same steps as
		/// WithFetchUuid.
		/// </summary>
		[Register ("withPageName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetWithPageName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity WithPageName (string p0)
		{
			const string __id = "withPageName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withPageType callback delegate.
		/// </summary>
		static Delegate cb_withPageType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPageType_Ljava_lang_String_Handler ()
		{
			if (cb_withPageType_Ljava_lang_String_ == null)
				cb_withPageType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageType_Ljava_lang_String_);
			return cb_withPageType_Ljava_lang_String_;
		}

		static IntPtr n_WithPageType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes Java's argument to the virtual WithPageType and returns its result to Java as
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithPageType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withPageType and wraps the returned object, following the same steps as
		/// WithFetchUuid.
		/// </summary>
		[Register ("withPageType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetWithPageType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity WithPageType (string p0)
		{
			const string __id = "withPageType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withPageUuid callback delegate.
		/// </summary>
		static Delegate cb_withPageUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPageUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withPageUuid_Ljava_lang_String_ == null)
				cb_withPageUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageUuid_Ljava_lang_String_);
			return cb_withPageUuid_Ljava_lang_String_;
		}

		static IntPtr n_WithPageUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes Java's argument to the virtual WithPageUuid and returns its result to Java as
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithPageUuid (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withPageUuid and wraps the returned object, following the same steps as
		/// WithFetchUuid.
		/// </summary>
		[Register ("withPageUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetWithPageUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity WithPageUuid (string p0)
		{
			const string __id = "withPageUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the withWebviewUrl callback delegate.
		/// </summary>
		static Delegate cb_withWebviewUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithWebviewUrl_Ljava_lang_String_Handler ()
		{
			if (cb_withWebviewUrl_Ljava_lang_String_ == null)
				cb_withWebviewUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithWebviewUrl_Ljava_lang_String_);
			return cb_withWebviewUrl_Ljava_lang_String_;
		}

		static IntPtr n_WithWebviewUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes Java's argument to the virtual WithWebviewUrl and returns its result to Java
			// as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithWebviewUrl (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withWebviewUrl and wraps the returned object, following the same steps as
		/// WithFetchUuid.
		/// </summary>
		[Register ("withWebviewUrl", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetWithWebviewUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity WithWebviewUrl (string p0)
		{
			const string __id = "withWebviewUrl.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference made from p0 after the call, on success or failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A per-class table that pairs the JNI class name with the managed type. Every __id in
		/// this class is resolved through it, and the constructor and the Threshold members read
		/// from it too.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity", typeof (PageIdentity));
		/// <summary>
		/// The handle of the Java class. The new modifier hides the member of the same name
		/// inherited from Java.Lang.Object, so code in this assembly gets PageIdentity's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
			// The managed type registered in _members, compared with an instance's runtime type to
			// decide whether it is a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, such as one returned by a With
		/// method. The transfer value says whether this peer takes over javaReference or leaves it
		/// with the caller.
		/// </summary>
		protected PageIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
