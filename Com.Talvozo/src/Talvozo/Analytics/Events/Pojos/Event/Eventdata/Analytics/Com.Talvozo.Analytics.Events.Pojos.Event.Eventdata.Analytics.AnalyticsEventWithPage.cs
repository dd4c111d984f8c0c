/*
 * Wraps a Java analytics-event class as a .NET type so managed code can read, set and chain its
 * source page-view reference, and so Java can call back into managed subclasses that override
 * those members. Managed-to-Java calls look up the Java method by a "name.signature" id in the
 * shared static _members table and pass arguments as JNI handles. Java-to-managed calls enter
 * through the static n_ methods. The Get…Handler methods named in each Register attribute create
 * those methods' delegates once and then cache them. The constructor must attach a Java object
 * before any property or With call, because each one dispatches on this wrapper's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEventWithPage", DoNotGenerateAcw=true)]
	public class AnalyticsEventWithPage : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent {
		/// <summary>
		/// JNI class handle for this type, taken from _members so it is the same class that method
		/// lookups below resolve against.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes this type's member table, not the base class's, to the runtime for calls
			// made on this wrapper.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the runtime compare the object's actual managed
			// type with this declared type when choosing how to dispatch a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type that _members was built for; instances of managed subclasses report
			// a different GetType() than this.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether the wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		protected AnalyticsEventWithPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, keyed by the JNI class name and the managed type; it resolves and
		/// caches method and constructor IDs from the "name.signature" strings below, and each
		/// lookup happens the first time that member is called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEventWithPage", typeof (AnalyticsEventWithPage));

		/// <summary>
		/// Holds the delegate for Java calls to getSourcePageViewReference; keeping it in a static
		/// field keeps it reachable while native code holds it, and lets later requests reuse it.
		/// </summary>
		static Delegate? cb_getSourcePageViewReference;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime asks for it when a managed
		/// subclass overrides the property, and the null check builds the delegate only on first
		/// use.
		/// </summary>
		static Delegate GetGetSourcePageViewReferenceHandler ()
		{
			if (cb_getSourcePageViewReference == null)
				cb_getSourcePageViewReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourcePageViewReference);
			return cb_getSourcePageViewReference;
		}

		/// <summary>
		/// Entry point from Java: finds or creates the managed wrapper for native__this without
		/// owning the caller's reference, reads the property so any managed override runs, and
		/// returns the result as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetSourcePageViewReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SourcePageViewReference);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter, kept the same way as cb_getSourcePageViewReference.
		/// </summary>
		static Delegate? cb_setSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_;
#pragma warning disable 0169
		static Delegate GetSetSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_Handler ()
		{
			if (cb_setSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_ == null)
				cb_setSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_);
			return cb_setSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, since the Java caller keeps them; a zero
		/// native_p0 becomes a null p0 and is assigned unchanged.
		/// </summary>
		static void n_SetSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SourcePageViewReference = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// No value is stored on the managed side: every get and set goes straight to the Java
		/// getter or setter.
		/// </summary>
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference? SourcePageViewReference {
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='getSourcePageViewReference' and count(parameter)=0]"
			[Register ("getSourcePageViewReference", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference;", "GetGetSourcePageViewReferenceHandler")]
			get {
				// Method name and JNI signature joined by a dot; _members uses this string as the
				// lookup and cache key, so it must match the Java method exactly.
				const string __id = "getSourcePageViewReference.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference;";

				// No arguments are passed because the getter takes none; virtual invocation means
				// a Java override of getSourcePageViewReference runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it; a null Java result becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/javaclass/method[@name='setSourcePageViewReference' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.PageViewReference']]"
			[Register ("setSourcePageViewReference", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference;)V", "GetSetSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_Handler")]
			set {
				const string __id = "setSourcePageViewReference.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value's wrapper reachable until the Java call has returned, so its
					// handle cannot be released while Java is still using the argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withSourcePageViewReference.
		/// </summary>
		static Delegate? cb_withSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_;
#pragma warning disable 0169
		static Delegate GetWithSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_Handler ()
		{
			if (cb_withSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_ == null)
				cb_withSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_);
			return cb_withSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_;
		}

		/// <summary>
		/// Java callback for the with-method: wraps the argument without owning it, calls the
		/// managed WithSourcePageViewReference so overrides run, and returns its result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_WithSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSourcePageViewReference (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/javaclass/method[@name='withSourcePageViewReference' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.PageViewReference']]"
		[Register ("withSourcePageViewReference", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEventWithPage;", "GetWithSourcePageViewReference_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_PageViewReference_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage? WithSourcePageViewReference (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.PageViewReference? p0)
		{
			// The signature's return type is AnalyticsEventWithPage, which is the type GetObject
			// wraps the result as below.
			const string __id = "withSourcePageViewReference.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/PageViewReference;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEventWithPage;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast reaches the Java-object null test; a null p0 is passed as IntPtr.Zero,
				// so Java sees null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference; the result is null when Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEventWithPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive for the whole Java call, as in the setter.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/javaclass/constructor[not(@name) and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnalyticsEventWithPage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java object to this wrapper, creating another
			// would give it a second Java peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() means a managed subclass gets its own Java class allocated
				// instead of this one; the Java constructor has not run yet at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java object before its constructor runs, so Java calls into
				// overridden members during construction find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the object attached above, which
				// is why it must come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
