/*
 * Wraps the Java class GenericAnalyticsEvent, which extends EventDataWithSession and carries a
 * list of EventParameter objects. .NET code reads and writes that list through the Parameters
 * property or the fluent WithParameters. Each one converts between a .NET IList and a
 * java.util.List and calls the Java method over JNI. Calls from Java into a managed subclass run
 * the other way, through cached delegates that wrap the n_ methods. The public constructor creates
 * the Java object first, because every member call needs its handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {

	/// <summary>
	/// No Java callable wrapper is built for this type; it binds to the existing Java class of this
	/// JNI name.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/GenericAnalyticsEvent", DoNotGenerateAcw=true)]
	public class GenericAnalyticsEvent : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession {
		/// <summary>
		/// One table per type, used by the calls below to find Java methods by name-and-signature
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/GenericAnalyticsEvent", typeof (GenericAnalyticsEvent));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in the assembly that needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base class tell when the running object is a
		/// managed subclass rather than this exact type.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected GenericAnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe GenericAnalyticsEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, as when Java built a managed subclass, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a subclass get its own Java peer class; the handle must be set before
			// the Java constructor runs.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created once on the first request, then handed back on every later request.
		/// </summary>
		static Delegate? cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParameters);
			return cb_getParameters;
		}

		/// <summary>
		/// Reads the possibly overridden Parameters and hands the list back to Java as a
		/// java.util.List local reference, which the JNI caller owns.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.GenericAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		static Delegate? cb_setParameters_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetParameters_Ljava_util_List_Handler ()
		{
			if (cb_setParameters_Ljava_util_List_ == null)
				cb_setParameters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParameters_Ljava_util_List_);
			return cb_setParameters_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list as a .NET IList without taking over its reference, then assigns it
		/// through the virtual property so that an override receives it.
		/// </summary>
		static void n_SetParameters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.GenericAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? p0 = JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Parameters = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get calls Java and returns a new IList backed by the Java list, so edits made
		/// through it act on that Java list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter> Parameters {
			[Register ("getParameters", "()Ljava/util/List;", "GetGetParametersHandler")]
			get {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParameters.()Ljava/util/List;", this, null);
				// TransferLocalRef gives the returned local reference to the list wrapper.
				return JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setParameters", "(Ljava/util/List;)V", "GetSetParameters_Ljava_util_List_Handler")]
			set {
				// Turns the .NET list into a Java list reference for the call; null becomes a Java
				// null.
				IntPtr native_p0 = JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setParameters.(Ljava/util/List;)V", this, __args);
				} finally {
					// Releases the local reference whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps the managed list reachable until the call has finished, so it cannot
					// be collected while Java still uses the reference built from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the fluent withParameters, which returns a GenericAnalyticsEvent
		/// instead of void.
		/// </summary>
		static Delegate? cb_withParameters_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithParameters_Ljava_util_List_Handler ()
		{
			if (cb_withParameters_Ljava_util_List_ == null)
				cb_withParameters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithParameters_Ljava_util_List_);
			return cb_withParameters_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list argument, calls the possibly overridden WithParameters and returns
		/// its result to Java as a local reference.
		/// </summary>
		static IntPtr n_WithParameters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.GenericAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? p0 = JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithParameters (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='GenericAnalyticsEvent']/method[@name='withParameters' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction.EventParameter&gt;']]"
		[Register ("withParameters", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/GenericAnalyticsEvent;", "GetWithParameters_Ljava_util_List_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.GenericAnalyticsEvent? WithParameters (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>? p0)
		{
			// Converts the list the same way the setter does, with null becoming a Java null.
			IntPtr native_p0 = JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.EventParameter>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withParameters.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/GenericAnalyticsEvent;", this, __args);
				// Takes over the returned reference; whether it is this object or another one is
				// up to the Java method.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.GenericAnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Same reason as in the setter: p0 must stay alive until the Java call has
				// finished.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
