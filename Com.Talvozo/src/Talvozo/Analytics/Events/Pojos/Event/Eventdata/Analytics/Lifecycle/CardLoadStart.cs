/*
 * Lets managed code create and use instances of a Java class named CardLoadStart, a subclass of
 * LifecycleEvent that holds a CardIdentity and a PageIdentity and has fluent With methods for
 * both. Calls from managed code look up the Java method through the shared _members table, using a
 * "name.signature" id string, and invoke it virtually on the Java peer object. Any returned JNI
 * reference is then wrapped as a managed object. The static n_ methods carry calls the other way:
 * when Java calls a registered method, the runtime gets a delegate from the matching Get...Handler
 * method, finds the managed instance for the native handle, and forwards to the virtual property
 * or method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class of this exact name instead
	/// of creating a new Java wrapper class, so that Java class must already be present at run
	/// time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStart", DoNotGenerateAcw=true)]
	public class CardLoadStart : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.LifecycleEvent {


		/// <summary>
		/// Uses `new` to hide the base LifecycleEvent member of the same name, so code that uses
		/// this type gets the handle of CardLoadStart's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes base-class members resolve their Java methods
		/// against CardLoadStart's Java class, not LifecycleEvent's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object machinery which Java class and
		/// managed type this binding corresponds to.
		/// </summary>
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
		/// Wraps a Java reference that already exists; transfer states whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected CardLoadStart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes IntPtr.Zero to the base constructor so that no Java object exists yet; the body
		/// then creates one through the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardLoadStart () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object has been attached, so the early
			// return avoids creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			 const string __id = "()V";
			// Passing GetType() rather than this class means a managed subclass creates an
			// instance of its own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs with this wrapper as
			// its target; TransferLocalRef lets the wrapper take over the local reference it
			// receives.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Caches the delegate that Java uses to call the getter. It is created on the first
		/// request and then reused.
		/// </summary>
		static Delegate cb_getCardIdentity;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the CardIdentity getter below; it wraps
		/// n_GetCardIdentity in a marshaling delegate once and returns the same delegate on later
		/// calls.
		/// </summary>
		static Delegate GetGetCardIdentityHandler ()
		{
			if (cb_getCardIdentity == null)
				cb_getCardIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardIdentity);
			return cb_getCardIdentity;
		}

		/// <summary>
		/// Runs when Java calls getCardIdentity. It finds the managed wrapper with DoNotTransfer
		/// because Java keeps ownership of native__this. It then returns a new local reference to
		/// the property's value for Java to use.
		/// </summary>
		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CardIdentity);
		}
		#pragma warning restore 0169

		static Delegate cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		#pragma warning disable 0169
		static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ == null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Runs when Java calls setCardIdentity. The `!` only silences nullable warnings, so a null
		/// from Java reaches the setter as null, and the setter sends it back to Java as
		/// IntPtr.Zero.
		/// </summary>
		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIdentity = p0!;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Virtual so that managed subclasses can override it; Java calls then reach the override
		/// through the n_ callbacks above.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			[global::Android.Runtime.Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
			get {
				const string __id = "getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
				// InvokeVirtualObjectMethod dispatches through Java, so an override in a Java
				// subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject. The `!` does
				// not check anything, so a null from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
			set {
				const string __id = "setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V";
				try {
					// One argument slot on the stack, matching the single parameter in the
					// setter's JNI signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null; any other
					// value passes its existing Java handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call returns, so its handle is not
					// released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for CardIdentity, here for Java calls to getPageIdentity.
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
		/// Mirrors n_GetCardIdentity: it resolves the wrapper without taking ownership and returns
		/// a new local reference to PageIdentity.
		/// </summary>
		static IntPtr n_GetPageIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PageIdentity);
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
		/// Mirrors the CardIdentity setter callback, so a null PageIdentity from Java is passed
		/// through to the setter.
		/// </summary>
		static void n_SetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PageIdentity = p0!;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same get/set pattern as CardIdentity, bound to Java getPageIdentity and setPageIdentity.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity PageIdentity {
			[global::Android.Runtime.Register ("getPageIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;", "GetGetPageIdentityHandler")]
			get {
				const string __id = "getPageIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V", "GetSetPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
			set {
				const string __id = "setPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withCardIdentity; its marshaler type _JniMarshal_PPL_L
		/// takes one object argument and returns an object.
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
		/// Forwards a Java withCardIdentity call to the managed virtual method and returns its
		/// CardLoadStart result as a new local reference.
		/// </summary>
		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithCardIdentity (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java withCardIdentity and wraps the CardLoadStart it returns. Whether that is this
		/// object or a different one depends on the Java method; this code only wraps whatever
		/// reference comes back.
		/// </summary>
		[global::Android.Runtime.Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStart;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart? WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0)
		{
			const string __id = "withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStart;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// No `!` here, unlike the property getters, so the nullable return type lets
				// callers see a null result from Java.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withPageIdentity; it is built on first use.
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
		/// Forwards a Java withPageIdentity call to the managed virtual method and returns its
		/// result as a new local reference.
		/// </summary>
		static IntPtr n_WithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPageIdentity (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java withPageIdentity with p0 (null becomes IntPtr.Zero) and wraps the
		/// CardLoadStart that comes back, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("withPageIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStart;", "GetWithPageIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart? WithPageIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageIdentity? p0)
		{
			const string __id = "withPageIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStart;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Lifecycle.CardLoadStart> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by every member above and keyed to the same Java class name as the Register
		/// attribute on the class; the two must match, or method lookups by the __id strings fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/lifecycle/CardLoadStart", typeof (CardLoadStart));
	}
}
