/*
 * Wraps a Java event-data class so managed code can read and change five values on the Java
 * object: AnalyticsSdk, CampaignId, ComponentId, ExperienceCloudId and TreatmentId. It can also
 * call the Java chaining methods withX for each of them. Every managed property or method call
 * goes through the shared _members table to invoke the matching Java method by JNI name and
 * signature. Calls in the other direction, from Java into a managed subclass that overrides a
 * member, go through the static n_ callbacks. Each Get...Handler method creates its callback
 * delegate once and caches it in a cb_ field, and each callback finds the managed peer and runs
 * the managed virtual member. Strings cross the boundary as Java string local references, which
 * are created per call and deleted afterwards. Objects cross as their Handle and are kept alive
 * until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent", DoNotGenerateAcw=true)]
	public class AnalyticsEvent : global::Com.Talvozo.Shared.Events.Pojos.Event.Eventdata.Sessionaware.EventDataWithSession {
		/// <summary>
		/// Per-type table of the Java class reference and cached method IDs, keyed by the JNI class
		/// name given here. Every member below resolves its Java method through this table, so the
		/// name must match the Java class exactly or each lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent", typeof (AnalyticsEvent));
		/// <summary>
		/// Raw JNI handle of this Java class, taken from the shared table. The new modifier hides
		/// the base class's class_ref, so code in this type gets this class and not
		/// EventDataWithSession's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's table instead of the base class's.
		/// Calls made through it are then resolved against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base runtime. Together with
		/// ThresholdType, it tells the runtime which class and managed type this wrapper stands
		/// for, so a managed subclass can be told apart from this class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the reference or only borrows it.
		/// </summary>
		protected AnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/constructor[@name='AnalyticsEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnalyticsEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero. A nonzero Handle at this point means a
			// Java peer is already attached, for example when Java created the object first.
			// Creating a second Java instance would leave the wrapper bound to the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			// Passes GetType() rather than this class, so that new MySub() on a managed subclass
			// creates the Java class registered for MySub. The "()V" signature selects the Java
			// constructor that takes no arguments and returns nothing.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor. Any
			// Java callback made during construction can then find this managed object.
			// TransferLocalRef hands the new local reference to the wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the instance allocated above, completing
			// the pairing of the Java object with this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAnalyticsSdk callback. It stays null until
		/// GetGetAnalyticsSdkHandler is first called.
		/// </summary>
		static Delegate cb_getAnalyticsSdk;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AnalyticsSdk getter, so the runtime can find it
		/// by name. It calls this when binding native methods for a managed subclass that overrides
		/// AnalyticsSdk. The delegate is built on the first call and reused on later calls.
		/// </summary>
		static Delegate GetGetAnalyticsSdkHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAnalyticsSdk so that a managed exception
			// is handled at the JNI boundary instead of unwinding into Java frames.
			if (cb_getAnalyticsSdk == null)
				cb_getAnalyticsSdk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsSdk);
			return cb_getAnalyticsSdk;
		}

		/// <summary>
		/// Runs when Java calls getAnalyticsSdk on an object whose managed type overrides it. Finds
		/// the managed peer of native__this with DoNotTransfer, because that reference belongs to
		/// the JNI caller. Reads the possibly overridden AnalyticsSdk and returns a new local
		/// reference to Java. A null result becomes IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_GetAnalyticsSdk (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnalyticsSdk);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAnalyticsSdk callback, built on first request like
		/// cb_getAnalyticsSdk.
		/// </summary>
		static Delegate cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AnalyticsSdk setter. It builds the Action
		/// delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_setAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Both the receiver and the argument are wrapped without taking ownership, since the JNI
		/// caller still owns those references. A zero native_p0 gives a null p0, so a Java null
		/// reaches the managed setter as null.
		/// </summary>
		static void n_SetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so an override in a managed subclass receives
			// the value Java passed.
			__this.AnalyticsSdk = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='getAnalyticsSdk' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo AnalyticsSdk {
			// The getter calls the Java method virtually, so a Java-side override is honoured. The
			// __id pairs the method name with its JNI signature, here no parameters returning
			// SoftwareInfo. It is the key that finds the cached method ID in _members.
			[Register ("getAnalyticsSdk", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetAnalyticsSdkHandler")]
			get {
				const string __id = "getAnalyticsSdk.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference. GetObject returns the existing wrapper for that Java object if there
				// is one, or creates one. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The third Register argument names the handler method above. That method links a
			// managed override of this setter to Java.
			[Register ("setAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				const string __id = "setAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as IntPtr.Zero, that is, Java null. Otherwise
					// the wrapper's existing handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle is on the stack during the call. KeepAlive stops the
					// value wrapper, and with it the Java reference, from being collected before
					// the Java method returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCampaignId callback. It follows the same lazy pattern as
		/// cb_getAnalyticsSdk, but with a string result.
		/// </summary>
		static Delegate cb_getCampaignId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CampaignId getter.
		/// </summary>
		static Delegate GetGetCampaignIdHandler ()
		{
			if (cb_getCampaignId == null)
				cb_getCampaignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignId);
			return cb_getCampaignId;
		}

		/// <summary>
		/// JNIEnv.NewString copies the managed CampaignId into a new Java string and returns it as
		/// a local reference for Java. A null string gives IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CampaignId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCampaignId callback.
		/// </summary>
		static Delegate cb_setCampaignId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CampaignId setter.
		/// </summary>
		static Delegate GetSetCampaignId_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignId_Ljava_lang_String_ == null)
				cb_setCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaignId_Ljava_lang_String_);
			return cb_setCampaignId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setCampaignId on a managed subclass.
		/// </summary>
		static void n_SetCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string's characters into a managed string and leaves
			// the reference to the JNI caller, which still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual setter runs any managed override with the copied string.
			__this.CampaignId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='getCampaignId' and count(parameter)=0]"
		public virtual unsafe string CampaignId {
			// The __id below has the form name.signature, here "getCampaignId" with
			// "()Ljava/lang/String;", meaning no parameters and a String result.
			[Register ("getCampaignId", "()Ljava/lang/String;", "GetGetCampaignIdHandler")]
			get {
				const string __id = "getCampaignId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef copies the returned Java string into a managed string and then
				// deletes the local reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCampaignId", "(Ljava/lang/String;)V", "GetSetCampaignId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCampaignId.(Ljava/lang/String;)V";
				// Each set creates a new Java string local reference, or IntPtr.Zero when value is
				// null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The reference is deleted in finally, so it is freed even when the Java
					// setter throws. Without this, repeated sets inside one native frame could
					// fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getComponentId callback, built lazily like the CampaignId ones.
		/// </summary>
		static Delegate cb_getComponentId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ComponentId getter.
		/// </summary>
		static Delegate GetGetComponentIdHandler ()
		{
			if (cb_getComponentId == null)
				cb_getComponentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComponentId);
			return cb_getComponentId;
		}

		/// <summary>
		/// Copies the managed ComponentId into a new Java string local reference for the Java
		/// caller. A null value gives IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetComponentId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ComponentId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setComponentId callback.
		/// </summary>
		static Delegate cb_setComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ComponentId setter.
		/// </summary>
		static Delegate GetSetComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_setComponentId_Ljava_lang_String_ == null)
				cb_setComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComponentId_Ljava_lang_String_);
			return cb_setComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setComponentId. The string is copied without taking over the
		/// caller's reference.
		/// </summary>
		static void n_SetComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ComponentId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='getComponentId' and count(parameter)=0]"
		public virtual unsafe string ComponentId {
			// Marshals strings in the same way as CampaignId: the getter's result reference is
			// released after copying, and the setter's argument reference is deleted in finally.
			[Register ("getComponentId", "()Ljava/lang/String;", "GetGetComponentIdHandler")]
			get {
				const string __id = "getComponentId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java result and releases its local reference. A null Java string
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setComponentId", "(Ljava/lang/String;)V", "GetSetComponentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComponentId.(Ljava/lang/String;)V";
				// A local reference is created for each call and freed in finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getExperienceCloudId callback.
		/// </summary>
		static Delegate cb_getExperienceCloudId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ExperienceCloudId getter.
		/// </summary>
		static Delegate GetGetExperienceCloudIdHandler ()
		{
			if (cb_getExperienceCloudId == null)
				cb_getExperienceCloudId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExperienceCloudId);
			return cb_getExperienceCloudId;
		}

		/// <summary>
		/// Returns the managed ExperienceCloudId to Java as a new string local reference, or
		/// IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetExperienceCloudId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExperienceCloudId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setExperienceCloudId callback.
		/// </summary>
		static Delegate cb_setExperienceCloudId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ExperienceCloudId setter.
		/// </summary>
		static Delegate GetSetExperienceCloudId_Ljava_lang_String_Handler ()
		{
			if (cb_setExperienceCloudId_Ljava_lang_String_ == null)
				cb_setExperienceCloudId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExperienceCloudId_Ljava_lang_String_);
			return cb_setExperienceCloudId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExperienceCloudId on a managed subclass.
		/// </summary>
		static void n_SetExperienceCloudId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExperienceCloudId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='getExperienceCloudId' and count(parameter)=0]"
		public virtual unsafe string ExperienceCloudId {
			// The getter and setter follow the string pattern of CampaignId. The signature keys
			// are "()Ljava/lang/String;" and "(Ljava/lang/String;)V".
			[Register ("getExperienceCloudId", "()Ljava/lang/String;", "GetGetExperienceCloudIdHandler")]
			get {
				const string __id = "getExperienceCloudId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over and releases the returned local reference after copying it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExperienceCloudId", "(Ljava/lang/String;)V", "GetSetExperienceCloudId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExperienceCloudId.(Ljava/lang/String;)V";
				// Creates the argument reference that the finally block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTreatmentId callback.
		/// </summary>
		static Delegate cb_getTreatmentId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the TreatmentId getter.
		/// </summary>
		static Delegate GetGetTreatmentIdHandler ()
		{
			if (cb_getTreatmentId == null)
				cb_getTreatmentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTreatmentId);
			return cb_getTreatmentId;
		}

		/// <summary>
		/// Returns the managed TreatmentId to Java as a new string local reference, or IntPtr.Zero
		/// for null.
		/// </summary>
		static IntPtr n_GetTreatmentId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TreatmentId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTreatmentId callback.
		/// </summary>
		static Delegate cb_setTreatmentId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the TreatmentId setter.
		/// </summary>
		static Delegate GetSetTreatmentId_Ljava_lang_String_Handler ()
		{
			if (cb_setTreatmentId_Ljava_lang_String_ == null)
				cb_setTreatmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTreatmentId_Ljava_lang_String_);
			return cb_setTreatmentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setTreatmentId. The string is copied without taking over the
		/// caller's reference.
		/// </summary>
		static void n_SetTreatmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TreatmentId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='getTreatmentId' and count(parameter)=0]"
		public virtual unsafe string TreatmentId {
			// Uses the same string marshalling as the other string properties: the result
			// reference is released after copying, and the argument reference is deleted in
			// finally.
			[Register ("getTreatmentId", "()Ljava/lang/String;", "GetGetTreatmentIdHandler")]
			get {
				const string __id = "getTreatmentId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java result and releases its local reference. A null Java string
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTreatmentId", "(Ljava/lang/String;)V", "GetSetTreatmentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTreatmentId.(Ljava/lang/String;)V";
				// Creates a local reference for each set call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withAnalyticsSdk callback. It uses a Func with three IntPtr
		/// inputs because the Java method both takes an argument and returns an object.
		/// </summary>
		static Delegate cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithAnalyticsSdk. It builds the delegate once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for withAnalyticsSdk. It wraps the receiver and argument without
		/// taking ownership, then calls the virtual managed method.
		/// </summary>
		static IntPtr n_WithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to whatever object the managed method returned. A
			// null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.WithAnalyticsSdk (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='withAnalyticsSdk' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
		[Register ("withAnalyticsSdk", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;", "GetWithAnalyticsSdk_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent WithAnalyticsSdk (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0)
		{
			// The signature takes a SoftwareInfo and returns this Java class's type. That return
			// type is what lets calls to the with methods be chained.
			const string __id = "withAnalyticsSdk.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as Java null. Otherwise the existing handle is passed and
				// kept alive below.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the Java method returns its receiver, GetObject finds the existing peer and
				// returns this same wrapper. Any other returned object gets its own wrapper.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper, and so its Java reference, alive until the Java call has
				// returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withCampaignId callback.
		/// </summary>
		static Delegate cb_withCampaignId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithCampaignId.
		/// </summary>
		static Delegate GetWithCampaignId_Ljava_lang_String_Handler ()
		{
			if (cb_withCampaignId_Ljava_lang_String_ == null)
				cb_withCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCampaignId_Ljava_lang_String_);
			return cb_withCampaignId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for withCampaignId. It copies the string argument and returns the
		/// managed result as a local reference.
		/// </summary>
		static IntPtr n_WithCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithCampaignId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='withCampaignId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCampaignId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;", "GetWithCampaignId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent WithCampaignId (string p0)
		{
			// The key pairs "withCampaignId" with a signature that takes a String and returns this
			// class.
			const string __id = "withCampaignId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;";
			// The argument reference is created before the try so that the finally block always
			// has a value to delete, IntPtr.Zero when p0 is null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes over its local reference, as in
				// WithAnalyticsSdk.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withComponentId callback.
		/// </summary>
		static Delegate cb_withComponentId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithComponentId.
		/// </summary>
		static Delegate GetWithComponentId_Ljava_lang_String_Handler ()
		{
			if (cb_withComponentId_Ljava_lang_String_ == null)
				cb_withComponentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithComponentId_Ljava_lang_String_);
			return cb_withComponentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for withComponentId.
		/// </summary>
		static IntPtr n_WithComponentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithComponentId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='withComponentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withComponentId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;", "GetWithComponentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent WithComponentId (string p0)
		{
			// Marshals in the same way as WithCampaignId, with ComponentId in place of CampaignId.
			const string __id = "withComponentId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;";
			// Created before the try so that the finally block always has a value to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withExperienceCloudId callback.
		/// </summary>
		static Delegate cb_withExperienceCloudId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithExperienceCloudId.
		/// </summary>
		static Delegate GetWithExperienceCloudId_Ljava_lang_String_Handler ()
		{
			if (cb_withExperienceCloudId_Ljava_lang_String_ == null)
				cb_withExperienceCloudId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithExperienceCloudId_Ljava_lang_String_);
			return cb_withExperienceCloudId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for withExperienceCloudId.
		/// </summary>
		static IntPtr n_WithExperienceCloudId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithExperienceCloudId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='withExperienceCloudId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withExperienceCloudId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;", "GetWithExperienceCloudId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent WithExperienceCloudId (string p0)
		{
			// Marshals in the same way as WithCampaignId, with ExperienceCloudId in place of
			// CampaignId.
			const string __id = "withExperienceCloudId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;";
			// Created before the try so that the finally block always has a value to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withTreatmentId callback.
		/// </summary>
		static Delegate cb_withTreatmentId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithTreatmentId.
		/// </summary>
		static Delegate GetWithTreatmentId_Ljava_lang_String_Handler ()
		{
			if (cb_withTreatmentId_Ljava_lang_String_ == null)
				cb_withTreatmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithTreatmentId_Ljava_lang_String_);
			return cb_withTreatmentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for withTreatmentId.
		/// </summary>
		static IntPtr n_WithTreatmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTreatmentId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='AnalyticsEvent']/method[@name='withTreatmentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withTreatmentId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;", "GetWithTreatmentId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent WithTreatmentId (string p0)
		{
			// Marshals in the same way as WithCampaignId, with TreatmentId in place of CampaignId.
			const string __id = "withTreatmentId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/AnalyticsEvent;";
			// Created before the try so that the finally block always has a value to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
