/*
 * Wraps a Java analytics event object, a subclass of LifecycleStopEvent, so that managed code can
 * read and change its card identity, page identity and download state. Calls flow both ways.
 * Managed property and method calls are sent to the matching Java methods through the shared
 * _members table, with arguments passed as JNI handles. Java calls back into managed overrides
 * through the static n_* callbacks, which the cached handler delegates expose. Each property has a
 * getter and setter. Each With* method takes one value and returns a CardLoadStop wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop", DoNotGenerateAcw=true)]
	public class CardLoadStop : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent {
		/// <summary>
		/// Binds the JNI class name to this managed type. Every constructor, getter, setter and
		/// With* call below looks up its Java method through this one table by name and signature,
		/// so the string must match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop", typeof (CardLoadStop));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table, for callers inside the
		/// assembly that need the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes the base class resolve instance calls against CardLoadStop's Java
		/// type and not against the LifecycleStopEvent table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same Java class handle as _members, so the base runtime and this class agree
		/// on which Java type this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type recorded in _members, which is
		/// CardLoadStop.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from a Java call. The
		/// transfer argument says whether this wrapper takes over the JNI reference or leaves it
		/// with the caller. No Java constructor runs.
		/// </summary>
		protected CardLoadStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/constructor[@name='CardLoadStop' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardLoadStop () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the parameterless Java constructor, used to find it in _members.
			const string __id = "()V";

			// A non-zero handle means a Java peer is already attached to this managed object, so
			// creating another Java instance would orphan one of them; construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(CardLoadStop), so a managed subclass is
			// allocated under its own Java registration instead of as a plain CardLoadStop.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference returned by the allocation step. The handle
			// must be set before FinishCreateInstance, because that call runs the Java constructor
			// on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the allocated object, completing the
			// two-step create.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCardIdentity callback; it stays null until
		/// the handler below is first asked for it.
		/// </summary>
		static Delegate cb_getCardIdentity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CardIdentity getter as a string. Renaming this
		/// method without updating that string breaks the Java-to-managed callback.
		/// </summary>
		static Delegate GetGetCardIdentityHandler ()
		{
			// Builds the delegate on first request and reuses it afterwards, so one wrapper per
			// callback serves every call.
			if (cb_getCardIdentity == null)
				cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardIdentity);
			return cb_getCardIdentity;
		}

		/// <summary>
		/// Called from Java when it invokes getCardIdentity on an object backed by a managed
		/// subclass. It finds the managed peer without taking ownership of Java's reference, reads
		/// the possibly overridden CardIdentity property, and returns the result as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardIdentity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCardIdentity callback, filled lazily by the handler that
		/// follows.
		/// </summary>
		static Delegate cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Java-to-managed setter entry. It resolves both the target object and the argument to
		/// managed wrappers without taking ownership, then assigns through the property so that a
		/// managed override of the setter runs.
		/// </summary>
		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CardLoadStop __this = Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the card identity held by the Java object; the value itself is kept on
		/// the Java side. The getter makes a virtual Java call and takes over the returned local
		/// reference (TransferLocalRef), so the wrapper releases it.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='getCardIdentity' and count(parameter)=0]"
			[Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
			get {
				const string __id = "getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='setCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
			[Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
			set {
				// The setter sends null as a zero handle, which Java receives as null, and
				// otherwise sends the value's existing handle without copying the object.
				const string __id = "setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's managed wrapper reachable until the Java call has
					// returned. Without this, the wrapper could be collected mid-call and its
					// handle released while Java still reads it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDownloadState callback. It works the same way as the card
		/// identity pair, but the value is a boxed Java Boolean.
		/// </summary>
		static Delegate cb_getDownloadState;
#pragma warning disable 0169
		static Delegate GetGetDownloadStateHandler ()
		{
			if (cb_getDownloadState == null)
				cb_getDownloadState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDownloadState);
			return cb_getDownloadState;
		}

		/// <summary>
		/// Returns the managed DownloadState to Java as a local reference. Because the type is
		/// java.lang.Boolean rather than a primitive, there are three possible states: true, false,
		/// or null for unset.
		/// </summary>
		static IntPtr n_GetDownloadState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DownloadState);
		}
#pragma warning restore 0169

		static Delegate cb_setDownloadState_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetDownloadState_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDownloadState_Ljava_lang_Boolean_ == null)
				cb_setDownloadState_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDownloadState_Ljava_lang_Boolean_);
			return cb_setDownloadState_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Resolves the incoming Java Boolean handle to a managed Java.Lang.Boolean wrapper, then
		/// assigns it through the property so that a managed override sees the call.
		/// </summary>
		static void n_SetDownloadState_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CardLoadStop __this = Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadState = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed Java Boolean state; a plain C# bool cannot represent the Java null that the getter
		/// and setter can carry. To pass a value, wrap it, as in new Java.Lang.Boolean(true);
		/// assigning null clears it on the Java side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean DownloadState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='getDownloadState' and count(parameter)=0]"
			[Register ("getDownloadState", "()Ljava/lang/Boolean;", "GetGetDownloadStateHandler")]
			get {
				const string __id = "getDownloadState.()Ljava/lang/Boolean;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='setDownloadState' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setDownloadState", "(Ljava/lang/Boolean;)V", "GetSetDownloadState_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDownloadState.(Ljava/lang/Boolean;)V";
				try {
					// Single-slot argument buffer on the stack; it holds the handle or zero for
					// null, and lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPageIdentity callback, created on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_getPageIdentity;
#pragma warning disable 0169
		static Delegate GetGetPageIdentityHandler ()
		{
			if (cb_getPageIdentity == null)
				cb_getPageIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageIdentity);
			return cb_getPageIdentity;
		}

		/// <summary>
		/// Java-to-managed getter entry for the page identity; it reads the managed property and
		/// hands Java a fresh local reference.
		/// </summary>
		static IntPtr n_GetPageIdentity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageIdentity);
		}
#pragma warning restore 0169

		static Delegate cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
#pragma warning disable 0169
		static Delegate GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler ()
		{
			if (cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ == null)
				cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_);
			return cb_setPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
		}

		/// <summary>
		/// Setter callback: both handles are borrowed with DoNotTransfer, so Java keeps ownership
		/// of its references, and the property setter runs on the managed peer.
		/// </summary>
		static void n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CardLoadStop __this = Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0 = Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the page identity on the Java object. It follows the same path as
		/// CardIdentity: virtual Java call, ownership of the returned local reference, null sent as
		/// a zero handle.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity PageIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='getPageIdentity' and count(parameter)=0]"
			[Register ("getPageIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetGetPageIdentityHandler")]
			get {
				const string __id = "getPageIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='setPageIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.PageIdentity']]"
			[Register ("setPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V", "GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
			set {
				const string __id = "setPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the argument alive across the Java call, as in the other setters.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withCardIdentity callback. Its marshal shape (PPL_L) takes one
		/// object argument and returns an object, unlike the void setters.
		/// </summary>
		static Delegate cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Called from Java on a managed-backed object. It runs the managed WithCardIdentity, which
		/// may be overridden, and hands the returned CardLoadStop back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CardLoadStop __this = Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithCardIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='withCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
		[Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStop WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0)
		{
			// The signature includes the CardLoadStop return type; a Java method that returns a
			// different type would not match this lookup.
			const string __id = "withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls Java's withCardIdentity virtually. The Java implementation decides what it
				// does with the argument and which instance it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned handle as a CardLoadStop and takes over its local reference.
				// If Java returns this same object, the lookup by handle gives back the existing
				// managed peer rather than a second wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withDownloadState callback, built lazily like the others.
		/// </summary>
		static Delegate cb_withDownloadState_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithDownloadState_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withDownloadState_Ljava_lang_Boolean_ == null)
				cb_withDownloadState_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDownloadState_Ljava_lang_Boolean_);
			return cb_withDownloadState_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the Boolean argument and returns the managed
		/// WithDownloadState result to Java as a local reference.
		/// </summary>
		static IntPtr n_WithDownloadState_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CardLoadStop __this = Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDownloadState (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='withDownloadState' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withDownloadState", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop;", "GetWithDownloadState_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStop WithDownloadState (global::Java.Lang.Boolean p0)
		{
			// Looks up withDownloadState by name and full signature, with a Boolean argument and a
			// CardLoadStop return.
			const string __id = "withDownloadState.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null p0 reaches Java as null; what Java does with an unset download state is
				// decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Boolean wrapper alive until the Java call completes, so its handle
				// stays valid.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withPageIdentity callback, the last of the three With* bridges.
		/// </summary>
		static Delegate cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
#pragma warning disable 0169
		static Delegate GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler ()
		{
			if (cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ == null)
				cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_);
			return cb_withPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_;
		}

		/// <summary>
		/// Resolves the target object and the page identity argument without taking ownership, runs
		/// the managed WithPageIdentity, and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CardLoadStop __this = Java.Lang.Object.GetObject<CardLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0 = Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPageIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='CardLoadStop']/method[@name='withPageIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.PageIdentity']]"
		[Register ("withPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop;", "GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStop WithPageIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity p0)
		{
			// Java method key for withPageIdentity, taking a PageIdentity and returning
			// CardLoadStop.
			const string __id = "withPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStop;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual Java call with the page identity handle; the result comes back as a
				// local reference that the next line takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable through the call, as the other With* methods do.
				GC.KeepAlive (p0);
			}
		}

	}
}
