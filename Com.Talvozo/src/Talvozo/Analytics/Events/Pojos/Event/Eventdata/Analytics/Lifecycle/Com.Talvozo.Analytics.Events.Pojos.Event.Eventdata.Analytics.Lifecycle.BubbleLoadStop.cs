/*
 * Exposes a Java event class to .NET through JNI, adding a list of event parameters, a bubble
 * identity and a card identity to the inherited lifecycle stop event, each with a getter, a setter
 * and a chaining "with" method. Managed calls go through the static _members table, which looks up
 * the Java method by its name and signature string and invokes it on this object's Java peer.
 * Calls in the other direction arrive through the handler named in each Register attribute, which
 * hands back a cached delegate to a static n_ method. That n_ method finds the managed peer and
 * calls the virtual member, so a managed subclass override also runs when Java code calls the
 * method. The managed wrappers share the static _members table and the lazily filled delegate
 * fields.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStop']"
    [global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop", DoNotGenerateAcw = true)]
    public class BubbleLoadStop : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleStopEvent {
		/// <summary>
		/// Gets or sets the Java list of event parameters, converting between IList and a
		/// java.util.List handle on each access.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> BubbleData {
			[global::Android.Runtime.Register ("getBubbleData", "()Ljava/util/List;", "GetGetBubbleDataHandler")] get {
				const string __id = "getBubbleData.()Ljava/util/List;";
				// A null argument pointer is passed because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by Java to the new wrapper,
				// which becomes responsible for releasing it, so it is not deleted here.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setBubbleData", "(Ljava/util/List;)V", "GetSetBubbleData_Ljava_util_List_Handler")] set {
				const string __id = "setBubbleData.(Ljava/util/List;)V";
				// Converting the managed list yields a new local JNI reference that this setter
				// owns and must free itself.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (value);
				try {
					// One stack slot holds the single list argument; stackalloc memory is only
					// valid within this call, which is why it is filled and used in the same
					// block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted even if the Java call throws, so repeated
					// sets do not exhaust the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call returns, so its handle
					// cannot be collected while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getBubbleData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; builds the delegate once and returns the same
		/// instance on later calls.
		/// </summary>
		static Delegate GetGetBubbleDataHandler ()
		{
			if (cb_getBubbleData == null)
				cb_getBubbleData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleData);
			return cb_getBubbleData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls getBubbleData on an object with a managed peer; it finds the peer
		/// and returns the property value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBubbleData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming this reference belongs to the JNI call
			// frame, not to the managed wrapper.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (__this.BubbleData);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setter callback, filled on first request.
		/// </summary>
		static Delegate? cb_setBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_setBubbleData_Ljava_util_List_ == null)
				cb_setBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleData_Ljava_util_List_);
			return cb_setBubbleData_Ljava_util_List_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java list argument without taking ownership of it, then assigns it through the
		/// virtual property so an override sees the value.
		/// </summary>
		static void n_SetBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BubbleData = value;
		}
		
		/// <summary>
		/// Gets or sets the bubble identity object held by the Java event; a null value is sent to
		/// Java as a zero handle.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity BubbleIdentity {
			[global::Android.Runtime.Register ("getBubbleIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetGetBubbleIdentityHandler")] get {
				const string __id = "getBubbleIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper through TransferLocalRef,
				// so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Unlike the list setter, no new local reference is created, because the value's
			// existing peer handle is passed directly.
			[global::Android.Runtime.Register ("setBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", "GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")] set {
				const string __id = "setBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so Java receives null rather than the call
					// failing in managed code.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value alive until Java returns, so its handle stays valid during
					// the call.
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for the getBubbleIdentity callback, created lazily by the handler below.
		/// </summary>
		static Delegate? cb_getBubbleIdentity;
#pragma warning disable 0169
		static Delegate GetGetBubbleIdentityHandler ()
		{
			if (cb_getBubbleIdentity == null)
				cb_getBubbleIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleIdentity);
			return cb_getBubbleIdentity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the managed property value to Java as a fresh local reference, which Java then
		/// owns.
		/// </summary>
		static IntPtr n_GetBubbleIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BubbleIdentity);
		}

		/// <summary>
		/// Cached delegate for the setBubbleIdentity callback.
		/// </summary>
		static Delegate? cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		static Delegate GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the managed wrapper for the Java argument without taking ownership of the
		/// reference, then assigns it through the virtual property.
		/// </summary>
		static void n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity value = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BubbleIdentity = value;
		}
		
		/// <summary>
		/// Gets or sets the card identity object held by the Java event, with the same null
		/// handling as BubbleIdentity.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			[global::Android.Runtime.Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")] get {
				const string __id = "getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it later.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")] set {
				const string __id = "setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null card identity is sent to Java as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Cached delegate for the getCardIdentity callback, created on first use.
		/// </summary>
		static Delegate? cb_getCardIdentity;
#pragma warning disable 0169
		static Delegate GetGetCardIdentityHandler ()
		{
			if (cb_getCardIdentity == null)
				cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardIdentity);
			return cb_getCardIdentity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java; reads the managed property and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CardIdentity);
		}

		/// <summary>
		/// Cached delegate for the setCardIdentity callback.
		/// </summary>
		static Delegate? cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a Java setCardIdentity call to the managed property, borrowing the argument
		/// reference rather than owning it.
		/// </summary>
		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity value = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CardIdentity = value;
		}
		
		/// <summary>
		/// Cached delegate for the withBubbleData callback.
		/// </summary>
		static Delegate? cb_withBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_withBubbleData_Ljava_util_List_ == null)
				cb_withBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleData_Ljava_util_List_);
			return cb_withBubbleData_Ljava_util_List_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the managed WithBubbleData for a Java caller and passes the event it returns back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list is wrapped with DoNotTransfer because the argument reference belongs
			// to the calling JNI frame.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __ret = __this.WithBubbleData (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStop']/method[@name='withBubbleData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.EventParameter&gt;']]"
		[global::Android.Runtime.Register ("withBubbleData", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop;", "GetWithBubbleData_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop WithBubbleData (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>? p0)
		{
			// Sends the list to the Java withBubbleData method and wraps whatever event object
			// Java returns; this method does not decide whether that object is this one.
			const string __id = "withBubbleData.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop;";
			// Like the property setter, converting the list creates a local reference owned here
			// and freed in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned event reference is transferred to the wrapper, so it is not deleted
				// in the finally block.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Freed after the call, whether it succeeds or throws, so the argument reference
				// is released exactly once.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Cached delegate for the withBubbleIdentity callback.
		/// </summary>
		static Delegate? cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		static Delegate GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a Java withBubbleIdentity call to the managed virtual method and returns its
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __ret = __this.WithBubbleIdentity (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStop']/method[@name='withBubbleIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.BubbleIdentity']]"
		[global::Android.Runtime.Register ("withBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop;", "GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop WithBubbleIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0)
		{
			// Passes the bubble identity to the Java method and wraps the returned event; a null
			// argument is sent as a zero handle.
			const string __id = "withBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only KeepAlive is needed here, because the argument uses its existing peer
				// handle and no local reference was created.
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Cached delegate for the withCardIdentity callback.
		/// </summary>
		static Delegate? cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a Java withCardIdentity call to the managed virtual method, borrowing the
		/// argument reference and returning the result as a new local reference.
		/// </summary>
		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop __ret = __this.WithCardIdentity (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStop']/method[@name='withCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
		[global::Android.Runtime.Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0)
		{
			// Passes the card identity to the Java method and wraps the returned event, sending
			// null as a zero handle.
			const string __id = "withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the argument reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Single static table keyed by the Java class name; every wrapper above resolves its
		/// method IDs through it, and it also links that class to this managed type.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStop", typeof (BubbleLoadStop));

		/// <summary>
		/// Hides the base class reference so code using this type gets the JNI handle of this Java
		/// class, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base machinery which Java class and managed type
		/// this wrapper belongs to, using the same _members table as the method calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Wraps an existing Java object; transfer says whether the new wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected BubbleLoadStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStop']/constructor[@name='BubbleLoadStop' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BubbleLoadStop () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the Java no-argument constructor.
			const string __id = "()V";

		// Passing the runtime type, not just this class, lets a managed subclass get an instance
		// of its own Java class; the Java object is allocated first and its constructor runs
		// later.
		var __rm = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The new local reference is handed to this wrapper before FinishCreateInstance runs,
			// so the peer is in place if the Java constructor calls back into managed code.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that has just been attached; it must come
			// after SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}
	}
}
