/*
 * Wraps a Java AppInfo object so managed code can read and write four java.util.Date values (first
 * launch, install, last launch, upgrade) and call four with-methods that take a Date and return an
 * AppInfo. Calls go from managed to Java through the single static _members table, which resolves
 * each Java method from a string that joins its name and JNI signature. Calls from Java to managed
 * go through a static n_ callback per method; the Get…Handler method named in that method's
 * Register attribute creates the callback on first request. Each callback finds the managed peer
 * and calls the virtual member, so a managed subclass override is what Java reaches. The public
 * constructor creates the Java instance; the protected one only wraps a reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	/// <summary>
	/// Binds this managed type to the Java class with the slash-separated name.
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for AppInfo itself, so
	/// the existing Java class is instantiated directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo", DoNotGenerateAcw=true)]
	public class AppInfo : Java.Lang.Object {
		/// <summary>
		/// Hides the base member and returns the JNI class handle resolved by _members, so every
		/// instance reports the same AppInfo class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, so base-class invocation
		/// helpers resolve methods against AppInfo's Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Always AppInfo's own class handle, even for a managed subclass, because it is read from
		/// the static _members table and not from the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, typeof(AppInfo); paired with ThresholdClass so
		/// the runtime has a matching Java class and managed type for this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from a Java call;
		/// transfer decides whether this wrapper takes ownership of the handle or leaves it with
		/// the caller.
		/// </summary>
		protected AppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and shared by every AppInfo instance; the class name string must match the
		/// Register attribute above, and method lookups by id string are cached here after the
		/// first resolution.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo", typeof (AppInfo));

		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet when the body starts; the
		/// body creates it through the no-argument Java constructor, "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when Java created the object first and this wrapper is
			// being attached to it; building a second Java instance would leave the wrapper
			// pointing at an object Java never sees, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type rather than typeof(AppInfo), so a managed subclass gets the
			// Java type registered for it; null means no constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes the local reference and makes it this wrapper's handle before the Java
			// constructor runs, so any callback into managed code during construction already
			// finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated instance; Handle must already be set by
			// the previous step for this call to target the right object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate once built; null until GetGetFirstLaunchTimestampHandler is
		/// first called, then reused.
		/// </summary>
		static Delegate cb_getFirstLaunchTimestamp;
#pragma warning disable 0169
		static Delegate GetGetFirstLaunchTimestampHandler ()
		{
			// _JniMarshal_PP_L describes the native shape: environment and object pointers in, one
			// object reference out.
			if (cb_getFirstLaunchTimestamp == null)
				cb_getFirstLaunchTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstLaunchTimestamp);
			return cb_getFirstLaunchTimestamp;
		}

		/// <summary>
		/// Entry point when Java calls getFirstLaunchTimestamp on an object whose managed peer
		/// overrides the property.
		/// </summary>
		static IntPtr n_GetFirstLaunchTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller; the
			// null-forgiving operator assumes a peer always exists for an object Java calls back
			// on.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property so an override supplies the value, then returns a
			// fresh local reference that Java owns after the call.
			return JNIEnv.ToLocalJniHandle (__this.FirstLaunchTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, built on first request by the handler below.
		/// </summary>
		static Delegate cb_setFirstLaunchTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute; _JniMarshal_PPL_V is the shape with one object
		/// argument and no return value.
		/// </summary>
		static Delegate GetSetFirstLaunchTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setFirstLaunchTimestamp_Ljava_util_Date_ == null)
				cb_setFirstLaunchTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFirstLaunchTimestamp_Ljava_util_Date_);
			return cb_setFirstLaunchTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path for setFirstLaunchTimestamp: converts the Date argument, then
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetFirstLaunchTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays owned by Java, so DoNotTransfer; a zero reference
			// arrives here as a null Date.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirstLaunchTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call the Java getter or setter every time; no value is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? FirstLaunchTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='getFirstLaunchTimestamp' and count(parameter)=0]"
			[Register ("getFirstLaunchTimestamp", "()Ljava/util/Date;", "GetGetFirstLaunchTimestampHandler")]
			get {
				// The id joins method name and JNI signature; it must match the Java declaration
				// exactly, or the method lookup in _members fails at the first call.
				const string __id = "getFirstLaunchTimestamp.()Ljava/util/Date;";
				// Virtual invocation, so a Java subclass override of getFirstLaunchTimestamp is
				// the code that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new Date wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='setFirstLaunchTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setFirstLaunchTimestamp", "(Ljava/util/Date;)V", "GetSetFirstLaunchTimestamp_Ljava_util_Date_Handler")]
			set {
				// Same id pattern; "(Ljava/util/Date;)V" is one Date argument and a void return.
				const string __id = "setFirstLaunchTimestamp.(Ljava/util/Date;)V";
				try {
					// One argument slot on the stack; the buffer lives only for this call, which
					// is enough because Java reads it before returning.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its handle cannot
					// be released while Java is still reading the argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getInstallTimestamp callback; null until first requested.
		/// </summary>
		static Delegate cb_getInstallTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getter callback once and returns the same delegate on later calls.
		/// </summary>
		static Delegate GetGetInstallTimestampHandler ()
		{
			if (cb_getInstallTimestamp == null)
				cb_getInstallTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstallTimestamp);
			return cb_getInstallTimestamp;
		}

		/// <summary>
		/// Java-to-managed path for getInstallTimestamp; the handle it returns becomes Java's to
		/// manage.
		/// </summary>
		static IntPtr n_GetInstallTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InstallTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setInstallTimestamp callback.
		/// </summary>
		static Delegate cb_setInstallTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetInstallTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setInstallTimestamp_Ljava_util_Date_ == null)
				cb_setInstallTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstallTimestamp_Ljava_util_Date_);
			return cb_setInstallTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Converts the incoming Date without taking ownership and assigns it through the virtual
		/// InstallTimestamp, so a managed override sees the value.
		/// </summary>
		static void n_SetInstallTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InstallTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as FirstLaunchTimestamp, bound to getInstallTimestamp and
		/// setInstallTimestamp.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? InstallTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='getInstallTimestamp' and count(parameter)=0]"
			[Register ("getInstallTimestamp", "()Ljava/util/Date;", "GetGetInstallTimestampHandler")]
			get {
				const string __id = "getInstallTimestamp.()Ljava/util/Date;";
				// Virtual dispatch on the Java side, with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='setInstallTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setInstallTimestamp", "(Ljava/util/Date;)V", "GetSetInstallTimestamp_Ljava_util_Date_Handler")]
			set {
				const string __id = "setInstallTimestamp.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero handle for null, otherwise the Date's own JNI handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, value could be collected after its handle is read and before
					// the call completes.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLastLaunchTimestamp callback.
		/// </summary>
		static Delegate cb_getLastLaunchTimestamp;
#pragma warning disable 0169
		static Delegate GetGetLastLaunchTimestampHandler ()
		{
			if (cb_getLastLaunchTimestamp == null)
				cb_getLastLaunchTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastLaunchTimestamp);
			return cb_getLastLaunchTimestamp;
		}

		/// <summary>
		/// Java-to-managed getter path for LastLaunchTimestamp.
		/// </summary>
		static IntPtr n_GetLastLaunchTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastLaunchTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setLastLaunchTimestamp callback.
		/// </summary>
		static Delegate cb_setLastLaunchTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastLaunchTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setLastLaunchTimestamp_Ljava_util_Date_ == null)
				cb_setLastLaunchTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastLaunchTimestamp_Ljava_util_Date_);
			return cb_setLastLaunchTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed setter path; a null Java argument assigns null.
		/// </summary>
		static void n_SetLastLaunchTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LastLaunchTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to getLastLaunchTimestamp and setLastLaunchTimestamp; each access is a JNI round
		/// trip.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? LastLaunchTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='getLastLaunchTimestamp' and count(parameter)=0]"
			[Register ("getLastLaunchTimestamp", "()Ljava/util/Date;", "GetGetLastLaunchTimestampHandler")]
			get {
				const string __id = "getLastLaunchTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Date wrapper owns the local reference from this point on.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='setLastLaunchTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setLastLaunchTimestamp", "(Ljava/util/Date;)V", "GetSetLastLaunchTimestamp_Ljava_util_Date_Handler")]
			set {
				const string __id = "setLastLaunchTimestamp.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle as the single argument of the Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUpgradeTimestamp callback.
		/// </summary>
		static Delegate cb_getUpgradeTimestamp;
#pragma warning disable 0169
		static Delegate GetGetUpgradeTimestampHandler ()
		{
			if (cb_getUpgradeTimestamp == null)
				cb_getUpgradeTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpgradeTimestamp);
			return cb_getUpgradeTimestamp;
		}

		/// <summary>
		/// Java-to-managed getter path for UpgradeTimestamp.
		/// </summary>
		static IntPtr n_GetUpgradeTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpgradeTimestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUpgradeTimestamp callback.
		/// </summary>
		static Delegate cb_setUpgradeTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetUpgradeTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_setUpgradeTimestamp_Ljava_util_Date_ == null)
				cb_setUpgradeTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpgradeTimestamp_Ljava_util_Date_);
			return cb_setUpgradeTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed setter path for UpgradeTimestamp.
		/// </summary>
		static void n_SetUpgradeTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpgradeTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to getUpgradeTimestamp and setUpgradeTimestamp; the last of the four Date
		/// properties.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? UpgradeTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='getUpgradeTimestamp' and count(parameter)=0]"
			[Register ("getUpgradeTimestamp", "()Ljava/util/Date;", "GetGetUpgradeTimestampHandler")]
			get {
				const string __id = "getUpgradeTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='setUpgradeTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setUpgradeTimestamp", "(Ljava/util/Date;)V", "GetSetUpgradeTimestamp_Ljava_util_Date_Handler")]
			set {
				const string __id = "setUpgradeTimestamp.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date alive across the Java setter call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withFirstLaunchTimestamp callback.
		/// </summary>
		static Delegate cb_withFirstLaunchTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L is the shape with one object argument and one object result, unlike
		/// the setters' void return.
		/// </summary>
		static Delegate GetWithFirstLaunchTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withFirstLaunchTimestamp_Ljava_util_Date_ == null)
				cb_withFirstLaunchTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithFirstLaunchTimestamp_Ljava_util_Date_);
			return cb_withFirstLaunchTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path: calls the virtual WithFirstLaunchTimestamp and returns its AppInfo
		/// as a new local reference.
		/// </summary>
		static IntPtr n_WithFirstLaunchTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithFirstLaunchTimestamp (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='withFirstLaunchTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("withFirstLaunchTimestamp", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;", "GetWithFirstLaunchTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? WithFirstLaunchTimestamp (global::Java.Util.Date? p0)
		{
			// The signature's return type is AppInfo itself, so the result comes back as an
			// AppInfo wrapper.
			const string __id = "withFirstLaunchTimestamp.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Whether the Java method returns this object or a different one is decided on the
				// Java side; this call only forwards the Date.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java method has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withInstallTimestamp callback.
		/// </summary>
		static Delegate cb_withInstallTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetWithInstallTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withInstallTimestamp_Ljava_util_Date_ == null)
				cb_withInstallTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithInstallTimestamp_Ljava_util_Date_);
			return cb_withInstallTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path for withInstallTimestamp, routed through the virtual managed
		/// method.
		/// </summary>
		static IntPtr n_WithInstallTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithInstallTimestamp (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='withInstallTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("withInstallTimestamp", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;", "GetWithInstallTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? WithInstallTimestamp (global::Java.Util.Date? p0)
		{
			// Same one-Date-in, AppInfo-out signature as withFirstLaunchTimestamp.
			const string __id = "withInstallTimestamp.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual object-returning call with the single Date argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withLastLaunchTimestamp callback.
		/// </summary>
		static Delegate cb_withLastLaunchTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetWithLastLaunchTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withLastLaunchTimestamp_Ljava_util_Date_ == null)
				cb_withLastLaunchTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLastLaunchTimestamp_Ljava_util_Date_);
			return cb_withLastLaunchTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path for withLastLaunchTimestamp.
		/// </summary>
		static IntPtr n_WithLastLaunchTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithLastLaunchTimestamp (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='withLastLaunchTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("withLastLaunchTimestamp", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;", "GetWithLastLaunchTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? WithLastLaunchTimestamp (global::Java.Util.Date? p0)
		{
			// Name and signature must match the Java method for lookup to succeed.
			const string __id = "withLastLaunchTimestamp.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned AppInfo reference is wrapped on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withUpgradeTimestamp callback.
		/// </summary>
		static Delegate cb_withUpgradeTimestamp_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetWithUpgradeTimestamp_Ljava_util_Date_Handler ()
		{
			if (cb_withUpgradeTimestamp_Ljava_util_Date_ == null)
				cb_withUpgradeTimestamp_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithUpgradeTimestamp_Ljava_util_Date_);
			return cb_withUpgradeTimestamp_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed path for withUpgradeTimestamp; the result handle is a fresh local
		/// reference for Java.
		/// </summary>
		static IntPtr n_WithUpgradeTimestamp_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithUpgradeTimestamp (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AppInfo']/method[@name='withUpgradeTimestamp' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("withUpgradeTimestamp", "(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;", "GetWithUpgradeTimestamp_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo? WithUpgradeTimestamp (global::Java.Util.Date? p0)
		{
			// Last of the four with-methods, bound to withUpgradeTimestamp.
			const string __id = "withUpgradeTimestamp.(Ljava/util/Date;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AppInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until after the Java call and the wrapping of its result.
				GC.KeepAlive (p0);
			}
		}
	}
}
