/*
 * Exposes a Java lifecycle event carrying three strings (a deeplink destination, a deeplink
 * redirect and an external campaign id) to managed code as a LifecycleEvent subclass. Each string
 * can be read and written through a property whose accessors call the matching Java getter and
 * setter over JNI. Each can also be set through a With method, which calls the Java with-method
 * and wraps the Deeplink it returns. Calls coming from Java arrive through static n_ callbacks,
 * which find the managed peer and forward to the same virtual members, so a managed subclass
 * override is what Java sees. All instances share one static member table that names the Java
 * class and resolves every method by its "name.signature" key.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']"
	[global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink", DoNotGenerateAcw=true)]
	public partial class Deeplink : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent {
		/// <summary>
		/// Shared by every instance: it ties the Java class name to this managed type, and every
		/// JNI call in this class is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink", typeof (Deeplink));

		/// <summary>
		/// Hides the base class's class_ref, so code naming this type gets the Deeplink Java class
		/// rather than the LifecycleEvent one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object helpers resolve methods
		/// against the Deeplink Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type at this level of
		/// the hierarchy to the base object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Deeplink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/constructor[@name='Deeplink' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Deeplink () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so it bound nothing. A non-zero Handle
			// here means a Java object is already attached, and creating a second one would orphan
			// it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(Deeplink) lets a managed subclass allocate an instance
			// of its own Java class.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which receives this and runs the
			// Java no-argument constructor on it; TransferLocalRef hands the local reference over
			// to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback for Java calls to getDeeplinkDestination. It stays null until the
		/// connector below is first asked for it and is reused from then on.
		/// </summary>
		static Delegate cb_getDeeplinkDestination;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute, so the runtime calls it when
		/// it binds the Java getter to managed code.
		/// </summary>
		static Delegate GetGetDeeplinkDestinationHandler ()
		{
			if (cb_getDeeplinkDestination == null)
				cb_getDeeplinkDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeeplinkDestination);
			return cb_getDeeplinkDestination;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer of the calling object and reads the
		/// virtual property, so an override in a managed subclass answers the Java call. The string
		/// goes back to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetDeeplinkDestination (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to the calling object belongs to the Java
			// caller and must not be released here.
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeeplinkDestination);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as the getter callback above, here for Java calls to
		/// setDeeplinkDestination.
		/// </summary>
		static Delegate cb_setDeeplinkDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeeplinkDestination_Ljava_lang_String_Handler ()
		{
			if (cb_setDeeplinkDestination_Ljava_lang_String_ == null)
				cb_setDeeplinkDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeeplinkDestination_Ljava_lang_String_);
			return cb_setDeeplinkDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking its reference, then assigns through the
		/// virtual setter, so a managed override receives the value.
		/// </summary>
		static void n_SetDeeplinkDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeeplinkDestination = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/method[@name='getDeeplinkDestination' and count(parameter)=0]"
		public virtual unsafe string? DeeplinkDestination {
			[Register ("getDeeplinkDestination", "()Ljava/lang/String;", "GetGetDeeplinkDestinationHandler")] get {
				// Calls the Java getter virtually. TransferLocalRef lets GetString release the
				// returned local reference once the text is copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeeplinkDestination.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeeplinkDestination", "(Ljava/lang/String;)V", "GetSetDeeplinkDestination_Ljava_lang_String_Handler")] set {
				// Creates a local reference to a new Java string holding value. The finally block
				// deletes it whether the call returns or throws, so repeated sets do not pile up
				// local references.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// A one-slot argument block on the stack, matching the single String parameter
					// in the setter's signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeeplinkDestination.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for Java calls to getDeeplinkRedirect, filled by the connector below on
		/// first use.
		/// </summary>
		static Delegate cb_getDeeplinkRedirect;
#pragma warning disable 0169
		static Delegate GetGetDeeplinkRedirectHandler ()
		{
			if (cb_getDeeplinkRedirect == null)
				cb_getDeeplinkRedirect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeeplinkRedirect);
			return cb_getDeeplinkRedirect;
		}

		/// <summary>
		/// Mirrors n_GetDeeplinkDestination for the redirect string: it reads the virtual
		/// DeeplinkRedirect and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetDeeplinkRedirect (IntPtr jnienv, IntPtr native__this)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeeplinkRedirect);
		}
#pragma warning restore 0169

		static Delegate cb_setDeeplinkRedirect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeeplinkRedirect_Ljava_lang_String_Handler ()
		{
			if (cb_setDeeplinkRedirect_Ljava_lang_String_ == null)
				cb_setDeeplinkRedirect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeeplinkRedirect_Ljava_lang_String_);
			return cb_setDeeplinkRedirect_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the destination setter callback: the value is copied without taking the caller's
		/// reference, then stored through the virtual property.
		/// </summary>
		static void n_SetDeeplinkRedirect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeeplinkRedirect = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/method[@name='getDeeplinkRedirect' and count(parameter)=0]"
		public virtual unsafe string? DeeplinkRedirect {
			[Register ("getDeeplinkRedirect", "()Ljava/lang/String;", "GetGetDeeplinkRedirectHandler")] get {
				// Same round trip as the destination getter, keyed by the getDeeplinkRedirect
				// signature.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeeplinkRedirect.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeeplinkRedirect", "(Ljava/lang/String;)V", "GetSetDeeplinkRedirect_Ljava_lang_String_Handler")] set {
				// As in the destination setter, the local string reference is released in finally
				// after the Java call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeeplinkRedirect.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for Java calls to getExtCampaignId, following the same lazy pattern as
		/// the two strings above.
		/// </summary>
		static Delegate cb_getExtCampaignId;
#pragma warning disable 0169
		static Delegate GetGetExtCampaignIdHandler ()
		{
			if (cb_getExtCampaignId == null)
				cb_getExtCampaignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtCampaignId);
			return cb_getExtCampaignId;
		}

		static IntPtr n_GetExtCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null ExtCampaignId passes through NewString just as the other two getters' values
			// do.
			return JNIEnv.NewString (__this.ExtCampaignId);
		}
#pragma warning restore 0169

		static Delegate cb_setExtCampaignId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtCampaignId_Ljava_lang_String_Handler ()
		{
			if (cb_setExtCampaignId_Ljava_lang_String_ == null)
				cb_setExtCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtCampaignId_Ljava_lang_String_);
			return cb_setExtCampaignId_Ljava_lang_String_;
		}

		static void n_SetExtCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes the Java setExtCampaignId call through the virtual property, so managed
			// overrides take effect.
			__this.ExtCampaignId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/method[@name='getExtCampaignId' and count(parameter)=0]"
		public virtual unsafe string? ExtCampaignId {
			[Register ("getExtCampaignId", "()Ljava/lang/String;", "GetGetExtCampaignIdHandler")] get {
				// Reads the campaign id from the Java object and frees the returned local
				// reference after converting it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtCampaignId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExtCampaignId", "(Ljava/lang/String;)V", "GetSetExtCampaignId_Ljava_lang_String_Handler")] set {
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExtCampaignId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released even when setExtCampaignId throws, so a failing call leaks no local
					// reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for Java calls to withDeeplinkDestination, which take a String and return
		/// a Deeplink.
		/// </summary>
		static Delegate cb_withDeeplinkDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithDeeplinkDestination_Ljava_lang_String_Handler ()
		{
			if (cb_withDeeplinkDestination_Ljava_lang_String_ == null)
				cb_withDeeplinkDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeeplinkDestination_Ljava_lang_String_);
			return cb_withDeeplinkDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the with-method: it forwards to the virtual
		/// WithDeeplinkDestination and turns the managed result into a new local reference for the
		/// Java caller with ToLocalJniHandle.
		/// </summary>
		static IntPtr n_WithDeeplinkDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink __ret = __this.WithDeeplinkDestination (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/method[@name='withDeeplinkDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeeplinkDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink;", "GetWithDeeplinkDestination_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink? WithDeeplinkDestination (string? p0)
		{
			// Sends p0 to the Java withDeeplinkDestination and wraps whatever Deeplink comes back.
			// A null result from Java yields null here, and GetObject may return an existing
			// managed wrapper for that Java object instead of a new one.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeeplinkDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink;", this, __args);
				// TransferLocalRef gives the returned reference to GetObject, so no separate
				// delete of __rm is needed.
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Only the argument reference is deleted here; the result reference now belongs to
				// the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withDeeplinkRedirect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithDeeplinkRedirect_Ljava_lang_String_Handler ()
		{
			if (cb_withDeeplinkRedirect_Ljava_lang_String_ == null)
				cb_withDeeplinkRedirect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeeplinkRedirect_Ljava_lang_String_);
			return cb_withDeeplinkRedirect_Ljava_lang_String_;
		}

		/// <summary>
		/// Same forwarding as the destination with-callback, for withDeeplinkRedirect.
		/// </summary>
		static IntPtr n_WithDeeplinkRedirect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink __ret = __this.WithDeeplinkRedirect (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/method[@name='withDeeplinkRedirect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeeplinkRedirect", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink;", "GetWithDeeplinkRedirect_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink? WithDeeplinkRedirect (string? p0)
		{
			// Same call-and-wrap sequence as WithDeeplinkDestination, aimed at the Java
			// withDeeplinkRedirect.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeeplinkRedirect.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink;", this, __args);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withExtCampaignId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithExtCampaignId_Ljava_lang_String_Handler ()
		{
			if (cb_withExtCampaignId_Ljava_lang_String_ == null)
				cb_withExtCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithExtCampaignId_Ljava_lang_String_);
			return cb_withExtCampaignId_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java calls of withExtCampaignId to the virtual managed method and returns its
		/// result as a local reference.
		/// </summary>
		static IntPtr n_WithExtCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Deeplink __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink __ret = __this.WithExtCampaignId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='Deeplink']/method[@name='withExtCampaignId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withExtCampaignId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink;", "GetWithExtCampaignId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink? WithExtCampaignId (string? p0)
		{
			// Sets the campaign id through the Java with-method and wraps the returned Deeplink;
			// the argument reference is deleted in finally whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withExtCampaignId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/Deeplink;", this, __args);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.Deeplink> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
