/*
 * Lets managed code use a Java click-event object through JNI and lets Java call back into managed
 * subclasses. Each Java getter, setter and with-method is paired with a managed property or method
 * that converts its arguments to JNI handles and invokes the Java method through the shared
 * _members table. For every such member there is also a lazily created, cached delegate and a
 * static n_ callback that Java reaches when a managed subclass overrides the member. Local JNI
 * references created for arguments are released in finally blocks, and managed arguments are kept
 * alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick", DoNotGenerateAcw=true)]
	public class BubbleClick : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent {
		/// <summary>
		/// Shared per-class lookup table tying the Java class name to this managed type; every
		/// property and method below resolves and invokes its Java method through it. When the
		/// instance is a managed subclass, it also lets base calls reach this class's Java method
		/// instead of bouncing back into the override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick", typeof (BubbleClick));

		/// <summary>
		/// Raw JNI handle of this class's Java class. It is declared new so that it hides the base
		/// class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this class's own member table, so calls made through the base type
		/// use the Java class registered above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the class handle and the
		/// managed type used for dispatch decisions always describe this same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether the
		/// new wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected BubbleClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/constructor[count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BubbleClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first and this wrapper is
			// only being attached to it. Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Creation is split into start and finish around SetHandle, so that the wrapper owns
			// the new object's handle before construction completes.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// start call, so it is not released separately here.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached callback delegate. Keeping it in a static field keeps the delegate reachable for
		/// as long as Java may call through it.
		/// </summary>
		static Delegate cb_getBubbleData;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the BubbleData getter; the runtime calls it by that
		/// name when hooking up a managed override. This is why no direct caller exists.
		/// </summary>
		static Delegate GetGetBubbleDataHandler ()
		{
			// Built on first request and reused afterwards, so repeated registrations get the same
			// delegate.
			if (cb_getBubbleData == null)
				cb_getBubbleData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBubbleData);
			return cb_getBubbleData;
		}

		/// <summary>
		/// Entry point for a Java call to getBubbleData on an object backed by a managed subclass.
		/// The read of BubbleData dispatches virtually to the override.
		/// </summary>
		static IntPtr n_GetBubbleData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the JNI call frame; the wrapper
			// found here must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new local reference; JNI passes that reference back
			// to the Java caller as the return value.
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (__this.BubbleData);
		}
#pragma warning restore 0169

		static Delegate cb_setBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_setBubbleData_Ljava_util_List_ == null)
				cb_setBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBubbleData_Ljava_util_List_);
			return cb_setBubbleData_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for Java's setBubbleData. It wraps the incoming Java list and assigns it
		/// through the property, so a managed override of the setter sees the value.
		/// </summary>
		static void n_SetBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list handle is borrowed from the JNI frame, hence DoNotTransfer. A zero handle
			// yields a null list.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleData = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='getBubbleData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> BubbleData {
			// The third Register argument names the handler-getter method above. That is how an
			// override of this getter is wired back to Java.
			[Register ("getBubbleData", "()Ljava/util/List;", "GetGetBubbleDataHandler")]
			get {
				// Calls the Java getter and wraps the returned list. TransferLocalRef hands the
				// returned local reference to the wrapper, so it is released there rather than
				// here.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBubbleData.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBubbleData", "(Ljava/util/List;)V", "GetSetBubbleData_Ljava_util_List_Handler")]
			set {
				// Turns the managed list into a local JNI reference for the call; this reference
				// is owned here and freed in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (value);
				try {
					// A one-slot argument array on the stack matches the single parameter in the
					// JNI signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBubbleData.(Ljava/util/List;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so a failed set does not leak a local
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned, since only a handle
					// derived from it was passed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// BubbleIdentity follows the same callback and property pattern as BubbleData, but carries
		/// a single Java object instead of a list.
		/// </summary>
		static Delegate cb_getBubbleIdentity;
#pragma warning disable 0169
		static Delegate GetGetBubbleIdentityHandler ()
		{
			if (cb_getBubbleIdentity == null)
				cb_getBubbleIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBubbleIdentity);
			return cb_getBubbleIdentity;
		}

		static IntPtr n_GetBubbleIdentity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the override's result for the Java caller; a null
			// result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.BubbleIdentity);
		}
#pragma warning restore 0169

		static Delegate cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		static Delegate GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		static void n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed wrapper for the Java argument without taking over the
			// borrowed reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleIdentity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='getBubbleIdentity' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity BubbleIdentity {
			[Register ("getBubbleIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetGetBubbleIdentityHandler")]
			get {
				// Wraps the returned Java object as BubbleIdentity; TransferLocalRef gives the
				// returned local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBubbleIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", "GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as a zero handle, which Java receives as null. Otherwise the
					// argument's own handle is borrowed, so no local reference is created here and
					// none needs deleting.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", this, __args);
				} finally {
					// The borrowed handle stays valid only while its wrapper is alive, so value is
					// held until the call ends.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// CardIdentity repeats the BubbleIdentity pattern exactly, with a different Java type and
		/// different method names.
		/// </summary>
		static Delegate cb_getCardIdentity;
#pragma warning disable 0169
		static Delegate GetGetCardIdentityHandler ()
		{
			if (cb_getCardIdentity == null)
				cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardIdentity);
			return cb_getCardIdentity;
		}

		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CardIdentity);
		}
#pragma warning restore 0169

		static Delegate cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIdentity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='getCardIdentity' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			[Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero-handle rule as the BubbleIdentity setter; the argument's
					// existing handle is borrowed and not released.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PageDestination is a string property. Strings are converted in each direction, not
		/// wrapped as Java objects.
		/// </summary>
		static Delegate cb_getPageDestination;
#pragma warning disable 0169
		static Delegate GetGetPageDestinationHandler ()
		{
			if (cb_getPageDestination == null)
				cb_getPageDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPageDestination);
			return cb_getPageDestination;
		}

		static IntPtr n_GetPageDestination (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string from the override's result for the caller; a null managed
			// string gives a zero handle.
			return JNIEnv.NewString (__this.PageDestination);
		}
#pragma warning restore 0169

		static Delegate cb_setPageDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPageDestination_Ljava_lang_String_Handler ()
		{
			if (cb_setPageDestination_Ljava_lang_String_ == null)
				cb_setPageDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageDestination_Ljava_lang_String_);
			return cb_setPageDestination_Ljava_lang_String_;
		}

		static void n_SetPageDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the handle is borrowed from the JNI
			// frame, so it is not released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageDestination = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='getPageDestination' and count(parameter)=0]"
		public virtual unsafe string PageDestination {
			[Register ("getPageDestination", "()Ljava/lang/String;", "GetGetPageDestinationHandler")]
			get {
				// Converts the returned Java string to a managed string and releases the returned
				// local reference, as TransferLocalRef directs.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPageDestination.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPageDestination", "(Ljava/lang/String;)V", "GetSetPageDestination_Ljava_lang_String_Handler")]
			set {
				// A null value becomes a zero handle, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPageDestination.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Only the temporary Java string needs freeing. Its contents were already
					// copied from value, so value is not kept alive here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// UrlDestination mirrors PageDestination: the same string conversion and release steps,
		/// with different Java method names.
		/// </summary>
		static Delegate cb_getUrlDestination;
#pragma warning disable 0169
		static Delegate GetGetUrlDestinationHandler ()
		{
			if (cb_getUrlDestination == null)
				cb_getUrlDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrlDestination);
			return cb_getUrlDestination;
		}

		static IntPtr n_GetUrlDestination (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UrlDestination);
		}
#pragma warning restore 0169

		static Delegate cb_setUrlDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrlDestination_Ljava_lang_String_Handler ()
		{
			if (cb_setUrlDestination_Ljava_lang_String_ == null)
				cb_setUrlDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrlDestination_Ljava_lang_String_);
			return cb_setUrlDestination_Ljava_lang_String_;
		}

		static void n_SetUrlDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UrlDestination = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='getUrlDestination' and count(parameter)=0]"
		public virtual unsafe string UrlDestination {
			[Register ("getUrlDestination", "()Ljava/lang/String;", "GetGetUrlDestinationHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUrlDestination.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUrlDestination", "(Ljava/lang/String;)V", "GetSetUrlDestination_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrlDestination.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The with-methods call a Java method that takes one value and returns a BubbleClick. They
		/// follow the same argument handling as the matching setters.
		/// </summary>
		static Delegate cb_withBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_withBubbleData_Ljava_util_List_ == null)
				cb_withBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithBubbleData_Ljava_util_List_);
			return cb_withBubbleData_Ljava_util_List_;
		}

		static IntPtr n_WithBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.WithBubbleData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='withBubbleData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.EventParameter&gt;']]"
		[Register ("withBubbleData", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", "GetWithBubbleData_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick WithBubbleData (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0)
		{
			// Local list reference owned by this method; it is released in the finally block after
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call uses the full Java signature, including the BubbleClick return type, to
				// find the method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withBubbleData.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", this, __args);
				// GetObject returns the registered wrapper if the Java result already has one;
				// otherwise it wraps the result and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the argument reference and holding p0 both happen even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		static Delegate GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		static IntPtr n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the override's returned BubbleClick back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithBubbleIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='withBubbleIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.BubbleIdentity']]"
		[Register ("withBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", "GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick WithBubbleIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as null; otherwise p0's own handle is borrowed for the
				// call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", this, __args);
				// The result goes through the same wrapper lookup and reference transfer as
				// WithBubbleData.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same round trip as WithBubbleIdentity, but for a CardIdentity argument.
			return JNIEnv.ToLocalJniHandle (__this.WithCardIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='withCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
		[Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument handle is borrowed, so the finally block only has to keep p0 alive;
				// nothing is deleted.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_withPageDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPageDestination_Ljava_lang_String_Handler ()
		{
			if (cb_withPageDestination_Ljava_lang_String_ == null)
				cb_withPageDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPageDestination_Ljava_lang_String_);
			return cb_withPageDestination_Ljava_lang_String_;
		}

		static IntPtr n_WithPageDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied to a managed string first, then passed to the
			// possibly overridden managed method.
			return JNIEnv.ToLocalJniHandle (__this.WithPageDestination (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='withPageDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPageDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", "GetWithPageDestination_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick WithPageDestination (string p0)
		{
			// Temporary Java string for the argument; a null p0 yields a zero handle, which Java
			// sees as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withPageDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withUrlDestination_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithUrlDestination_Ljava_lang_String_Handler ()
		{
			if (cb_withUrlDestination_Ljava_lang_String_ == null)
				cb_withUrlDestination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithUrlDestination_Ljava_lang_String_);
			return cb_withUrlDestination_Ljava_lang_String_;
		}

		static IntPtr n_WithUrlDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same shape as the WithPageDestination callback, calling WithUrlDestination instead.
			return JNIEnv.ToLocalJniHandle (__this.WithUrlDestination (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleClick']/method[@name='withUrlDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withUrlDestination", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", "GetWithUrlDestination_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick WithUrlDestination (string p0)
		{
			// Temporary Java string for the argument, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withUrlDestination.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleClick;", this, __args);
				// Wraps the returned BubbleClick, reusing an existing wrapper when the Java object
				// already has one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the temporary argument string is freed; the returned reference now belongs
				// to the wrapper produced above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
