/*
 * Exposes a Java Environment object to managed code: each getter, setter and with-method forwards
 * over JNI to the Java object, and Java can call back into managed overrides of them. Calls go
 * through the static _members, which finds a Java method by its "name.signature" key and invokes
 * it virtually on this object's handle. Each Java method has three parts linked by name in
 * Register attributes: a cached callback delegate, a static n_ entry point that Java calls through
 * it, and the public virtual member. Strings cross as new Java strings whose local references are
 * then deleted; other values cross as handles. Only _members and the cached delegates live in
 * managed fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist {
// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']"
[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment", DoNotGenerateAcw=true)]
public class Environment : global::Java.Lang.Object {

	/// <summary>
	/// The single table of JNI lookups for this class, shared by all instances. It holds the Java
	/// class path and the managed type, and its InstanceMethods member resolves and invokes
	/// constructors and methods from keys such as "getSimState.()Ljava/lang/String;". Being static
	/// readonly, it is built once on first use of the type and never replaced.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment", typeof (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment));

	/// <summary>
	/// JNI handle of the Java class object, read from _members on each access; internal, so code
	/// elsewhere in the assembly can reach the class reference without holding an Environment
	/// instance.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Hands the Java.Lang.Object base this class's own _members, so base-class JNI work resolves
	/// against the Environment Java class; the two attributes hide the member from debugger views
	/// and editor completion lists.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// With ThresholdType below, names the Java class and the managed type of this wrapper level;
	/// both come from _members, so they always match the class path given in the Register attribute
	/// on the class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass: for a managed subclass of Environment it still
	/// returns Environment, which lets base-class code tell the runtime type apart from this
	/// wrapper level.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java Environment that already exists, such as one returned by a with-method;
	/// transfer says whether the new wrapper takes over javaReference or leaves it with the caller.
	/// No Java object is created here.
	/// </summary>
	protected Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java Environment through its no-argument constructor; the base call starts the
	/// wrapper with a zero handle, which the body then fills in.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe Environment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means the wrapper was already bound to a Java object before this
		// body ran, as when the runtime activates this managed object for an existing Java
		// instance; returning avoids creating a second Java object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Starts creation with "()V", the no-argument constructor, passing the runtime type so
		// that for a managed subclass the Java object belongs to that subclass rather than to
		// Environment; null means no constructor arguments.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// Binds the new Java object to this wrapper; TransferLocalRef lets the wrapper take over
		// the local reference held in __r, so no stray local reference is left in the frame.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes creation only after the handle is bound, because this step works on this
		// wrapper; placing it before SetHandle would run it against a zero handle.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached callback delegate for Java's getConnectivityType; null until
	/// GetGetConnectivityTypeHandler first runs, then the same delegate is handed out on every
	/// later request.
	/// </summary>
	static Delegate? cb_getConnectivityType;
#pragma warning disable 0169
	static Delegate GetGetConnectivityTypeHandler ()
	{
		// Only on the first request: wraps n_GetConnectivityType in a delegate of its exact
		// signature type through JNINativeWrapper.CreateDelegate, which adds the runtime's
		// handling for exceptions thrown while Java is the caller.
		if (cb_getConnectivityType == null)
			cb_getConnectivityType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectivityType);
		return cb_getConnectivityType;
	}

	/// <summary>
	/// Called from Java, not from C#, when getConnectivityType runs on the Java object of a managed
	/// subclass; jnienv and native__this come straight from the JNI call.
	/// </summary>
	static IntPtr n_GetConnectivityType (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed object behind the Java this; DoNotTransfer because that reference
		// belongs to the Java caller's frame, and the ! asserts that a managed peer exists.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the virtual property so a managed override runs, then returns a new local
		// reference to the resulting Long, which becomes Java's return value.
		return JNIEnv.ToLocalJniHandle (__this.ConnectivityType);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for the Java setter setConnectivityType(Long), filled on first use in the
	/// same way as cb_getConnectivityType.
	/// </summary>
	static Delegate? cb_setConnectivityType_Ljava_lang_Long_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the setter's Register attribute; creates the delegate over
	/// n_SetConnectivityType_Ljava_lang_Long_ on the first call and returns that same delegate
	/// afterwards.
	/// </summary>
	static Delegate GetSetConnectivityType_Ljava_lang_Long_Handler ()
	{
		if (cb_setConnectivityType_Ljava_lang_Long_ == null)
			cb_setConnectivityType_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectivityType_Ljava_lang_Long_);
		return cb_setConnectivityType_Ljava_lang_Long_;
	}

	/// <summary>
	/// Java-to-managed entry for setConnectivityType; native_p0 is the Long argument and may be a
	/// null reference, since the Java parameter is a boxed Long and not a primitive.
	/// </summary>
	static void n_SetConnectivityType_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Same peer lookup as the getter entry; the Java caller keeps ownership of native__this.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Long argument without taking its reference, which stays with the Java caller's
		// frame.
		global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property, so a managed override of the setter receives the
		// value.
		__this.ConnectivityType = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Boxed java.lang.Long, so an absent value can be expressed as null; every read and write is a
	/// JNI call on the Java object, and nothing is stored in managed fields.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? ConnectivityType {
		// The handler name given here ties this getter to GetGetConnectivityTypeHandler and,
		// through it, to n_GetConnectivityType.
		[Register ("getConnectivityType", "()Ljava/lang/Long;", "GetGetConnectivityTypeHandler")]
		get {
			// Virtual JNI call, so a Java override of getConnectivityType is honoured; the key
			// must equal name plus signature exactly, and null means the method takes no
			// arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConnectivityType.()Ljava/lang/Long;", this, null);
			// Wraps the returned Long; TransferLocalRef lets the wrapper own the returned local
			// reference, so the getter needs no separate delete.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Links this setter to GetSetConnectivityType_Ljava_lang_Long_Handler for calls that come
		// from Java.
		[Register ("setConnectivityType", "(Ljava/lang/Long;)V", "GetSetConnectivityType_Ljava_lang_Long_Handler")]
		set {
			try {
				// One JNI argument slot on the stack for the single parameter; stackalloc is
				// allowed because the property is declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes the zero handle, which JNI passes to Java as null; otherwise the
				// handle is read through the Java.Lang.Object view of the Long.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Void virtual call; the key names setConnectivityType with one Long parameter and
				// no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnectivityType.(Ljava/lang/Long;)V", this, __args);
			} finally {
				// Keeps value reachable until the JNI call returns, so the collector cannot
				// finalize the wrapper and free its handle while only the raw handle in __args
				// refers to it; being in finally, this also holds if the call throws.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getDataRoamingEnabled; the Java method returns a String, so this is a
	/// string property and not a boolean.
	/// </summary>
	static Delegate? cb_getDataRoamingEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate over n_GetDataRoamingEnabled, built on the first request and reused
	/// after that.
	/// </summary>
	static Delegate GetGetDataRoamingEnabledHandler ()
	{
		if (cb_getDataRoamingEnabled == null)
			cb_getDataRoamingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataRoamingEnabled);
		return cb_getDataRoamingEnabled;
	}

	/// <summary>
	/// Entry for Java's getDataRoamingEnabled on a managed subclass; the .NET string from the
	/// property must become a Java string before Java can return it.
	/// </summary>
	static IntPtr n_GetDataRoamingEnabled (IntPtr jnienv, IntPtr native__this)
	{
		// Maps the Java this to its managed peer without taking over the reference.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a new java.lang.String from the .NET string; that local reference
		// passes to Java as the return value, so, unlike in the setter, nothing is deleted here.
		return JNIEnv.NewString (__this.DataRoamingEnabled);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setDataRoamingEnabled(String), filled on first use.
	/// </summary>
	static Delegate? cb_setDataRoamingEnabled_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate over n_SetDataRoamingEnabled_Ljava_lang_String_ once and then keeps
	/// returning it.
	/// </summary>
	static Delegate GetSetDataRoamingEnabled_Ljava_lang_String_Handler ()
	{
		if (cb_setDataRoamingEnabled_Ljava_lang_String_ == null)
			cb_setDataRoamingEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataRoamingEnabled_Ljava_lang_String_);
		return cb_setDataRoamingEnabled_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setDataRoamingEnabled; native_p0 is the Java string argument.
	/// </summary>
	static void n_SetDataRoamingEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the Java string into a .NET string; DoNotTransfer leaves the argument reference
		// for the Java caller to manage.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Sets through the virtual property so an override sees the text.
		__this.DataRoamingEnabled = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// The string exactly as Java holds it; the text is not parsed or checked on either side of
	/// this wrapper.
	/// </summary>
	public virtual unsafe string? DataRoamingEnabled {
		[Register ("getDataRoamingEnabled", "()Ljava/lang/String;", "GetGetDataRoamingEnabledHandler")]
		get {
			// No-argument virtual call; a key that does not match the Java method's name and
			// signature exactly fails the method lookup at run time.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataRoamingEnabled.()Ljava/lang/String;", this, null);
			// Converts the returned Java string to a .NET string and, with TransferLocalRef,
			// releases the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setDataRoamingEnabled", "(Ljava/lang/String;)V", "GetSetDataRoamingEnabled_Ljava_lang_String_Handler")]
		set {
			// Creates the Java string before the try, so the finally only runs once there is a
			// reference to delete.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new string reference is the single argument.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataRoamingEnabled.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local reference even if the call throws; if the Java object keeps
				// the string it holds its own reference, so deleting this one does not affect the
				// stored value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getLocationInfo, whose result is a LocationInfo object rather than a
	/// string or a Long.
	/// </summary>
	static Delegate? cb_getLocationInfo;
#pragma warning disable 0169
	/// <summary>
	/// Handler named by the LocationInfo getter's Register attribute; creates the delegate once.
	/// </summary>
	static Delegate GetGetLocationInfoHandler ()
	{
		if (cb_getLocationInfo == null)
			cb_getLocationInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationInfo);
		return cb_getLocationInfo;
	}

	/// <summary>
	/// Entry for Java's getLocationInfo on a managed subclass.
	/// </summary>
	static IntPtr n_GetLocationInfo (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for native__this; the reference stays with Java.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference to the Java object behind the LocationInfo wrapper; the
		// wrapper keeps its own handle.
		return JNIEnv.ToLocalJniHandle (__this.LocationInfo);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setLocationInfo; the suffix repeats the Java parameter type from the
	/// setter's JNI signature.
	/// </summary>
	static Delegate? cb_setLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_;
#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate for the LocationInfo setter entry below, created on the first call.
	/// </summary>
	static Delegate GetSetLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_Handler ()
	{
		if (cb_setLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_ == null)
			cb_setLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_);
		return cb_setLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_;
	}

	/// <summary>
	/// Java entry for setLocationInfo; native_p0 refers to a Java LocationInfo or is a null
	/// reference.
	/// </summary>
	static void n_SetLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Finds or makes the managed LocationInfo wrapper for the argument without taking its
		// reference.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property so an override sees the new LocationInfo.
		__this.LocationInfo = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Nested LocationInfo object; each get returns a wrapper for whatever LocationInfo the Java
	/// object holds at that moment.
	/// </summary>
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? LocationInfo {
		[Register ("getLocationInfo", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetGetLocationInfoHandler")]
		get {
			// Virtual call; the return type in the key is the full LocationInfo class path.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocationInfo.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", this, null);
			// Returns the existing managed wrapper when the Java object already has one, otherwise
			// a new one, and takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Links the setter to its Java-side handler by name.
		[Register ("setLocationInfo", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;)V", "GetSetLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the LocationInfo's handle, or the zero handle for null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocationInfo.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;)V", this, __args);
			} finally {
				// Keeps the LocationInfo wrapper alive until Java has finished with the raw
				// handle.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getNeighborCells, which returns a java.util.List of CellInfo objects.
	/// </summary>
	static Delegate? cb_getNeighborCells;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetNeighborCells on the first request and reuses it.
	/// </summary>
	static Delegate GetGetNeighborCellsHandler ()
	{
		if (cb_getNeighborCells == null)
			cb_getNeighborCells = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNeighborCells);
		return cb_getNeighborCells;
	}

	/// <summary>
	/// Entry for Java's getNeighborCells on a managed subclass.
	/// </summary>
	static IntPtr n_GetNeighborCells (IntPtr jnienv, IntPtr native__this)
	{
		// Peer lookup for native__this, leaving the reference with Java.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList<CellInfo>.ToLocalJniHandle turns the managed IList<CellInfo> from the property
		// into a java.util.List local reference, which Java gets as the return value.
		return global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>.ToLocalJniHandle (__this.NeighborCells);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setNeighborCells(List).
	/// </summary>
	static Delegate? cb_setNeighborCells_Ljava_util_List_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for the list setter entry once.
	/// </summary>
	static Delegate GetSetNeighborCells_Ljava_util_List_Handler ()
	{
		if (cb_setNeighborCells_Ljava_util_List_ == null)
			cb_setNeighborCells_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNeighborCells_Ljava_util_List_);
		return cb_setNeighborCells_Ljava_util_List_;
	}

	/// <summary>
	/// Entry for Java's setNeighborCells; native_p0 is a java.util.List reference.
	/// </summary>
	static void n_SetNeighborCells_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Presents the Java list as an IList<CellInfo>; DoNotTransfer leaves the argument
		// reference with the Java caller.
		global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property so an override receives the list.
		__this.NeighborCells = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// The JNI signature says only java.util.List; the CellInfo element type comes from this
	/// property's managed type, so elements are read as CellInfo wrappers.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>? NeighborCells {
		[Register ("getNeighborCells", "()Ljava/util/List;", "GetGetNeighborCellsHandler")]
		get {
			// Virtual call returning a java.util.List reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNeighborCells.()Ljava/util/List;", this, null);
			// Wraps the returned list as IList<CellInfo> and owns the returned local reference.
			return global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setNeighborCells", "(Ljava/util/List;)V", "GetSetNeighborCells_Ljava_util_List_Handler")]
		set {
			// Converts value into a java.util.List local reference before the try, so the finally
			// always has that reference to release.
			var native_value = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the list reference as the single argument.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNeighborCells.(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes the list's local reference after the call, including on the exception
				// path.
				JNIEnv.DeleteLocalRef (native_value);
				// Also keeps value reachable until after the call, as the object setters do with
				// their argument.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getNetworkType, another boxed Long read in the same way as
	/// ConnectivityType.
	/// </summary>
	static Delegate? cb_getNetworkType;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetNetworkType once and then reuses it.
	/// </summary>
	static Delegate GetGetNetworkTypeHandler ()
	{
		if (cb_getNetworkType == null)
			cb_getNetworkType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkType);
		return cb_getNetworkType;
	}

	/// <summary>
	/// Entry for Java's getNetworkType on a managed subclass.
	/// </summary>
	static IntPtr n_GetNetworkType (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference to the Long read from the virtual property.
		return JNIEnv.ToLocalJniHandle (__this.NetworkType);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setNetworkType(Long).
	/// </summary>
	static Delegate? cb_setNetworkType_Ljava_lang_Long_;
#pragma warning disable 0169
	/// <summary>
	/// Handler named in the NetworkType setter's Register attribute.
	/// </summary>
	static Delegate GetSetNetworkType_Ljava_lang_Long_Handler ()
	{
		if (cb_setNetworkType_Ljava_lang_Long_ == null)
			cb_setNetworkType_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNetworkType_Ljava_lang_Long_);
		return cb_setNetworkType_Ljava_lang_Long_;
	}

	/// <summary>
	/// Entry for Java's setNetworkType; the Long argument may be a null reference.
	/// </summary>
	static void n_SetNetworkType_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Long argument without owning its reference.
		global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property.
		__this.NetworkType = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Boxed Long; a null result means the Java getter returned null.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? NetworkType {
		[Register ("getNetworkType", "()Ljava/lang/Long;", "GetGetNetworkTypeHandler")]
		get {
			// Virtual call with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNetworkType.()Ljava/lang/Long;", this, null);
			// Wraps the Long and owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setNetworkType", "(Ljava/lang/Long;)V", "GetSetNetworkType_Ljava_lang_Long_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the Long's handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkType.(Ljava/lang/Long;)V", this, __args);
			} finally {
				// Keeps value alive across the JNI call, exceptions included.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getPrimaryCell, a single CellInfo, the same element type that
	/// NeighborCells holds.
	/// </summary>
	static Delegate? cb_getPrimaryCell;
#pragma warning disable 0169
	/// <summary>
	/// Handler named by the PrimaryCell getter's Register attribute; creates the delegate once.
	/// </summary>
	static Delegate GetGetPrimaryCellHandler ()
	{
		if (cb_getPrimaryCell == null)
			cb_getPrimaryCell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrimaryCell);
		return cb_getPrimaryCell;
	}

	/// <summary>
	/// Entry for Java's getPrimaryCell on a managed subclass.
	/// </summary>
	static IntPtr n_GetPrimaryCell (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// New local reference to the Java object of the CellInfo from the property.
		return JNIEnv.ToLocalJniHandle (__this.PrimaryCell);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setPrimaryCell(CellInfo).
	/// </summary>
	static Delegate? cb_setPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the CellInfo setter entry on first use.
	/// </summary>
	static Delegate GetSetPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_Handler ()
	{
		if (cb_setPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_ == null)
			cb_setPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_);
		return cb_setPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_;
	}

	/// <summary>
	/// Entry for Java's setPrimaryCell; native_p0 is a CellInfo or a null reference.
	/// </summary>
	static void n_SetPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Finds or makes the managed CellInfo wrapper without taking the argument's reference.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property.
		__this.PrimaryCell = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// One CellInfo held by the Java object; each get finds or builds a wrapper at call time.
	/// </summary>
	public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? PrimaryCell {
		[Register ("getPrimaryCell", "()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", "GetGetPrimaryCellHandler")]
		get {
			// Virtual call whose key ends with the CellInfo class path as the return type.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPrimaryCell.()Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;", this, null);
			// Wraps the CellInfo and owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setPrimaryCell", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;)V", "GetSetPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// CellInfo handle read directly from value, or zero for null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPrimaryCell.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;)V", this, __args);
			} finally {
				// Keeps the CellInfo wrapper alive across the call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getRoamingData, a String property.
	/// </summary>
	static Delegate? cb_getRoamingData;
#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate over n_GetRoamingData, creating it on the first request.
	/// </summary>
	static Delegate GetGetRoamingDataHandler ()
	{
		if (cb_getRoamingData == null)
			cb_getRoamingData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoamingData);
		return cb_getRoamingData;
	}

	/// <summary>
	/// Entry for Java's getRoamingData on a managed subclass.
	/// </summary>
	static IntPtr n_GetRoamingData (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java receives a new java.lang.String made from the property's .NET string; the reference
		// goes out as the return value and is not deleted here.
		return JNIEnv.NewString (__this.RoamingData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setRoamingData(String).
	/// </summary>
	static Delegate? cb_setRoamingData_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the setter delegate once.
	/// </summary>
	static Delegate GetSetRoamingData_Ljava_lang_String_Handler ()
	{
		if (cb_setRoamingData_Ljava_lang_String_ == null)
			cb_setRoamingData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoamingData_Ljava_lang_String_);
		return cb_setRoamingData_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setRoamingData.
	/// </summary>
	static void n_SetRoamingData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the Java string argument into .NET without taking its reference.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property.
		__this.RoamingData = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Text as the Java object holds it; no format is imposed here.
	/// </summary>
	public virtual unsafe string? RoamingData {
		[Register ("getRoamingData", "()Ljava/lang/String;", "GetGetRoamingDataHandler")]
		get {
			// No-argument virtual call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRoamingData.()Ljava/lang/String;", this, null);
			// Converts to .NET and releases the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setRoamingData", "(Ljava/lang/String;)V", "GetSetRoamingData_Ljava_lang_String_Handler")]
		set {
			// New Java string for value, made before the try so the finally always has a reference
			// to delete.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string reference is the only argument.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRoamingData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string's local reference on success or exception.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getRoamingNetwork, another String property.
	/// </summary>
	static Delegate? cb_getRoamingNetwork;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetRoamingNetwork on first use.
	/// </summary>
	static Delegate GetGetRoamingNetworkHandler ()
	{
		if (cb_getRoamingNetwork == null)
			cb_getRoamingNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoamingNetwork);
		return cb_getRoamingNetwork;
	}

	/// <summary>
	/// Entry for Java's getRoamingNetwork on a managed subclass.
	/// </summary>
	static IntPtr n_GetRoamingNetwork (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Turns the property's .NET string into a new Java string that Java takes as the return
		// value.
		return JNIEnv.NewString (__this.RoamingNetwork);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setRoamingNetwork(String).
	/// </summary>
	static Delegate? cb_setRoamingNetwork_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRoamingNetwork_Ljava_lang_String_Handler ()
	{
		if (cb_setRoamingNetwork_Ljava_lang_String_ == null)
			cb_setRoamingNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoamingNetwork_Ljava_lang_String_);
		return cb_setRoamingNetwork_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setRoamingNetwork; native_p0 is the string argument.
	/// </summary>
	static void n_SetRoamingNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the argument into .NET, leaving the reference with Java.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RoamingNetwork = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// String value held by the Java object; reads and writes are JNI calls each time.
	/// </summary>
	public virtual unsafe string? RoamingNetwork {
		[Register ("getRoamingNetwork", "()Ljava/lang/String;", "GetGetRoamingNetworkHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRoamingNetwork.()Ljava/lang/String;", this, null);
			// Converts and releases the returned string reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setRoamingNetwork", "(Ljava/lang/String;)V", "GetSetRoamingNetwork_Ljava_lang_String_Handler")]
		set {
			// New Java string for value; deleted in the finally below.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRoamingNetwork.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the argument string's local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getRoamingVoice, a String property.
	/// </summary>
	static Delegate? cb_getRoamingVoice;
#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate over n_GetRoamingVoice, built once.
	/// </summary>
	static Delegate GetGetRoamingVoiceHandler ()
	{
		if (cb_getRoamingVoice == null)
			cb_getRoamingVoice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoamingVoice);
		return cb_getRoamingVoice;
	}

	/// <summary>
	/// Entry for Java's getRoamingVoice on a managed subclass.
	/// </summary>
	static IntPtr n_GetRoamingVoice (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Makes a Java string for Java to return.
		return JNIEnv.NewString (__this.RoamingVoice);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setRoamingVoice(String).
	/// </summary>
	static Delegate? cb_setRoamingVoice_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRoamingVoice_Ljava_lang_String_Handler ()
	{
		if (cb_setRoamingVoice_Ljava_lang_String_ == null)
			cb_setRoamingVoice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoamingVoice_Ljava_lang_String_);
		return cb_setRoamingVoice_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setRoamingVoice.
	/// </summary>
	static void n_SetRoamingVoice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the Java string argument without owning it.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RoamingVoice = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// String value; neither side of this wrapper checks its content.
	/// </summary>
	public virtual unsafe string? RoamingVoice {
		[Register ("getRoamingVoice", "()Ljava/lang/String;", "GetGetRoamingVoiceHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRoamingVoice.()Ljava/lang/String;", this, null);
			// Converts the result and releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setRoamingVoice", "(Ljava/lang/String;)V", "GetSetRoamingVoice_Ljava_lang_String_Handler")]
		set {
			// Creates the argument string before the try.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRoamingVoice.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the argument string's local reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getSimState, held as a String, not a number.
	/// </summary>
	static Delegate? cb_getSimState;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetSimState on first use.
	/// </summary>
	static Delegate GetGetSimStateHandler ()
	{
		if (cb_getSimState == null)
			cb_getSimState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimState);
		return cb_getSimState;
	}

	/// <summary>
	/// Entry for Java's getSimState on a managed subclass.
	/// </summary>
	static IntPtr n_GetSimState (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The property's string becomes a new Java string returned to Java.
		return JNIEnv.NewString (__this.SimState);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setSimState(String).
	/// </summary>
	static Delegate? cb_setSimState_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetSimState_Ljava_lang_String_Handler ()
	{
		if (cb_setSimState_Ljava_lang_String_ == null)
			cb_setSimState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSimState_Ljava_lang_String_);
		return cb_setSimState_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setSimState.
	/// </summary>
	static void n_SetSimState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the argument into a .NET string, leaving the reference with the caller.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SimState = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// SIM state as a string from the Java object; no mapping to codes happens here.
	/// </summary>
	public virtual unsafe string? SimState {
		[Register ("getSimState", "()Ljava/lang/String;", "GetGetSimStateHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSimState.()Ljava/lang/String;", this, null);
			// Converts the returned Java string and releases it.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSimState", "(Ljava/lang/String;)V", "GetSetSimState_Ljava_lang_String_Handler")]
		set {
			// Java string for value, created before the try.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSimState.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local reference for the argument string.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getTimestamp, which returns a String rather than a date type.
	/// </summary>
	static Delegate? cb_getTimestamp;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetTimestamp on first use.
	/// </summary>
	static Delegate GetGetTimestampHandler ()
	{
		if (cb_getTimestamp == null)
			cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimestamp);
		return cb_getTimestamp;
	}

	/// <summary>
	/// Entry for Java's getTimestamp on a managed subclass.
	/// </summary>
	static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the property's text to Java as a new Java string.
		return JNIEnv.NewString (__this.Timestamp);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setTimestamp(String).
	/// </summary>
	static Delegate? cb_setTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetTimestamp_Ljava_lang_String_Handler ()
	{
		if (cb_setTimestamp_Ljava_lang_String_ == null)
			cb_setTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimestamp_Ljava_lang_String_);
		return cb_setTimestamp_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setTimestamp.
	/// </summary>
	static void n_SetTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the argument text without owning its reference.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Timestamp = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Timestamp stays a string; no date parsing happens here, so its format is whatever the Java
	/// object stores.
	/// </summary>
	public virtual unsafe string? Timestamp {
		[Register ("getTimestamp", "()Ljava/lang/String;", "GetGetTimestampHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimestamp.()Ljava/lang/String;", this, null);
			// Converts the returned Java string and releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setTimestamp", "(Ljava/lang/String;)V", "GetSetTimestamp_Ljava_lang_String_Handler")]
		set {
			// Java string for value, made before the try.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimestamp.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the argument's local reference after the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getVolteState, a String property.
	/// </summary>
	static Delegate? cb_getVolteState;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetVolteState once.
	/// </summary>
	static Delegate GetGetVolteStateHandler ()
	{
		if (cb_getVolteState == null)
			cb_getVolteState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVolteState);
		return cb_getVolteState;
	}

	/// <summary>
	/// Entry for Java's getVolteState on a managed subclass.
	/// </summary>
	static IntPtr n_GetVolteState (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// New Java string from the property's value, returned to Java.
		return JNIEnv.NewString (__this.VolteState);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setVolteState(String).
	/// </summary>
	static Delegate? cb_setVolteState_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetVolteState_Ljava_lang_String_Handler ()
	{
		if (cb_setVolteState_Ljava_lang_String_ == null)
			cb_setVolteState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVolteState_Ljava_lang_String_);
		return cb_setVolteState_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setVolteState.
	/// </summary>
	static void n_SetVolteState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the argument into .NET without owning it.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.VolteState = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// State text as held by the Java object.
	/// </summary>
	public virtual unsafe string? VolteState {
		[Register ("getVolteState", "()Ljava/lang/String;", "GetGetVolteStateHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVolteState.()Ljava/lang/String;", this, null);
			// Converts and releases the returned string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setVolteState", "(Ljava/lang/String;)V", "GetSetVolteState_Ljava_lang_String_Handler")]
		set {
			// Java string for value; released in the finally.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVolteState.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the argument string's local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getWifiActive, which returns a String, not a boolean.
	/// </summary>
	static Delegate? cb_getWifiActive;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetWifiActive on first use.
	/// </summary>
	static Delegate GetGetWifiActiveHandler ()
	{
		if (cb_getWifiActive == null)
			cb_getWifiActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWifiActive);
		return cb_getWifiActive;
	}

	/// <summary>
	/// Entry for Java's getWifiActive on a managed subclass.
	/// </summary>
	static IntPtr n_GetWifiActive (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the property's text to Java as a new Java string.
		return JNIEnv.NewString (__this.WifiActive);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setWifiActive(String).
	/// </summary>
	static Delegate? cb_setWifiActive_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetWifiActive_Ljava_lang_String_Handler ()
	{
		if (cb_setWifiActive_Ljava_lang_String_ == null)
			cb_setWifiActive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWifiActive_Ljava_lang_String_);
		return cb_setWifiActive_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's setWifiActive.
	/// </summary>
	static void n_SetWifiActive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the argument text, leaving the reference with Java.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.WifiActive = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// String flag as the Java object stores it; no conversion to bool is done here.
	/// </summary>
	public virtual unsafe string? WifiActive {
		[Register ("getWifiActive", "()Ljava/lang/String;", "GetGetWifiActiveHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWifiActive.()Ljava/lang/String;", this, null);
			// Converts the returned Java string and releases it.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setWifiActive", "(Ljava/lang/String;)V", "GetSetWifiActive_Ljava_lang_String_Handler")]
		set {
			// Java string for value, created before the try.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWifiActive.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument's local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Callback cache for getWifiSignalStrength, a boxed Long like NetworkType.
	/// </summary>
	static Delegate? cb_getWifiSignalStrength;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_GetWifiSignalStrength once.
	/// </summary>
	static Delegate GetGetWifiSignalStrengthHandler ()
	{
		if (cb_getWifiSignalStrength == null)
			cb_getWifiSignalStrength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWifiSignalStrength);
		return cb_getWifiSignalStrength;
	}

	/// <summary>
	/// Entry for Java's getWifiSignalStrength on a managed subclass.
	/// </summary>
	static IntPtr n_GetWifiSignalStrength (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// New local reference to the Long from the virtual property, returned to Java.
		return JNIEnv.ToLocalJniHandle (__this.WifiSignalStrength);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback cache for setWifiSignalStrength(Long).
	/// </summary>
	static Delegate? cb_setWifiSignalStrength_Ljava_lang_Long_;
#pragma warning disable 0169
	static Delegate GetSetWifiSignalStrength_Ljava_lang_Long_Handler ()
	{
		if (cb_setWifiSignalStrength_Ljava_lang_Long_ == null)
			cb_setWifiSignalStrength_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWifiSignalStrength_Ljava_lang_Long_);
		return cb_setWifiSignalStrength_Ljava_lang_Long_;
	}

	/// <summary>
	/// Entry for Java's setWifiSignalStrength; the Long may be a null reference.
	/// </summary>
	static void n_SetWifiSignalStrength_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Long argument without owning it.
		global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.WifiSignalStrength = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Boxed Long, so a missing reading can be null; no unit or range is enforced here.
	/// </summary>
	public virtual unsafe global::Java.Lang.Long? WifiSignalStrength {
		[Register ("getWifiSignalStrength", "()Ljava/lang/Long;", "GetGetWifiSignalStrengthHandler")]
		get {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWifiSignalStrength.()Ljava/lang/Long;", this, null);
			// Wraps the returned Long and owns the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setWifiSignalStrength", "(Ljava/lang/Long;)V", "GetSetWifiSignalStrength_Ljava_lang_Long_Handler")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the Long's handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWifiSignalStrength.(Ljava/lang/Long;)V", this, __args);
			} finally {
				// Keeps value alive until the JNI call completes.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for withConnectivityType, the first of the with-methods, each of which takes
	/// one value and returns an Environment.
	/// </summary>
	static Delegate? cb_withConnectivityType_Ljava_lang_Long_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_WithConnectivityType_Ljava_lang_Long_ once and reuses it.
	/// </summary>
	static Delegate GetWithConnectivityType_Ljava_lang_Long_Handler ()
	{
		if (cb_withConnectivityType_Ljava_lang_Long_ == null)
			cb_withConnectivityType_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithConnectivityType_Ljava_lang_Long_);
		return cb_withConnectivityType_Ljava_lang_Long_;
	}

	/// <summary>
	/// Entry for Java's withConnectivityType on a managed subclass: unwraps the Long, calls the
	/// virtual managed method, and returns the resulting Environment to Java.
	/// </summary>
	static IntPtr n_WithConnectivityType_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Peer lookup for the Java this, reference left with the caller.
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Long argument without owning it; it may be null.
		global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns a new local reference to whichever Environment the managed method produced.
		return JNIEnv.ToLocalJniHandle (__this.WithConnectivityType (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withConnectivityType' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[Register ("withConnectivityType", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithConnectivityType_Ljava_lang_Long_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithConnectivityType (global::Java.Lang.Long? p0)
	{
		// Calls withConnectivityType on the Java object and returns its result; whether that is
		// this object or another is decided by the Java method. A chain such as
		// WithNetworkType(a).WithSimState(b) makes one JNI call per step, each on the object the
		// previous step returned.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero handle for a null Long.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual call; the key carries both the Long parameter and the Environment return
			// type.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConnectivityType.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// If the returned Java object already has a managed peer, such as this wrapper, that
			// peer is returned; otherwise a new wrapper is made through the protected handle
			// constructor, owning the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive until the call has used its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Callback cache for withDataRoamingEnabled(String).
	/// </summary>
	static Delegate? cb_withDataRoamingEnabled_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate over the String with-method entry on first use.
	/// </summary>
	static Delegate GetWithDataRoamingEnabled_Ljava_lang_String_Handler ()
	{
		if (cb_withDataRoamingEnabled_Ljava_lang_String_ == null)
			cb_withDataRoamingEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDataRoamingEnabled_Ljava_lang_String_);
		return cb_withDataRoamingEnabled_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withDataRoamingEnabled on a managed subclass.
	/// </summary>
	static IntPtr n_WithDataRoamingEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the Java string argument into .NET without owning it.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Gives Java a new local reference to the Environment the managed method returned.
		return JNIEnv.ToLocalJniHandle (__this.WithDataRoamingEnabled (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withDataRoamingEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withDataRoamingEnabled", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithDataRoamingEnabled_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithDataRoamingEnabled (string? p0)
	{
		// Java string for p0, created before the try so the finally has a reference to delete.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Virtual call with the string argument, returning an Environment reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDataRoamingEnabled.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Finds or makes the Environment wrapper for the result and owns the returned
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the argument string's local reference whether the call succeeds or throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withLocationInfo(LocationInfo).
	/// </summary>
	static Delegate? cb_withLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the LocationInfo with-method entry on first use.
	/// </summary>
	static Delegate GetWithLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_Handler ()
	{
		if (cb_withLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_ == null)
			cb_withLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_);
		return cb_withLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_;
	}

	/// <summary>
	/// Entry for Java's withLocationInfo: wraps the LocationInfo argument, calls the virtual
	/// managed method, and returns its Environment as a new local reference.
	/// </summary>
	static IntPtr n_WithLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WithLocationInfo (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withLocationInfo' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist.LocationInfo']]"
	[Register ("withLocationInfo", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithLocationInfo_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_LocationInfo_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithLocationInfo (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? p0)
	{
		// Sends p0's handle to the Java withLocationInfo and wraps the Environment it returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero handle for null, otherwise the LocationInfo's handle read through
			// Java.Lang.Object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLocationInfo.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the resulting Environment, reusing an existing peer where there is one.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the LocationInfo wrapper alive across the call.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Callback cache for withNeighborCells(List).
	/// </summary>
	static Delegate? cb_withNeighborCells_Ljava_util_List_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the list with-method entry once.
	/// </summary>
	static Delegate GetWithNeighborCells_Ljava_util_List_Handler ()
	{
		if (cb_withNeighborCells_Ljava_util_List_ == null)
			cb_withNeighborCells_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithNeighborCells_Ljava_util_List_);
		return cb_withNeighborCells_Ljava_util_List_;
	}

	/// <summary>
	/// Entry for Java's withNeighborCells on a managed subclass.
	/// </summary>
	static IntPtr n_WithNeighborCells_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Presents the Java list argument as an IList<CellInfo> without owning its reference.
		global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>? p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the managed method's Environment to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.WithNeighborCells (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withNeighborCells' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist.CellInfo&gt;']]"
	[Register ("withNeighborCells", "(Ljava/util/List;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithNeighborCells_Ljava_util_List_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithNeighborCells (global::System.Collections.Generic.IList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>? p0)
	{
		// Converts p0 into a java.util.List local reference before the try, so the finally can
		// always release it.
		var native_p0 = global::Android.Runtime.JavaList<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Virtual call passing the list, returning an Environment reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withNeighborCells.(Ljava/util/List;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the result and owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the list's local reference after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed list reachable until the call is done.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Callback cache for withNetworkType(Long).
	/// </summary>
	static Delegate? cb_withNetworkType_Ljava_lang_Long_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the NetworkType with-method entry on first use.
	/// </summary>
	static Delegate GetWithNetworkType_Ljava_lang_Long_Handler ()
	{
		if (cb_withNetworkType_Ljava_lang_Long_ == null)
			cb_withNetworkType_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithNetworkType_Ljava_lang_Long_);
		return cb_withNetworkType_Ljava_lang_Long_;
	}

	/// <summary>
	/// Entry for Java's withNetworkType on a managed subclass.
	/// </summary>
	static IntPtr n_WithNetworkType_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Long argument, which may be null, without owning it.
		global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the managed result to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.WithNetworkType (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withNetworkType' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[Register ("withNetworkType", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithNetworkType_Ljava_lang_Long_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithNetworkType (global::Java.Lang.Long? p0)
	{
		// Passes p0 to the Java withNetworkType and wraps the Environment it returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero handle for null, otherwise the Long's handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withNetworkType.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Finds or makes the Environment wrapper and owns the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive across the call.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Callback cache for withPrimaryCell(CellInfo).
	/// </summary>
	static Delegate? cb_withPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the CellInfo with-method entry once.
	/// </summary>
	static Delegate GetWithPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_Handler ()
	{
		if (cb_withPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_ == null)
			cb_withPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_);
		return cb_withPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_;
	}

	/// <summary>
	/// Entry for Java's withPrimaryCell: wraps the CellInfo argument, calls the virtual managed
	/// method, and returns its Environment.
	/// </summary>
	static IntPtr n_WithPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference to the resulting Environment.
		return JNIEnv.ToLocalJniHandle (__this.WithPrimaryCell (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withPrimaryCell' and count(parameter)=1 and parameter[1][@type='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist.CellInfo']]"
	[Register ("withPrimaryCell", "(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithPrimaryCell_Lcom_talvozo_myaccount_events_pojos_collector_event_eventdata_issueassist_CellInfo_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithPrimaryCell (global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.CellInfo? p0)
	{
		// Passes p0 to the Java withPrimaryCell and wraps the Environment it returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// CellInfo handle, or zero when p0 is null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withPrimaryCell.(Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/CellInfo;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the result and owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the CellInfo wrapper alive until the call returns.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Callback cache for withRoamingData(String).
	/// </summary>
	static Delegate? cb_withRoamingData_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over n_WithRoamingData_Ljava_lang_String_ on first use.
	/// </summary>
	static Delegate GetWithRoamingData_Ljava_lang_String_Handler ()
	{
		if (cb_withRoamingData_Ljava_lang_String_ == null)
			cb_withRoamingData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRoamingData_Ljava_lang_String_);
		return cb_withRoamingData_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withRoamingData on a managed subclass.
	/// </summary>
	static IntPtr n_WithRoamingData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the managed result to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.WithRoamingData (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withRoamingData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withRoamingData", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithRoamingData_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithRoamingData (string? p0)
	{
		// Java string for p0, made before the try.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Virtual call with the string, returning an Environment reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withRoamingData.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the argument string's local reference, on success or exception.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withRoamingNetwork(String).
	/// </summary>
	static Delegate? cb_withRoamingNetwork_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate over the RoamingNetwork with-method entry once.
	/// </summary>
	static Delegate GetWithRoamingNetwork_Ljava_lang_String_Handler ()
	{
		if (cb_withRoamingNetwork_Ljava_lang_String_ == null)
			cb_withRoamingNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRoamingNetwork_Ljava_lang_String_);
		return cb_withRoamingNetwork_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withRoamingNetwork on a managed subclass.
	/// </summary>
	static IntPtr n_WithRoamingNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the managed method's Environment to Java.
		return JNIEnv.ToLocalJniHandle (__this.WithRoamingNetwork (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withRoamingNetwork' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withRoamingNetwork", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithRoamingNetwork_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithRoamingNetwork (string? p0)
	{
		// Java string for p0, created before the try so the finally can delete it.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withRoamingNetwork.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the returned Environment and owns its reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the argument string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withRoamingVoice(String).
	/// </summary>
	static Delegate? cb_withRoamingVoice_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithRoamingVoice_Ljava_lang_String_Handler ()
	{
		if (cb_withRoamingVoice_Ljava_lang_String_ == null)
			cb_withRoamingVoice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRoamingVoice_Ljava_lang_String_);
		return cb_withRoamingVoice_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withRoamingVoice; reads the string argument and returns the managed result.
	/// </summary>
	static IntPtr n_WithRoamingVoice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithRoamingVoice (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withRoamingVoice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withRoamingVoice", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithRoamingVoice_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithRoamingVoice (string? p0)
	{
		// Java string for p0, made before the try.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withRoamingVoice.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Finds or makes the Environment wrapper for the result.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the argument string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withSimState(String).
	/// </summary>
	static Delegate? cb_withSimState_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithSimState_Ljava_lang_String_Handler ()
	{
		if (cb_withSimState_Ljava_lang_String_ == null)
			cb_withSimState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSimState_Ljava_lang_String_);
		return cb_withSimState_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withSimState; reads the string argument and returns the managed result.
	/// </summary>
	static IntPtr n_WithSimState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithSimState (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withSimState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withSimState", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithSimState_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithSimState (string? p0)
	{
		// Java string for p0, made before the try.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withSimState.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the returned Environment and owns its reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withTimestamp(String); the value stays text, as with the Timestamp
	/// property.
	/// </summary>
	static Delegate? cb_withTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithTimestamp_Ljava_lang_String_Handler ()
	{
		if (cb_withTimestamp_Ljava_lang_String_ == null)
			cb_withTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTimestamp_Ljava_lang_String_);
		return cb_withTimestamp_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withTimestamp; reads the string argument and returns the managed result.
	/// </summary>
	static IntPtr n_WithTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithTimestamp (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withTimestamp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withTimestamp", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithTimestamp_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithTimestamp (string? p0)
	{
		// Java string for p0, made before the try.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withTimestamp.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the returned Environment and owns its reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the argument string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withVolteState(String).
	/// </summary>
	static Delegate? cb_withVolteState_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithVolteState_Ljava_lang_String_Handler ()
	{
		if (cb_withVolteState_Ljava_lang_String_ == null)
			cb_withVolteState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithVolteState_Ljava_lang_String_);
		return cb_withVolteState_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withVolteState; reads the string argument and returns the managed result.
	/// </summary>
	static IntPtr n_WithVolteState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithVolteState (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withVolteState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withVolteState", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithVolteState_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithVolteState (string? p0)
	{
		// Java string for p0, made before the try.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withVolteState.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the returned Environment and owns its reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withWifiActive(String).
	/// </summary>
	static Delegate? cb_withWifiActive_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetWithWifiActive_Ljava_lang_String_Handler ()
	{
		if (cb_withWifiActive_Ljava_lang_String_ == null)
			cb_withWifiActive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithWifiActive_Ljava_lang_String_);
		return cb_withWifiActive_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry for Java's withWifiActive; reads the string argument and returns the managed result.
	/// </summary>
	static IntPtr n_WithWifiActive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithWifiActive (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withWifiActive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("withWifiActive", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithWifiActive_Ljava_lang_String_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithWifiActive (string? p0)
	{
		// Java string for p0, made before the try.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withWifiActive.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Wraps the returned Environment and owns its reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the argument string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Callback cache for withWifiSignalStrength(Long), the last with-method.
	/// </summary>
	static Delegate? cb_withWifiSignalStrength_Ljava_lang_Long_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the WifiSignalStrength with-method entry on first use.
	/// </summary>
	static Delegate GetWithWifiSignalStrength_Ljava_lang_Long_Handler ()
	{
		if (cb_withWifiSignalStrength_Ljava_lang_Long_ == null)
			cb_withWifiSignalStrength_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithWifiSignalStrength_Ljava_lang_Long_);
		return cb_withWifiSignalStrength_Ljava_lang_Long_;
	}

	/// <summary>
	/// Entry for Java's withWifiSignalStrength on a managed subclass.
	/// </summary>
	static IntPtr n_WithWifiSignalStrength_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Long argument, which may be null, without owning it.
		global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.WithWifiSignalStrength (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='Environment']/method[@name='withWifiSignalStrength' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
	[Register ("withWifiSignalStrength", "(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", "GetWithWifiSignalStrength_Ljava_lang_Long_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to target method. The parameter of method 'Create' does not have matching annotations.", Justification = "<Pending>")]
	public unsafe virtual global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment? WithWifiSignalStrength (global::Java.Lang.Long? p0)
	{
		// Passes p0 to the Java withWifiSignalStrength and wraps the Environment it returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero handle for null, otherwise the Long's handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withWifiSignalStrength.(Ljava/lang/Long;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/Environment;", this, __args);
			// Finds or makes the Environment wrapper and owns the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive until the JNI call has returned.
			global::System.GC.KeepAlive (p0);
		}
	}

}
}
