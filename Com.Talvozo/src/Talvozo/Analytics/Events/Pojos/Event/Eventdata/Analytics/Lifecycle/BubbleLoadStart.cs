/*
 * Exposes a Java analytics event object to managed code and lets Java call back into managed
 * overrides. Each property getter, property setter and With* method forwards to the Java method
 * named in its Register attribute, through the shared static _members table, looking methods up by
 * their "name.signature" id strings. The static n_* methods go the other way: Java calls them
 * through delegates that the Get*Handler methods create once and cache, and each one finds the
 * managed peer for the Java object and runs the matching virtual member. Every instance member
 * needs a Java handle, which either the public constructor or the (IntPtr, JniHandleOwnership)
 * constructor provides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart", DoNotGenerateAcw=true)]
	public class BubbleLoadStart : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent {
		/// <summary>
		/// Hides the base class's class_ref and returns this binding's own Java class handle from
		/// _members, so code in this type resolves against this class rather than the parent event
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members so that base-class JNI dispatch looks up methods on this
		/// Java class and not on the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle for the level of the class hierarchy that this binding covers,
		/// taken from the same _members table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that _members was registered with, which is typeof(BubbleLoadStart) in
		/// the field initializer below, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether this wrapper takes ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected BubbleLoadStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BubbleLoadStart () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Id of the Java no-argument constructor; the same string goes to both the start and
			// finish calls below.
			const string __id = "()V";

			// The base call was made with IntPtr.Zero, so a handle that is already non-zero here
			// means the base construction bound this object to an existing Java instance, and
			// creating a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(BubbleLoadStart), so a managed subclass
			// is created under its own type; the result is a local reference to the new Java
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new reference to this peer and takes over the local reference, so it must
			// not be deleted separately afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because it is handed this, whose handle must already point at
			// the new Java object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One shared table for all instances, built from the JNI class name and the managed type;
		/// every __id string in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart", typeof (BubbleLoadStart));
		/// <summary>
		/// Cached delegate for Java's getBubbleData callback; it stays null until
		/// GetGetBubbleDataHandler first runs.
		/// </summary>
		static Delegate cb_getBubbleData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BubbleData getter; it builds the wrapper delegate
		/// around n_GetBubbleData on its first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetBubbleDataHandler ()
		{
			if (cb_getBubbleData == null)
				cb_getBubbleData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleData);
			return cb_getBubbleData;
		}

		/// <summary>
		/// Java-to-managed entry for getBubbleData: finds the managed peer without taking ownership
		/// of native__this, which belongs to the JNI caller, reads the virtual BubbleData so a
		/// managed override is used, and returns the list as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetBubbleData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BubbleData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setBubbleData callback, filled in lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_setBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-once pattern as GetGetBubbleDataHandler, wrapping
		/// n_SetBubbleData_Ljava_util_List_ in the (env, this, object) to void shape.
		/// </summary>
		static Delegate GetSetBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_setBubbleData_Ljava_util_List_ == null)
				cb_setBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleData_Ljava_util_List_);
			return cb_setBubbleData_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setBubbleData: neither native__this nor native_p0 is owned
		/// here, so both are wrapped with DoNotTransfer before the virtual setter runs.
		/// </summary>
		static void n_SetBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list argument as an IList of EventParameter so that the managed
			// setter can accept it.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property backed by the Java getBubbleData and setBubbleData methods, whose Register
		/// attributes point back to the handler methods above.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> BubbleData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']/method[@name='getBubbleData' and count(parameter)=0]"
			[Register ("getBubbleData", "()Ljava/util/List;", "GetGetBubbleDataHandler")]
			get {
				// The id is the Java method name, a dot, and its JNI signature; here
				// "()Ljava/util/List;" means no arguments and a java.util.List result.
				const string __id = "getBubbleData.()Ljava/util/List;";
				// The call returns a local reference that this getter owns, so TransferLocalRef
				// hands that reference to the managed list wrapper along with responsibility for
				// releasing it.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBubbleData", "(Ljava/util/List;)V", "GetSetBubbleData_Ljava_util_List_Handler")] set {
				const string __id = "setBubbleData.(Ljava/util/List;)V";
				// Gets a local JNI reference for the list to use as the single argument; this
				// setter owns that reference and releases it in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (value);
				try {
					// Room for exactly one argument, allocated on the stack and matching the
					// single List parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference even if the Java call throws, so repeated sets
					// do not build up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has finished, so it is not
					// collected while Java may still be using its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getBubbleIdentity callback, created on first request.
		/// </summary>
		static Delegate cb_getBubbleIdentity;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetBubbleIdentity the first time it is asked for and returns
		/// the same delegate on every later call.
		/// </summary>
		static Delegate GetGetBubbleIdentityHandler ()
		{
			if (cb_getBubbleIdentity == null)
				cb_getBubbleIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBubbleIdentity);
			return cb_getBubbleIdentity;
		}

		/// <summary>
		/// Java-to-managed entry for getBubbleIdentity: reads the virtual BubbleIdentity from the
		/// peer and hands Java a new local reference to it.
		/// </summary>
		static IntPtr n_GetBubbleIdentity (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BubbleIdentity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setBubbleIdentity callback.
		/// </summary>
		static Delegate cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetBubbleIdentity_... in the (env, this, object) to void shape and caches
		/// the result.
		/// </summary>
		static Delegate GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		/// <summary>
		/// Java-to-managed entry for setBubbleIdentity: wraps both the target and the argument
		/// without taking ownership, then assigns the virtual property.
		/// </summary>
		static void n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property backed by Java getBubbleIdentity and setBubbleIdentity; the value is one Java
		/// object, so no list conversion is involved.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity BubbleIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']/method[@name='getBubbleIdentity' and count(parameter)=0]"
			[Register ("getBubbleIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetGetBubbleIdentityHandler")]
			get {
				const string __id = "getBubbleIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;";
				// Takes ownership of the returned local reference while GetObject produces the
				// managed BubbleIdentity.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", "GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
			set {
				// Signature "(L...BubbleIdentity;)V" means one BubbleIdentity argument and no
				// return value.
				const string __id = "setBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the object's own handle, so no local reference is created and none
					// needs deleting; a null value becomes IntPtr.Zero, which Java receives as
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call completes, because only its raw handle
					// was passed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getCardIdentity callback.
		/// </summary>
		static Delegate cb_getCardIdentity;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetCardIdentity wrapper on first use and reuses it on later calls.
		/// </summary>
		static Delegate GetGetCardIdentityHandler ()
		{
			if (cb_getCardIdentity == null)
				cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardIdentity);
			return cb_getCardIdentity;
		}

		/// <summary>
		/// Java-to-managed entry for getCardIdentity, returning the virtual property's value as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardIdentity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setCardIdentity callback.
		/// </summary>
		static Delegate cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetCardIdentity_... and caches it, following the same pattern as the
		/// other setters.
		/// </summary>
		static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Java-to-managed entry for setCardIdentity; the incoming handles stay owned by the JNI
		/// caller.
		/// </summary>
		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIdentity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property backed by Java getCardIdentity and setCardIdentity, marshalled the same way as
		/// BubbleIdentity.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']/method[@name='getCardIdentity' and count(parameter)=0]"
			[Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
			get {
				const string __id = "getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
				// The returned local reference is handed over to the managed wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
			set {
				// Id of the Java setter that takes one CardIdentity argument and returns nothing.
				const string __id = "setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null CardIdentity is passed as IntPtr.Zero; otherwise the object's
					// existing handle is passed directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents collection of value before the Java call returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's withBubbleData callback, whose shape is (env, this, object)
		/// to object.
		/// </summary>
		static Delegate cb_withBubbleData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_WithBubbleData_... wrapper once and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetWithBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_withBubbleData_Ljava_util_List_ == null)
				cb_withBubbleData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleData_Ljava_util_List_);
			return cb_withBubbleData_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for withBubbleData: wraps the list argument, calls the virtual
		/// WithBubbleData and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithBubbleData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']/method[@name='withBubbleData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.EventParameter&gt;']]"
		[Register ("withBubbleData", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart;", "GetWithBubbleData_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart WithBubbleData (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> p0)
		{
			// Calls Java withBubbleData with the list and wraps the BubbleLoadStart that Java
			// returns; the signature's return type is this same class, so the result can be
			// chained into further With* calls.
			const string __id = "withBubbleData.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart;";
			// This local list reference belongs to the method and is deleted in finally, whether
			// or not the call succeeds.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch with one argument; __rm holds the local reference that Java
				// returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to the wrapper that GetObject
				// produces.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference first and then keeps p0 alive, which mirrors the
				// BubbleData setter.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java's withBubbleIdentity callback.
		/// </summary>
		static Delegate cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_WithBubbleIdentity_... in the (env, this, object) to object shape.
		/// </summary>
		static Delegate GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ == null)
				cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		/// <summary>
		/// Java-to-managed entry for withBubbleIdentity: wraps the target and the argument without
		/// ownership and returns the result of the virtual WithBubbleIdentity as a local reference.
		/// </summary>
		static IntPtr n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithBubbleIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']/method[@name='withBubbleIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.BubbleIdentity']]"
		[Register ("withBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart;", "GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart WithBubbleIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity p0)
		{
			// Calls Java withBubbleIdentity and wraps the BubbleLoadStart it returns; for example,
			// passing null sends IntPtr.Zero, so Java receives null as the argument.
			const string __id = "withBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the argument's own handle, so no local reference is created and the finally
				// block only needs KeepAlive.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference while producing the managed
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java's withCardIdentity callback.
		/// </summary>
		static Delegate cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_WithCardIdentity_... wrapper on first request and returns the cached
		/// delegate on later calls.
		/// </summary>
		static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Java-to-managed entry for withCardIdentity, returning the virtual method's result to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithCardIdentity (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.lifecycle']/class[@name='BubbleLoadStart']/method[@name='withCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
		[Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity p0)
		{
			// Calls Java withCardIdentity and wraps the returned BubbleLoadStart, marshalled the
			// same way as WithBubbleIdentity.
			const string __id = "withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/BubbleLoadStart;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 maps to IntPtr.Zero; otherwise the existing handle of the CardIdentity
				// is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned local reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.BubbleLoadStart> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until after the Java call, since Java received only its raw
				// handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
