/*
 * Exposes a Java analytics event class to managed code, so that C# can build it, read it and set
 * its bubble data, bubble identity, card identity, page destination and URL destination. Each
 * property accessor and With method packs its argument as a JNI value, calls the matching Java
 * method through the shared _members table, and wraps the returned reference as a managed object.
 * Each member also has a static n_ callback and a cached delegate, so that Java code can call into
 * a managed subclass that overrides the member. All of them rely on _members, which holds the JNI
 * class name and caches method IDs under their "name.signature" keys.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
	/// <summary>
	/// Binds this managed class to the Java class named in the attribute; DoNotGenerateAcw marks it
	/// as a wrapper over an existing Java class, so no extra Java callable class is built for this
	/// type itself.
	/// </summary>
	[Android.Runtime.RegisterAttribute("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh", DoNotGenerateAcw=true)]
	public class BubbleRefresh : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent {

		/// <summary>
		/// Raw JNI class handle for the bound Java class, read from the shared _members table
		/// rather than looked up each time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle stays valid as long as _members holds its class reference, so callers
				// should not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base type this class's peer table, so inherited members resolve method IDs
		/// against this Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that InvokeVirtual calls compare against to choose between virtual and
		/// non-virtual dispatch for calls made on a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref; both read from _members, so they always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; a runtime type that differs from this one signals
		/// a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the incoming reference or only borrows it.
		/// </summary>
		protected BubbleRefresh (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleRefresh']/constructor[@name='BubbleRefresh' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BubbleRefresh () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side already created the object and attached
			// this peer, for example when a subclass is activated from Java, so creating a second
			// Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Passing GetType() rather than typeof(BubbleRefresh) makes a managed subclass get an
			// instance of its own Java class and not of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer is registered before the Java constructor runs, so any callback the
			// constructor makes into an overridden member can find this managed object;
			// TransferLocalRef hands the local reference to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; it must come after
			// SetHandle for the reason given there.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBubbleData callback; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getBubbleData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BubbleData getter; the runtime calls it when a
		/// managed subclass overrides that getter and needs a native entry point.
		/// </summary>
		static Delegate GetGetBubbleDataHandler ()
		{
			// Built once and reused, so every later request gets the same delegate and its native
			// thunk stays valid.
			if (cb_getBubbleData == null)
				cb_getBubbleData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleData);
			return cb_getBubbleData;
		}

		/// <summary>
		/// Entry point Java uses when calling getBubbleData on an object whose managed class
		/// overrides BubbleData.
		/// </summary>
		static IntPtr n_GetBubbleData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this; the lookup only finds the
			// existing managed peer.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a Java list and returns a new local reference, which
			// JNI releases when the callback returns.
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (__this.BubbleData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setBubbleData callback, created on first request like the
		/// getter's.
		/// </summary>
		static Delegate cb_setBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BubbleData setter.
		/// </summary>
		static Delegate GetSetBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_setBubbleData_Ljava_util_List_ == null)
				cb_setBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleData_Ljava_util_List_);
			return cb_setBubbleData_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for setBubbleData: wraps the incoming list and assigns it through
		/// the virtual property, so a managed override receives it.
		/// </summary>
		static void n_SetBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the list reference owned by the JNI caller, so the callback
			// must not delete it.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of event parameters held by the Java object; each get and set crosses into Java
		/// through the JNI calls below.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> BubbleData {
			[Register ("getBubbleData", "()Ljava/util/List;", "GetGetBubbleDataHandler")]
			get {
				// Key used by _members to find and cache the Java method ID: method name, a dot,
				// then its JNI signature.
				const string __id = "getBubbleData.()Ljava/util/List;";
				// Virtual dispatch, so a Java subclass's override of getBubbleData is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is not deleted here.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBubbleData", "(Ljava/util/List;)V", "GetSetBubbleData_Ljava_util_List_Handler")]
			set {
				// Same "name.signature" key scheme as the getter, for the one-argument void
				// setter.
				const string __id = "setBubbleData.(Ljava/util/List;)V";
				// Builds a Java list local reference from the managed list so it can be passed as
				// a JNI argument.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (value);
				try {
					// One-element argument array on the stack; it lives only for this call, which
					// is why the call is made inside this block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference made above; without this, repeated sets would
					// fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished with the
					// reference built from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getBubbleIdentity callback, created lazily.
		/// </summary>
		static Delegate cb_getBubbleIdentity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BubbleIdentity getter.
		/// </summary>
		static Delegate GetGetBubbleIdentityHandler ()
		{
			if (cb_getBubbleIdentity == null)
				cb_getBubbleIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleIdentity);
			return cb_getBubbleIdentity;
		}

		/// <summary>
		/// Returns the managed BubbleIdentity to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBubbleIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BubbleIdentity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setBubbleIdentity callback.
		/// </summary>
		static Delegate cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BubbleIdentity setter.
		/// </summary>
		static Delegate GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		/// <summary>
		/// Wraps the Java BubbleIdentity argument as its managed peer, without taking ownership,
		/// and assigns it through the virtual property.
		/// </summary>
		static void n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bubble identity object held by the Java event, passed as a Java object reference in both
		/// directions.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity BubbleIdentity {
			[Register ("getBubbleIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetGetBubbleIdentityHandler")]
			get {
				const string __id = "getBubbleIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
				// Calls getBubbleIdentity on the Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the managed peer lookup,
				// which reuses an existing peer for the same Java object or makes a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", "GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
			set {
				const string __id = "setBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives null; otherwise the
					// peer's existing handle is passed and no new reference is created, which is
					// why nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the peer, and so its handle, alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCardIdentity callback.
		/// </summary>
		static Delegate cb_getCardIdentity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CardIdentity getter.
		/// </summary>
		static Delegate GetGetCardIdentityHandler ()
		{
			if (cb_getCardIdentity == null)
				cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardIdentity);
			return cb_getCardIdentity;
		}

		/// <summary>
		/// Returns the managed CardIdentity to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CardIdentity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardIdentity callback.
		/// </summary>
		static Delegate cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CardIdentity setter.
		/// </summary>
		static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Wraps the incoming Java CardIdentity, borrowing the reference, and assigns it through
		/// the virtual property.
		/// </summary>
		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Card identity object held by the Java event; marshalled the same way as BubbleIdentity.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			[Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
			get {
				const string __id = "getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference while resolving it to a managed
				// CardIdentity.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
			set {
				const string __id = "setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle; a non-null value passes its existing handle, so
					// there is no local reference to free.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the argument alive across the JNI call so its handle cannot be
					// released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPageDestination callback.
		/// </summary>
		static Delegate cb_getPageDestination;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the PageDestination getter.
		/// </summary>
		static Delegate GetGetPageDestinationHandler ()
		{
			if (cb_getPageDestination == null)
				cb_getPageDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageDestination);
			return cb_getPageDestination;
		}

		/// <summary>
		/// Returns the managed string to Java by creating a new Java string local reference.
		/// </summary>
		static IntPtr n_GetPageDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.PageDestination);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPageDestination callback.
		/// </summary>
		static Delegate cb_setPageDestination_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the PageDestination setter.
		/// </summary>
		static Delegate GetSetPageDestination_Ljava_lang_String_Handler ()
		{
			if (cb_setPageDestination_Ljava_lang_String_ == null)
				cb_setPageDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageDestination_Ljava_lang_String_);
			return cb_setPageDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument into a managed string, without taking the reference, and
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetPageDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageDestination = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Page destination string of the Java event; strings cross as new Java strings on each
		/// call.
		/// </summary>
		public virtual unsafe string PageDestination {
			[Register ("getPageDestination", "()Ljava/lang/String;", "GetGetPageDestinationHandler")]
			get {
				const string __id = "getPageDestination.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned Java string into a managed string and releases the local
				// reference as part of the transfer.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPageDestination", "(Ljava/lang/String;)V", "GetSetPageDestination_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPageDestination.(Ljava/lang/String;)V";
				// Makes a new Java string holding the managed value; it exists only for this call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string; no KeepAlive is needed because Java gets
					// its own string object, not a handle owned by a managed wrapper.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUrlDestination callback.
		/// </summary>
		static Delegate cb_getUrlDestination;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the UrlDestination getter.
		/// </summary>
		static Delegate GetGetUrlDestinationHandler ()
		{
			if (cb_getUrlDestination == null)
				cb_getUrlDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrlDestination);
			return cb_getUrlDestination;
		}

		/// <summary>
		/// Returns the managed URL destination to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetUrlDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.UrlDestination);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUrlDestination callback.
		/// </summary>
		static Delegate cb_setUrlDestination_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the UrlDestination setter.
		/// </summary>
		static Delegate GetSetUrlDestination_Ljava_lang_String_Handler ()
		{
			if (cb_setUrlDestination_Ljava_lang_String_ == null)
				cb_setUrlDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrlDestination_Ljava_lang_String_);
			return cb_setUrlDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and assigns it through the virtual property, so a
		/// managed override sees the value.
		/// </summary>
		static void n_SetUrlDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UrlDestination = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// URL destination string of the Java event; marshalled the same way as PageDestination.
		/// </summary>
		public virtual unsafe string UrlDestination {
			[Register ("getUrlDestination", "()Ljava/lang/String;", "GetGetUrlDestinationHandler")]
			get {
				const string __id = "getUrlDestination.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes the returned local reference and converts it to a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUrlDestination", "(Ljava/lang/String;)V", "GetSetUrlDestination_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUrlDestination.(Ljava/lang/String;)V";
				// Temporary Java string for the argument, freed in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even if the Java call throws, so a failing set does not leak a local
					// reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withBubbleData callback; its marshal type returns a reference,
		/// unlike the void setters.
		/// </summary>
		static Delegate cb_withBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithBubbleData.
		/// </summary>
		static Delegate GetWithBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_withBubbleData_Ljava_util_List_ == null)
				cb_withBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleData_Ljava_util_List_);
			return cb_withBubbleData_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for withBubbleData: calls the managed override and hands its
		/// BubbleRefresh result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the Java list argument as a managed list without taking its reference.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithBubbleData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleRefresh']/method[@name='withBubbleData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.EventParameter&gt;']]"
		[Register ("withBubbleData", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;", "GetWithBubbleData_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh WithBubbleData (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0)
		{
			// The signature's return part names BubbleRefresh, so the Java method hands back an
			// event object that this wrapper resolves below.
			const string __id = "withBubbleData.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;";
			// Java list reference built from p0 for the call; it is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual object call with the one list argument; the result is a reference to a
				// BubbleRefresh.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the peer lookup; if Java
				// returns this same object, the lookup yields this existing wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary list reference whether the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until Java has finished reading the list built from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withBubbleIdentity callback.
		/// </summary>
		static Delegate cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithBubbleIdentity.
		/// </summary>
		static Delegate GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		/// <summary>
		/// Wraps the Java BubbleIdentity argument, calls the managed override, and returns its
		/// result to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithBubbleIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleRefresh']/method[@name='withBubbleIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.BubbleIdentity']]"
		[Register ("withBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;", "GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh WithBubbleIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0)
		{
			// Key pairing withBubbleIdentity with a signature that takes a BubbleIdentity and
			// returns a BubbleRefresh.
			const string __id = "withBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; otherwise the peer's own handle is passed, so
				// nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned reference while finding or making the managed
				// BubbleRefresh.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive for the whole call so its handle stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withCardIdentity callback.
		/// </summary>
		static Delegate cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithCardIdentity.
		/// </summary>
		static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Wraps the Java CardIdentity argument, calls the managed override, and returns its result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithCardIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleRefresh']/method[@name='withCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
		[Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0)
		{
			// Key pairing withCardIdentity with its argument and BubbleRefresh return signature.
			const string __id = "withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as null; a non-null one passes its existing handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Resolves the returned reference to a managed BubbleRefresh, taking over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the JNI call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withPageDestination callback.
		/// </summary>
		static Delegate cb_withPageDestination_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithPageDestination.
		/// </summary>
		static Delegate GetWithPageDestination_Ljava_lang_String_Handler ()
		{
			if (cb_withPageDestination_Ljava_lang_String_ == null)
				cb_withPageDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageDestination_Ljava_lang_String_);
			return cb_withPageDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the managed override, and returns its
		/// BubbleRefresh as a new local reference.
		/// </summary>
		static IntPtr n_WithPageDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithPageDestination (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleRefresh']/method[@name='withPageDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPageDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;", "GetWithPageDestination_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh WithPageDestination (string p0)
		{
			// Key pairing withPageDestination with a String argument and BubbleRefresh return.
			const string __id = "withPageDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;";
			// Temporary Java string for p0, deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the BubbleRefresh returned by Java, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string on every exit path, including an exception from the
				// Java call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withUrlDestination callback.
		/// </summary>
		static Delegate cb_withUrlDestination_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithUrlDestination.
		/// </summary>
		static Delegate GetWithUrlDestination_Ljava_lang_String_Handler ()
		{
			if (cb_withUrlDestination_Ljava_lang_String_ == null)
				cb_withUrlDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithUrlDestination_Ljava_lang_String_);
			return cb_withUrlDestination_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the managed override, and returns its result to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_WithUrlDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithUrlDestination (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleRefresh']/method[@name='withUrlDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withUrlDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;", "GetWithUrlDestination_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh WithUrlDestination (string p0)
		{
			// Key pairing withUrlDestination with a String argument and BubbleRefresh return.
			const string __id = "withUrlDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh;";
			// Temporary Java string for p0; only its local reference is freed later, since Java
			// keeps whatever it stores.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes the returned reference and resolves it to a managed BubbleRefresh.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleRefresh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string reference whether or not the call succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared peer table for every member above: it holds the JNI class name and the managed
		/// type, resolves the Java class, and caches method IDs by their "name.signature" keys; it
		/// is static readonly, so it is built once, at type initialization.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleRefresh", typeof (BubbleRefresh));
	}
}
