/*
 * Lets .NET code read and change a Java DeviceInfo object, whose values are strings plus two
 * object-valued parts, by calling its Java getters, setters and with-methods through JNI. Each
 * public member looks up a Java method by a "name.signature" key in the shared static _members
 * table. It then puts its argument into a one-slot stack array, invokes the method on this
 * object's Java handle, and turns the returned local reference back into a .NET string or managed
 * wrapper. For each Java method there is also a lazily cached static delegate and an n_ callback
 * that Java can call. The callback finds the managed peer and calls the same virtual member, so a
 * managed subclass override is reached from Java. Java strings made for arguments are deleted in
 * finally blocks, and object arguments are kept alive with GC.KeepAlive until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance and by every member below: it ties DeviceInfo to the Java class
		/// whose JNI name is given here, resolves that class, and caches constructor and method IDs
		/// under their "name.signature" keys. Being static readonly, it is built before any
		/// constructor, property or with-method can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo", typeof (DeviceInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type that _members resolved; it is
		/// a handle held by _members, not a new reference, so code that reads it must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Gets the Java peer members associated with this instance.</summary>
		/// <remarks>
		///          This property is for advanced users who are manually managing
		///          JNI <see href="https://docs.oracle.com/en/java/javase/17/docs/specs/jni/types.html#references">references</see>
		///          and is somewhat dangerous because by default .NET assumes
		///          <see href="https://docs.oracle.com/en/java/javase/17/docs/specs/jni/design.html#weak_global_references">Weak Global references</see>
		///          and .NET garbage collector <strong>WILL</strong> garbage collect instances.
		///          <para>You should use the
		///          <see href="https://learn.microsoft.com/dotnet/api/system.gc.keepalive">GC.KeepAlive()</see>
		///          method as needed to avoid inadvertent object finalization.</para>
		/// </remarks>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table here means code in the Java.Lang.Object base that asks
			// for the peer members gets DeviceInfo's Java mapping rather than its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the same Java class handle as class_ref; together with
			// ThresholdType it marks which layer of the type hierarchy this wrapper covers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(DeviceInfo), as passed when _members is created, so it
			// stays DeviceInfo even when the instance is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists: no Java constructor runs, and transfer decides
		/// whether the new wrapper takes over the given reference or makes its own. This is the
		/// path taken when a Java DeviceInfo reference has to become a managed object.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Constructs a new <c>DeviceInfo</c>.</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed peer, so
			// the constructor returns without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object for the no-argument "()V" constructor; passing
			// GetType() instead of typeof(DeviceInfo) lets a managed subclass's own Java type be
			// used when this constructor runs for one.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be attached before FinishCreateInstance, which runs the Java
			// constructor on it; TransferLocalRef makes the wrapper take over the local reference,
			// keep its own lasting reference and release the local one.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the attached object; only after this do the
			// getters, setters and with-methods act on an initialized Java object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for Java's getGeneratingApplication; it stays null until the
		/// handler getter below is first asked for it, and after that the same delegate is returned
		/// each time.
		/// </summary>
		static Delegate cb_getGeneratingApplication;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name: the getter's Register attribute lists it as the handler, and the
		/// runtime calls it when it needs a native callback for a managed override. The
		/// _JniMarshal_PP_L cast fixes the callback shape as environment pointer and object
		/// pointer, returning a reference.
		/// </summary>
		static Delegate GetGetGeneratingApplicationHandler ()
		{
			if (cb_getGeneratingApplication == null)
				cb_getGeneratingApplication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneratingApplication);
			return cb_getGeneratingApplication;
		}

		/// <summary>
		/// Runs when Java calls getGeneratingApplication on an object whose managed peer may
		/// override the property. It finds the peer without taking over native__this, which the
		/// Java caller still owns, and reads the virtual property so an override's value is used.
		/// It returns a new local reference for Java, or IntPtr.Zero when the value is null.
		/// </summary>
		static IntPtr n_GetGeneratingApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GeneratingApplication);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache for the setter callback; its delegate type _JniMarshal_PPL_V adds one
		/// reference argument and returns nothing.
		/// </summary>
		static Delegate cb_setGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetSetGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			// Same lazy pattern as the getter handler: the first call builds the delegate and
			// later calls return the stored one.
			if (cb_setGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_setGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_setGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java-to-managed setter entry: the argument is wrapped with DoNotTransfer because its
		/// reference belongs to the Java caller, then assigned through the virtual property so a
		/// managed override receives it.
		/// </summary>
		static void n_SetGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GeneratingApplication = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getGeneratingApplication' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? GeneratingApplication {
			// Calls Java getGeneratingApplication by its "name.signature" key. GetObject with
			// TransferLocalRef takes over the returned local reference and releases it. It gives
			// back the managed wrapper already tied to that Java object if one exists, a new
			// wrapper otherwise, and null when Java returns null.
			[Register ("getGeneratingApplication", "()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;", "GetGetGeneratingApplicationHandler")]
			get {
				const string __id = "getGeneratingApplication.()Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;";
				// InvokeVirtualObjectMethod calls the Java method virtually only when this is
				// exactly a DeviceInfo; for a managed subclass it calls DeviceInfo's Java method
				// directly, so an override that calls base does not loop back into itself through
				// the n_ callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The third Register argument names the setter's handler getter; if that method is
			// renamed without updating the string, Java can no longer reach a managed override of
			// the setter.
			[Register ("setGeneratingApplication", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V", "GetSetGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
			set {
				const string __id = "setGeneratingApplication.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// There is one argument, so a one-slot stack array is enough and nothing is
					// allocated on the heap; a null value is sent as IntPtr.Zero, which Java
					// receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The handle was read as a bare IntPtr, so without KeepAlive the managed
					// wrapper could be collected, and its Java reference released, while the Java
					// setter is still running; the finally block makes this hold even when the
					// call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getModel callback, filled on first request by GetGetModelHandler.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Called from Java for getModel. The managed string is copied into a new Java string and
		/// that local reference is returned to Java; a null Model becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Model);
		}
#pragma warning restore 0169

		static Delegate cb_setModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetModel_Ljava_lang_String_Handler ()
		{
			// Builds the setModel callback delegate once; later requests reuse the stored one.
			if (cb_setModel_Ljava_lang_String_ == null)
				cb_setModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModel_Ljava_lang_String_);
			return cb_setModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a .NET string without deleting native_p0, which the
		/// Java caller still owns, then assigns it through Model so an override sees the new value.
		/// </summary>
		static void n_SetModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Model = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getModel' and count(parameter)=0]"
		public virtual unsafe string? Model {
			// Reads the Java result into a .NET string; GetString with TransferLocalRef deletes
			// the local reference after copying, and a null Java string gives null. Each read
			// calls Java again, so no value is held on the managed side between calls.
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setModel", "(Ljava/lang/String;)V", "GetSetModel_Ljava_lang_String_Handler")]
			set {
				// A new Java string is created for every assignment and lives only for this call;
				// JNIEnv.NewString of null yields IntPtr.Zero, so a null value reaches Java as
				// null.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setModel.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally keeps repeated assignments on one
					// thread from filling the JNI local reference table, even when the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each Java method has its own static delegate field, so the getter and setter callbacks
		/// for Oem are cached apart from each other and from those of the other properties.
		/// </summary>
		static Delegate cb_getOem;
#pragma warning disable 0169
		static Delegate GetGetOemHandler ()
		{
			if (cb_getOem == null)
				cb_getOem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOem);
			return cb_getOem;
		}

		/// <summary>
		/// Java-side entry for getOem; as in n_GetModel, the result is copied into a newly created
		/// Java string before it is returned.
		/// </summary>
		static IntPtr n_GetOem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Oem);
		}
#pragma warning restore 0169

		static Delegate cb_setOem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOem_Ljava_lang_String_Handler ()
		{
			if (cb_setOem_Ljava_lang_String_ == null)
				cb_setOem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOem_Ljava_lang_String_);
			return cb_setOem_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for setOem from Java: the string arrives as a caller-owned reference, is copied,
		/// and the copy is stored through the virtual Oem property.
		/// </summary>
		static void n_SetOem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Oem = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getOem' and count(parameter)=0]"
		public virtual unsafe string? Oem {
			// Each read calls Java getOem and builds a new .NET string, so two reads give equal
			// but separate strings, and a change made on the Java side shows up on the next read.
			[Register ("getOem", "()Ljava/lang/String;", "GetGetOemHandler")]
			get {
				const string __id = "getOem.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOem", "(Ljava/lang/String;)V", "GetSetOem_Ljava_lang_String_Handler")]
			set {
				// The Java string made here belongs to this setter and is released in finally,
				// following the same rule as every string setter in this class.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setOem.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getOemId, created on demand.
		/// </summary>
		static Delegate cb_getOemId;
#pragma warning disable 0169
		static Delegate GetGetOemIdHandler ()
		{
			if (cb_getOemId == null)
				cb_getOemId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOemId);
			return cb_getOemId;
		}

		/// <summary>
		/// Reached from Java for getOemId; reads the managed property and returns it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetOemId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OemId);
		}
#pragma warning restore 0169

		static Delegate cb_setOemId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOemId_Ljava_lang_String_Handler ()
		{
			if (cb_setOemId_Ljava_lang_String_ == null)
				cb_setOemId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOemId_Ljava_lang_String_);
			return cb_setOemId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies Java's string argument for setOemId and stores it through OemId.
		/// </summary>
		static void n_SetOemId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OemId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getOemId' and count(parameter)=0]"
		public virtual unsafe string? OemId {
			// __id joins the Java method name and its JNI signature; _members uses it as the key
			// to look up and cache the Java method ID, so a name or signature that does not match
			// the Java class fails only when this member is first used.
			[Register ("getOemId", "()Ljava/lang/String;", "GetGetOemIdHandler")]
			get {
				const string __id = "getOemId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOemId", "(Ljava/lang/String;)V", "GetSetOemId_Ljava_lang_String_Handler")]
			set {
				// native_value is created before the try, so the finally block only ever deletes a
				// reference that was actually made.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setOemId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getOs.
		/// </summary>
		static Delegate cb_getOs;
#pragma warning disable 0169
		static Delegate GetGetOsHandler ()
		{
			if (cb_getOs == null)
				cb_getOs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOs);
			return cb_getOs;
		}

		/// <summary>
		/// Java-to-managed getOs entry; returns Os as a new Java string, or a null reference when
		/// Os is null.
		/// </summary>
		static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Os);
		}
#pragma warning restore 0169

		static Delegate cb_setOs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOs_Ljava_lang_String_Handler ()
		{
			if (cb_setOs_Ljava_lang_String_ == null)
				cb_setOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOs_Ljava_lang_String_);
			return cb_setOs_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setOs entry; the string is copied into managed memory before it is
		/// assigned.
		/// </summary>
		static void n_SetOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Os = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getOs' and count(parameter)=0]"
		public virtual unsafe string? Os {
			// In the signature ()Ljava/lang/String; the empty parentheses mean no parameters and
			// Ljava/lang/String; is the return type; the setter's (Ljava/lang/String;)V takes one
			// string and returns void.
			[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler")]
			get {
				const string __id = "getOs.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOs", "(Ljava/lang/String;)V", "GetSetOs_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setOs.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getOsLanguage.
		/// </summary>
		static Delegate cb_getOsLanguage;
#pragma warning disable 0169
		static Delegate GetGetOsLanguageHandler ()
		{
			if (cb_getOsLanguage == null)
				cb_getOsLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsLanguage);
			return cb_getOsLanguage;
		}

		/// <summary>
		/// Java calls this for getOsLanguage; the text goes back unchanged, with no check of its
		/// format.
		/// </summary>
		static IntPtr n_GetOsLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OsLanguage);
		}
#pragma warning restore 0169

		static Delegate cb_setOsLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOsLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setOsLanguage_Ljava_lang_String_ == null)
				cb_setOsLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOsLanguage_Ljava_lang_String_);
			return cb_setOsLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// setOsLanguage from Java: the value is copied and stored as given, and nothing on the
		/// managed side normalizes it.
		/// </summary>
		static void n_SetOsLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OsLanguage = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getOsLanguage' and count(parameter)=0]"
		public virtual unsafe string? OsLanguage {
			// The getter returns null when Java returns a null string, so callers have to handle a
			// missing language value.
			[Register ("getOsLanguage", "()Ljava/lang/String;", "GetGetOsLanguageHandler")]
			get {
				const string __id = "getOsLanguage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOsLanguage", "(Ljava/lang/String;)V", "GetSetOsLanguage_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setOsLanguage.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getOsVersion.
		/// </summary>
		static Delegate cb_getOsVersion;
#pragma warning disable 0169
		static Delegate GetGetOsVersionHandler ()
		{
			if (cb_getOsVersion == null)
				cb_getOsVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersion);
			return cb_getOsVersion;
		}

		/// <summary>
		/// getOsVersion from Java: the managed value is returned as a string and is not parsed into
		/// a number anywhere here.
		/// </summary>
		static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OsVersion);
		}
#pragma warning restore 0169

		static Delegate cb_setOsVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOsVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setOsVersion_Ljava_lang_String_ == null)
				cb_setOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOsVersion_Ljava_lang_String_);
			return cb_setOsVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// setOsVersion from Java: stores the copied string through OsVersion.
		/// </summary>
		static void n_SetOsVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OsVersion = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getOsVersion' and count(parameter)=0]"
		public virtual unsafe string? OsVersion {
			// The version is carried as text both ways; a value such as "14" goes to Java as that
			// same text, with no numeric conversion.
			[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler")]
			get {
				const string __id = "getOsVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOsVersion", "(Ljava/lang/String;)V", "GetSetOsVersion_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setOsVersion.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getPreInstalledClientVersion.
		/// </summary>
		static Delegate cb_getPreInstalledClientVersion;
#pragma warning disable 0169
		static Delegate GetGetPreInstalledClientVersionHandler ()
		{
			if (cb_getPreInstalledClientVersion == null)
				cb_getPreInstalledClientVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreInstalledClientVersion);
			return cb_getPreInstalledClientVersion;
		}

		/// <summary>
		/// Java entry for getPreInstalledClientVersion; returns the managed value as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetPreInstalledClientVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PreInstalledClientVersion);
		}
#pragma warning restore 0169

		static Delegate cb_setPreInstalledClientVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPreInstalledClientVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setPreInstalledClientVersion_Ljava_lang_String_ == null)
				cb_setPreInstalledClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPreInstalledClientVersion_Ljava_lang_String_);
			return cb_setPreInstalledClientVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setPreInstalledClientVersion; copies the string and stores it through the
		/// property.
		/// </summary>
		static void n_SetPreInstalledClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreInstalledClientVersion = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getPreInstalledClientVersion' and count(parameter)=0]"
		public virtual unsafe string? PreInstalledClientVersion {
			// As with the other string properties, null and an empty string stay distinct: null is
			// sent and returned as a null reference, while an empty string becomes an empty Java
			// string and comes back as an empty string.
			[Register ("getPreInstalledClientVersion", "()Ljava/lang/String;", "GetGetPreInstalledClientVersionHandler")]
			get {
				const string __id = "getPreInstalledClientVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPreInstalledClientVersion", "(Ljava/lang/String;)V", "GetSetPreInstalledClientVersion_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setPreInstalledClientVersion.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getScreenResolution, which returns an object rather than a string.
		/// </summary>
		static Delegate cb_getScreenResolution;
#pragma warning disable 0169
		static Delegate GetGetScreenResolutionHandler ()
		{
			if (cb_getScreenResolution == null)
				cb_getScreenResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenResolution);
			return cb_getScreenResolution;
		}

		/// <summary>
		/// Java entry for getScreenResolution: the wrapper's Java object is handed back as a new
		/// local reference through ToLocalJniHandle, or IntPtr.Zero for null, instead of being
		/// copied as a string.
		/// </summary>
		static IntPtr n_GetScreenResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ScreenResolution);
		}
#pragma warning restore 0169

		static Delegate cb_setScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_;
#pragma warning disable 0169
		static Delegate GetSetScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_Handler ()
		{
			if (cb_setScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_ == null)
				cb_setScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_);
			return cb_setScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_;
		}

		/// <summary>
		/// Java entry for setScreenResolution: the argument is wrapped with DoNotTransfer, so the
		/// Java caller keeps its reference, and passed to the virtual property.
		/// </summary>
		static void n_SetScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ScreenResolution = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getScreenResolution' and count(parameter)=0]"
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution? ScreenResolution {
			// Returns the managed ScreenResolution wrapper for the Java object, reusing an
			// existing wrapper when that Java object already has one, and null when Java returns
			// null.
			[Register ("getScreenResolution", "()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution;", "GetGetScreenResolutionHandler")]
			get {
				const string __id = "getScreenResolution.()Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScreenResolution", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution;)V", "GetSetScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_Handler")]
			set {
				const string __id = "setScreenResolution.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reads the handle of the ScreenResolution
					// wrapper; null goes to Java as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ScreenResolution wrapper reachable until the Java call returns,
					// since only its raw handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getScreenSize; ScreenSize is a string, separate from the
		/// ScreenResolution object.
		/// </summary>
		static Delegate cb_getScreenSize;
#pragma warning disable 0169
		static Delegate GetGetScreenSizeHandler ()
		{
			if (cb_getScreenSize == null)
				cb_getScreenSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScreenSize);
			return cb_getScreenSize;
		}

		/// <summary>
		/// Java entry for getScreenSize; returns a new Java string.
		/// </summary>
		static IntPtr n_GetScreenSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ScreenSize);
		}
#pragma warning restore 0169

		static Delegate cb_setScreenSize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScreenSize_Ljava_lang_String_Handler ()
		{
			if (cb_setScreenSize_Ljava_lang_String_ == null)
				cb_setScreenSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScreenSize_Ljava_lang_String_);
			return cb_setScreenSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setScreenSize; copies and stores the string.
		/// </summary>
		static void n_SetScreenSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ScreenSize = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getScreenSize' and count(parameter)=0]"
		public virtual unsafe string? ScreenSize {
			// A plain string property: the text is passed to and from Java as is, and no link to
			// ScreenResolution is enforced here.
			[Register ("getScreenSize", "()Ljava/lang/String;", "GetGetScreenSizeHandler")]
			get {
				const string __id = "getScreenSize.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScreenSize", "(Ljava/lang/String;)V", "GetSetScreenSize_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setScreenSize.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getStorage.
		/// </summary>
		static Delegate cb_getStorage;
#pragma warning disable 0169
		static Delegate GetGetStorageHandler ()
		{
			if (cb_getStorage == null)
				cb_getStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorage);
			return cb_getStorage;
		}

		/// <summary>
		/// Java entry for getStorage; returns the managed value as a new Java string.
		/// </summary>
		static IntPtr n_GetStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Storage);
		}
#pragma warning restore 0169

		static Delegate cb_setStorage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStorage_Ljava_lang_String_Handler ()
		{
			if (cb_setStorage_Ljava_lang_String_ == null)
				cb_setStorage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStorage_Ljava_lang_String_);
			return cb_setStorage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setStorage; stores a managed copy of the string.
		/// </summary>
		static void n_SetStorage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Storage = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='getStorage' and count(parameter)=0]"
		public virtual unsafe string? Storage {
			// Like the other string getters, each read is one JNI call that creates and releases
			// one local reference.
			[Register ("getStorage", "()Ljava/lang/String;", "GetGetStorageHandler")]
			get {
				const string __id = "getStorage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStorage", "(Ljava/lang/String;)V", "GetSetStorage_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setStorage.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for withGeneratingApplication; the _JniMarshal_PPL_L delegate type takes
		/// one reference argument and returns a reference.
		/// </summary>
		static Delegate cb_withGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
#pragma warning disable 0169
		static Delegate GetWithGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler ()
		{
			if (cb_withGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ == null)
				cb_withGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_);
			return cb_withGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for withGeneratingApplication: it wraps the caller-owned argument
		/// and calls the virtual managed method so an override runs. The resulting DeviceInfo goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithGeneratingApplication (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withGeneratingApplication' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.SoftwareInfo']]"
		[Register ("withGeneratingApplication", "(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithGeneratingApplication_Lcom_talvozo_myaccount_events_pojos_collector_event_SoftwareInfo_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithGeneratingApplication (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.SoftwareInfo? p0)
		{
			// withGeneratingApplication takes a SoftwareInfo and returns a DeviceInfo, which lets
			// calls be chained, for example info.WithGeneratingApplication(app).WithModel(m);
			// whether the returned object is this same one is decided by the Java method.
			const string __id = "withGeneratingApplication.(Lcom/talvozo/myaccount/events/pojos/collector/event/SoftwareInfo;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If Java returns the object it was called on, GetObject finds the existing
				// wrapper and this same managed instance comes back; otherwise a new wrapper is
				// made. TransferLocalRef releases the returned local reference either way.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// p0 was passed as a raw handle, so it is kept alive until the Java call has
				// finished, even when the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for withModel.
		/// </summary>
		static Delegate cb_withModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithModel_Ljava_lang_String_Handler ()
		{
			if (cb_withModel_Ljava_lang_String_ == null)
				cb_withModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithModel_Ljava_lang_String_);
			return cb_withModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withModel: copies the string argument, calls the virtual WithModel, and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_WithModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithModel (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withModel", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithModel (string? p0)
		{
			// Same steps as the Model setter, except that the Java method returns a DeviceInfo,
			// which is wrapped and returned.
			const string __id = "withModel.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Trace of info.WithModel(m).WithOs(o): this makes two Java calls. Each creates
				// one Java string local reference before its call and deletes it in finally.
				// GetObject takes over and releases each returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The string reference is deleted whether the Java call returns normally or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withOem.
		/// </summary>
		static Delegate cb_withOem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOem_Ljava_lang_String_Handler ()
		{
			if (cb_withOem_Ljava_lang_String_ == null)
				cb_withOem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOem_Ljava_lang_String_);
			return cb_withOem_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withOem; converts the string and forwards it to the virtual WithOem.
		/// </summary>
		static IntPtr n_WithOem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOem (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withOem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOem", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithOem_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithOem (string? p0)
		{
			// Sets the OEM value through Java withOem and returns the DeviceInfo Java gives back;
			// a null p0 reaches Java as a null string.
			const string __id = "withOem.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withOemId.
		/// </summary>
		static Delegate cb_withOemId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOemId_Ljava_lang_String_Handler ()
		{
			if (cb_withOemId_Ljava_lang_String_ == null)
				cb_withOemId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOemId_Ljava_lang_String_);
			return cb_withOemId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withOemId; forwards the copied string to the virtual WithOemId.
		/// </summary>
		static IntPtr n_WithOemId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOemId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withOemId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOemId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithOemId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithOemId (string? p0)
		{
			// Passes p0 to Java withOemId and wraps the returned DeviceInfo; the string's local
			// reference lives only for this call.
			const string __id = "withOemId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withOs.
		/// </summary>
		static Delegate cb_withOs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOs_Ljava_lang_String_Handler ()
		{
			if (cb_withOs_Ljava_lang_String_ == null)
				cb_withOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOs_Ljava_lang_String_);
			return cb_withOs_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withOs; forwards to the virtual WithOs and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOs (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withOs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOs", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithOs_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithOs (string? p0)
		{
			// Calls Java withOs with one string; the result is null only when Java returns null.
			const string __id = "withOs.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withOsLanguage.
		/// </summary>
		static Delegate cb_withOsLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOsLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_withOsLanguage_Ljava_lang_String_ == null)
				cb_withOsLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOsLanguage_Ljava_lang_String_);
			return cb_withOsLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withOsLanguage; forwards the copied string to the virtual method.
		/// </summary>
		static IntPtr n_WithOsLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOsLanguage (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withOsLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOsLanguage", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithOsLanguage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithOsLanguage (string? p0)
		{
			// Passes the language text to Java withOsLanguage unchanged and wraps the DeviceInfo
			// it returns.
			const string __id = "withOsLanguage.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withOsVersion.
		/// </summary>
		static Delegate cb_withOsVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOsVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withOsVersion_Ljava_lang_String_ == null)
				cb_withOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOsVersion_Ljava_lang_String_);
			return cb_withOsVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withOsVersion; forwards the copied string and returns the result to Java.
		/// </summary>
		static IntPtr n_WithOsVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOsVersion (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withOsVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOsVersion", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithOsVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithOsVersion (string? p0)
		{
			// Sends the version text to Java withOsVersion, with no numeric conversion, and wraps
			// the returned DeviceInfo.
			const string __id = "withOsVersion.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withPreInstalledClientVersion.
		/// </summary>
		static Delegate cb_withPreInstalledClientVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPreInstalledClientVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withPreInstalledClientVersion_Ljava_lang_String_ == null)
				cb_withPreInstalledClientVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPreInstalledClientVersion_Ljava_lang_String_);
			return cb_withPreInstalledClientVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withPreInstalledClientVersion; forwards the copied string to the virtual
		/// method.
		/// </summary>
		static IntPtr n_WithPreInstalledClientVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithPreInstalledClientVersion (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withPreInstalledClientVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPreInstalledClientVersion", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithPreInstalledClientVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithPreInstalledClientVersion (string? p0)
		{
			// Passes p0 to Java withPreInstalledClientVersion and wraps the result; the Java
			// string made for p0 is released in finally.
			const string __id = "withPreInstalledClientVersion.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withScreenResolution, the second with-method that takes an object
		/// rather than a string.
		/// </summary>
		static Delegate cb_withScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_;
#pragma warning disable 0169
		static Delegate GetWithScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_Handler ()
		{
			if (cb_withScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_ == null)
				cb_withScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_);
			return cb_withScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_;
		}

		/// <summary>
		/// Java entry for withScreenResolution: wraps the caller-owned ScreenResolution reference
		/// and forwards it to the virtual method.
		/// </summary>
		static IntPtr n_WithScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithScreenResolution (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withScreenResolution' and count(parameter)=1 and parameter[1][@type='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info.ScreenResolution']]"
		[Register ("withScreenResolution", "(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithScreenResolution_Lcom_talvozo_analytics_events_pojos_event_eventdata_analytics_info_ScreenResolution_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithScreenResolution (global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.ScreenResolution? p0)
		{
			// The argument is an object, so no Java string is created; the wrapper's handle is
			// passed directly and the wrapper is kept alive instead.
			const string __id = "withScreenResolution.(Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/ScreenResolution;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without KeepAlive the ScreenResolution wrapper could be collected while Java is
				// still using the handle taken from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for withScreenSize.
		/// </summary>
		static Delegate cb_withScreenSize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithScreenSize_Ljava_lang_String_Handler ()
		{
			if (cb_withScreenSize_Ljava_lang_String_ == null)
				cb_withScreenSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithScreenSize_Ljava_lang_String_);
			return cb_withScreenSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withScreenSize; forwards the copied string to the virtual WithScreenSize.
		/// </summary>
		static IntPtr n_WithScreenSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithScreenSize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withScreenSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withScreenSize", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithScreenSize_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithScreenSize (string? p0)
		{
			// Sends the size text to Java withScreenSize and wraps the returned DeviceInfo.
			const string __id = "withScreenSize.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for withStorage.
		/// </summary>
		static Delegate cb_withStorage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithStorage_Ljava_lang_String_Handler ()
		{
			if (cb_withStorage_Ljava_lang_String_ == null)
				cb_withStorage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStorage_Ljava_lang_String_);
			return cb_withStorage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for withStorage; forwards the copied string and returns the result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithStorage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithStorage (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='DeviceInfo']/method[@name='withStorage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withStorage", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;", "GetWithStorage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo? WithStorage (string? p0)
		{
			// Sets the storage value through Java withStorage and wraps the returned DeviceInfo.
			const string __id = "withStorage.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/DeviceInfo;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string made for p0; as for every string argument in this
				// class, this happens in finally, so an exception from Java does not leave the
				// reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
