/*
 * Wraps a Java analytics event object so managed code can read and set three values on it: a list
 * of EventParameter entries, a BubbleIdentity and a CardIdentity. Each value can be set through a
 * property or through a chainable With method that returns a BubbleView. Every managed call turns
 * its argument into a JNI value, calls the Java method by name and signature through the shared
 * _members table, and wraps any returned Java reference in a managed peer. The static n_ methods
 * run the other way: the Register attributes name a Get...Handler for each member, which builds a
 * delegate once, caches it in a cb_ field and forwards Java calls into the managed property or
 * method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView", DoNotGenerateAcw=true)]
	public class BubbleView : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent {
		/// <summary>
		/// Cached delegate for the getBubbleData callback; it stays null until
		/// GetGetBubbleDataHandler first runs and is then reused.
		/// </summary>
		static Delegate cb_getBubbleData;
#pragma warning disable 1591
		/// <summary>
		/// The getter wraps whatever java.util.List the Java method returns in a JavaList, and the
		/// setter turns the managed list into a Java list before passing it.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> BubbleData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='getBubbleData' and count(parameter)=0]"
			[Register ("getBubbleData", "()Ljava/util/List;", "GetGetBubbleDataHandler")]
			get {
				// TransferLocalRef hands the local reference returned by the call to the JavaList
				// wrapper, which then owns it and is responsible for releasing it.
				return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBubbleData.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='setBubbleData' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setBubbleData", "(Ljava/util/List;)V", "GetSetBubbleData_Ljava_util_List_Handler")]
			set {
				// ToLocalJniHandle produces a new Java local reference for the managed list; this
				// setter owns that reference and must delete it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (value);
				try {
					// One stack slot matches the single parameter in the (Ljava/util/List;)V
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key joins the method name and its JNI signature; the call is dispatched
					// virtually, so a Java override of setBubbleData is the one that runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBubbleData.(Ljava/util/List;)V", this, __args);
				} finally {
					// Deleting in finally releases the local reference even if the Java call
					// throws; the Java object can still stay reachable if Java stored it.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed list from being collected or finalized before
					// the Java call above has finished with the handle made from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getBubbleIdentity callback, created on first request by its
		/// handler method.
		/// </summary>
		static Delegate cb_getBubbleIdentity;
		/// <summary>
		/// Reads and writes the BubbleIdentity held by the Java object; passing null to the setter
		/// stores a Java null.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity BubbleIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='getBubbleIdentity' and count(parameter)=0]"
			[Register ("getBubbleIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", "GetGetBubbleIdentityHandler")]
			get {
				// GetObject returns the managed peer for the returned reference, and
				// TransferLocalRef makes it responsible for releasing that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBubbleIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='setBubbleIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.BubbleIdentity']]"
			[Register ("setBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", "GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The wrapper's own handle is passed as is, so no new local reference is made
					// and none is deleted in finally; null becomes IntPtr.Zero, which Java
					// receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)V", this, __args);
				} finally {
					// Keeps the argument's managed wrapper alive until the Java call has used its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCardIdentity callback, created on first request by its
		/// handler method.
		/// </summary>
		static Delegate cb_getCardIdentity;
		/// <summary>
		/// Reads and writes the CardIdentity held by the Java object, in the same way as
		/// BubbleIdentity.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity CardIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='getCardIdentity' and count(parameter)=0]"
			[Register ("getCardIdentity", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetGetCardIdentityHandler")]
			get {
				// The returned local reference passes to the managed peer, which takes over
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardIdentity.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='setCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
			[Register ("setCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", "GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle, or IntPtr.Zero for null, without creating a
					// local reference that would need deleting.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)V", this, __args);
				} finally {
					// Keeps the wrapper from being collected while Java still uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for withBubbleData. The method after it sets the list on the Java object
		/// and returns a BubbleView for chaining, with the same marshalling as the BubbleData
		/// setter.
		/// </summary>
		static Delegate cb_withBubbleData_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='withBubbleData' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withBubbleData", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView;", "GetWithBubbleData_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView WithBubbleData (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>? p0)
		{
			// This local list reference is created before try, so the finally below can always
			// delete it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java returns a BubbleView reference. Whether that is this same object or a
				// different one is decided by the Java code.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withBubbleData.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView;", this, __args);
				// Wrapping happens inside try, so the argument reference is still deleted if
				// GetObject throws; TransferLocalRef gives the result reference to the returned
				// peer.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument reference; the result reference already belongs to
				// the returned wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 alive until Java has finished with the list handle made from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for withBubbleIdentity. The method after it passes the identity handle
		/// straight through and returns the BubbleView that Java gives back.
		/// </summary>
		static Delegate cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='withBubbleIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.BubbleIdentity']]"
		[Register ("withBubbleIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView;", "GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView WithBubbleIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as null; otherwise the wrapper's existing handle is used,
				// so there is nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withBubbleIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/BubbleIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView;", this, __args);
				// The result's local reference passes to the BubbleView peer that is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for withCardIdentity. The method after it follows the same steps as
		/// WithBubbleIdentity, but for a CardIdentity.
		/// </summary>
		static Delegate cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/method[@name='withCardIdentity' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.CardIdentity']]"
		[Register ("withCardIdentity", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView;", "GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView WithCardIdentity (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero; otherwise the wrapper's existing handle is passed
				// without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withCardIdentity.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView;", this, __args);
				// Wraps the returned BubbleView, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// JNI handle of the Java BubbleView class, taken from _members; new hides the base class's
		/// class_ref, so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base-class code this type's member table, so lookups made through
			// JniPeerMembers resolve against BubbleView's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the same Java class that class_ref returns, from the shared _members entry.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is BubbleView.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table per class that links the Java class name to BubbleView; every property,
		/// With method and constructor in this class looks up its Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/BubbleView", typeof (BubbleView));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected BubbleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='BubbleView']/constructor[@name='BubbleView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BubbleView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, so the constructor
			// stops instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() instead of typeof(BubbleView) lets a managed subclass get a Java instance
			// of its own registered class; the signature ()V selects the no-argument Java
			// constructor.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The new local reference passes to this peer, which keeps it as its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor only after the handle is attached, so
			// the Java object is already tied to this peer while it is being built.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on the BubbleData getter names this method; it builds the
		/// delegate on first request and returns the same one afterwards.
		/// </summary>
		private static Delegate GetGetBubbleDataHandler ()
		{
			// CreateDelegate wraps n_GetBubbleData in a delegate that can be handed to the JNI
			// layer.
			if (cb_getBubbleData== null)
				cb_getBubbleData= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBubbleData);
			return cb_getBubbleData;
		}

		/// <summary>
		/// Runs when Java calls getBubbleData. It finds the managed peer without taking ownership
		/// of native__this, reads BubbleData, which may be an override, and returns a new local
		/// list reference for the caller.
		/// </summary>
		static IntPtr n_GetBubbleData (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle creates a fresh reference for Java instead of handing out a handle
			// the managed list still owns.
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BubbleData);
		}

		/// <summary>
		/// Connector for setBubbleData; it creates and caches the setter callback delegate on first
		/// use.
		/// </summary>
		private static Delegate GetSetBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_setBubbleData_Ljava_util_List_== null)
				cb_setBubbleData_Ljava_util_List_= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBubbleData_Ljava_util_List_);
			return cb_setBubbleData_Ljava_util_List_;
		}

		static Delegate cb_setBubbleData_Ljava_util_List_;
		/// <summary>
		/// Java-to-managed path for setBubbleData: both references stay owned by the caller, hence
		/// DoNotTransfer, and the value goes through the virtual property.
		/// </summary>
		static void n_SetBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without copying its ownership, so the caller still
			// deletes native_p0.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter> value = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property means an override of BubbleData's setter receives the
			// value.
			__this.BubbleData = value;
		}

		/// <summary>
		/// Connector for getBubbleIdentity; it builds and caches the getter delegate on first
		/// request.
		/// </summary>
		private static Delegate GetGetBubbleIdentityHandler ()
		{
			if (cb_getBubbleIdentity== null)
				cb_getBubbleIdentity= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBubbleIdentity);
			return cb_getBubbleIdentity;
		}

		/// <summary>
		/// Returns the managed BubbleIdentity as a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetBubbleIdentity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BubbleIdentity);
		}

		/// <summary>
		/// Connector for setBubbleIdentity; it builds and caches the callback delegate on first
		/// request.
		/// </summary>
		private static Delegate GetSetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_== null)
				cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		static Delegate cb_setBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		/// <summary>
		/// Unwraps this object and the argument without taking either reference, then sets
		/// BubbleIdentity through the virtual property.
		/// </summary>
		static void n_SetBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity value = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BubbleIdentity = value;
		}

		/// <summary>
		/// Connector for getCardIdentity; it builds and caches the delegate on first request.
		/// </summary>
		private static Delegate GetGetCardIdentityHandler ()
		{
			if (cb_getCardIdentity== null)
				cb_getCardIdentity= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardIdentity);
			return cb_getCardIdentity;
		}

		/// <summary>
		/// Reads CardIdentity from the managed peer and returns it as a new local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetCardIdentity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CardIdentity);
		}

		/// <summary>
		/// Connector for setCardIdentity; it builds and caches the callback delegate on first
		/// request.
		/// </summary>
		private static Delegate GetSetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_== null)
				cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		static Delegate cb_setCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		/// <summary>
		/// Unwraps this object and the argument with DoNotTransfer, then assigns the value through
		/// the virtual CardIdentity property.
		/// </summary>
		static void n_SetCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity value = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIdentity = value;
		}

		/// <summary>
		/// Connector for withBubbleData; it builds and caches the delegate on first request.
		/// </summary>
		private static Delegate GetWithBubbleData_Ljava_util_List_Handler ()
		{
			if (cb_withBubbleData_Ljava_util_List_== null)
				cb_withBubbleData_Ljava_util_List_= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithBubbleData_Ljava_util_List_);
			return cb_withBubbleData_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for withBubbleData. It unwraps this object and the list, calls the
		/// possibly overridden WithBubbleData, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_WithBubbleData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __result = __this.WithBubbleData (p0);
			return JNIEnv.ToLocalJniHandle (__result);
		}

		/// <summary>
		/// Connector for withBubbleIdentity; it builds and caches the delegate on first request.
		/// </summary>
		private static Delegate GetWithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_Handler ()
		{
			if (cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_== null)
				cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_);
			return cb_withBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_;
		}

		/// <summary>
		/// Unwraps this object and the identity argument, calls WithBubbleIdentity, and returns a
		/// fresh local reference to the result for the Java caller.
		/// </summary>
		static IntPtr n_WithBubbleIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_BubbleIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.BubbleIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __result = __this.WithBubbleIdentity (p0);
			return JNIEnv.ToLocalJniHandle (__result);
		}

		/// <summary>
		/// Connector for withCardIdentity; it builds and caches the delegate on first request.
		/// </summary>
		private static Delegate GetWithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_Handler ()
		{
			if (cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_== null)
				cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_);
			return cb_withCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_;
		}

		/// <summary>
		/// Unwraps this object and the card identity, calls WithCardIdentity, and returns a new
		/// local reference to the BubbleView it produced.
		/// </summary>
		static IntPtr n_WithCardIdentity_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_CardIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.BubbleView __result = __this.WithCardIdentity (p0);
			return JNIEnv.ToLocalJniHandle (__result);
		}
#pragma warning restore 1591
	}
}
