/*
 * Wraps a Java object that holds a single nullable boolean, AdvertisingOptOut, carried as
 * java.lang.Boolean. Reads and writes go through the Java getter and setter. WithAdvertisingOptOut
 * sets the value through the Java with method and returns an AdvertisingInfo. Because the value is
 * a Java object, it has three states: Boolean true, Boolean false or null. The n_ methods and
 * cached delegates let Java call back into a managed subclass that overrides these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdvertisingInfo']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo", DoNotGenerateAcw=true)]
	public class AdvertisingInfo : global::Java.Lang.Object {
		/// <summary>
		/// Table of the AdvertisingInfo Java class and its method IDs, shared by every instance of
		/// this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo", typeof (AdvertisingInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the runtime's type checks at the AdvertisingInfo Java class and this managed
		/// type.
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
		/// Wraps an AdvertisingInfo reference that already exists in Java. transfer tells whether
		/// this wrapper owns that reference.
		/// </summary>
		protected AdvertisingInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdvertisingInfo']/constructor[@name='AdvertisingInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdvertisingInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists and this wrapper is only being
			// attached to it.
			if (Handle != IntPtr.Zero)
				return;


			// Creates the Java object for GetType(), takes ownership of the new local reference,
			// then runs the no-argument Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for calls from Java into getAdvertisingOptOut, built on first request.
		/// </summary>
		static Delegate cb_getAdvertisingOptOut;
#pragma warning disable 0169
		static Delegate GetGetAdvertisingOptOutHandler ()
		{
			if (cb_getAdvertisingOptOut == null)
				cb_getAdvertisingOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertisingOptOut);
			return cb_getAdvertisingOptOut;
		}

		/// <summary>
		/// Returns the managed value's Java Boolean as a new local reference, or zero when the
		/// value is null.
		/// </summary>
		static IntPtr n_GetAdvertisingOptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdvertisingOptOut);
		}
#pragma warning restore 0169

		static Delegate cb_setAdvertisingOptOut_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetAdvertisingOptOut_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setAdvertisingOptOut_Ljava_lang_Boolean_ == null)
				cb_setAdvertisingOptOut_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdvertisingOptOut_Ljava_lang_Boolean_);
			return cb_setAdvertisingOptOut_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The incoming java.lang.Boolean is wrapped without taking ownership, then assigned
		/// through the virtual property.
		/// </summary>
		static void n_SetAdvertisingOptOut_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdvertisingOptOut = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdvertisingInfo']/method[@name='getAdvertisingOptOut' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean AdvertisingOptOut {
			// The getter returns a Java Boolean wrapper, or null when getAdvertisingOptOut returns
			// null, so callers must check for null before reading the value.
			[Register ("getAdvertisingOptOut", "()Ljava/lang/Boolean;", "GetGetAdvertisingOptOutHandler")]
			get {
				const string __id = "getAdvertisingOptOut.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter passes value's own handle, or zero for null, so the value is cleared by
			// assigning null.
			[Register ("setAdvertisingOptOut", "(Ljava/lang/Boolean;)V", "GetSetAdvertisingOptOut_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setAdvertisingOptOut.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setAdvertisingOptOut has returned, because only
					// its raw handle crossed into Java.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for the reverse path of withAdvertisingOptOut, built once and then reused.
		/// </summary>
		static Delegate cb_withAdvertisingOptOut_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithAdvertisingOptOut_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withAdvertisingOptOut_Ljava_lang_Boolean_ == null)
				cb_withAdvertisingOptOut_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertisingOptOut_Ljava_lang_Boolean_);
			return cb_withAdvertisingOptOut_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Calls the managed WithAdvertisingOptOut, so an override decides which object is
		/// returned, and passes that object back as a new local reference.
		/// </summary>
		static IntPtr n_WithAdvertisingOptOut_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAdvertisingOptOut (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdvertisingInfo']/method[@name='withAdvertisingOptOut' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withAdvertisingOptOut", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;", "GetWithAdvertisingOptOut_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo WithAdvertisingOptOut (global::Java.Lang.Boolean p0)
		{
			// The signature key has one java.lang.Boolean argument and an AdvertisingInfo result,
			// which is why one argument slot is used below.
			const string __id = "withAdvertisingOptOut.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdvertisingInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdvertisingInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive across the call. The returned reference is already owned by the
				// wrapper that GetObject produced.
				GC.KeepAlive (p0);
			}
		}

	}
}
