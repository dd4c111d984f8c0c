/*
 * Wraps a Java location-record object so managed code can read and write its string fields, and so
 * Java can call back into managed overrides of those fields. Each property getter or setter and
 * each With method looks up a Java method through the shared static _members table, using a
 * "name.signature" key, and invokes it on the Java peer. Along the way it converts strings and
 * object handles across the boundary and frees the local references it creates. The static cb_
 * fields, Get...Handler methods and n_ methods form the reverse path: Java invokes an n_ method,
 * which finds the managed peer and calls the matching virtual member. Every field value, including
 * Latitude, Speed and Timestamp, crosses as text, and nothing here parses or checks it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.collector.event.eventdata.issueassist']/class[@name='LocationInfo']"
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo", DoNotGenerateAcw=true)]
	public class LocationInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds the Java class name to this managed type once per process, and every member below
		/// takes its method lookups from this one table. The keys are strings such as
		/// "getLatitude.()Ljava/lang/String;". A key that does not match the Java method's name and
		/// signature exactly shows up only at run time, when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo", typeof (LocationInfo));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from the shared table. It is for code
		/// in this assembly that needs the jclass itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table here lets the Java.Lang.Object base class reach the same
		/// cached class and method lookups this class uses. The two attributes hide the member from
		/// debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class at which managed and Java types line up.
		/// The runtime compares a peer's actual type against them when deciding whether a Java call
		/// should dispatch virtually or non-virtually.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is LocationInfo itself, not the
		/// runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, for example one
		/// returned by a With method or passed into an n_ callback. The transfer value tells the
		/// base class whether to take over, copy or leave alone the reference it is given.
		/// </summary>
		protected LocationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// managed instance; "()V" means no parameters and a void return.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LocationInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// activating this managed peer. Returning here keeps a second Java object from being
			// created for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(). A managed subclass
				// therefore gets an instance of its own registered Java class rather than one of
				// the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Handing over the local reference under TransferLocalRef turns it into a
				// reference owned by this object and releases the local one. This must come before
				// FinishCreateInstance, which runs the constructor against this instance's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object now bound to this peer; the members
				// below act on that object only after this returns.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the Java object's accuracy text through its getter and setter. A
		/// managed subclass may override this property, and Java callers then reach the override
		/// through n_GetAccuracy and n_SetAccuracy_Ljava_lang_String_.
		/// </summary>
		public virtual unsafe string Accuracy {
			// The three strings are the Java method name, its JNI signature and the name of the
			// static method below. The signature here means no arguments and a java.lang.String
			// result. The static method supplies the callback delegate when a subclass overrides
			// this getter.
			[Register ("getAccuracy", "()Ljava/lang/String;", "GetGetAccuracyHandler")]
			get {
				// The key joins method name and signature with a dot; _members uses it to look up
				// the Java method ID on first use and reuses the cached ID afterwards.
				const string __id = "getAccuracy.()Ljava/lang/String;";
				try {
					// A null argument pointer means the Java method takes no arguments. The call
					// is made virtually when this instance's type is exactly LocationInfo and
					// non-virtually otherwise, so a managed override that calls base reaches the
					// Java method instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, under
					// TransferLocalRef, deletes the local reference the call returned. A Java null
					// comes back as a null string even though the property type is non-nullable.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V" describes one String parameter and a void return; the
			// handler name points at the setter's callback factory further down.
			[Register ("setAccuracy", "(Ljava/lang/String;)V", "GetSetAccuracy_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAccuracy.(Ljava/lang/String;)V";
				// NewString makes a local reference to a new Java string holding a copy of value;
				// a null value gives IntPtr.Zero, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				// The single argument sits in a one-slot stack buffer, so passing it allocates
				// nothing on the managed heap; the buffer is only valid until the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// If the Java setter throws, the exception surfaces here as a managed
					// exception, and the finally block below still runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Local references are a limited per-thread resource, so this one is released
				// right away. Otherwise a loop that sets the field on thousands of records on one
				// thread could pile them up until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call getAccuracy on a managed override. Because it is
		/// stored in a static field it is built once, and it stays reachable for the life of the
		/// process, so the native function pointer handed to Java stays valid.
		/// </summary>
		static Delegate cb_getAccuracy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when registering native
		/// methods for a Java class whose managed peer overrides Accuracy, and every request after
		/// the first gets the cached delegate.
		/// </summary>
		static Delegate GetGetAccuracyHandler ()
		{
			if (cb_getAccuracy == null)
				cb_getAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccuracy);
			return cb_getAccuracy;
		}

		/// <summary>
		/// Entry point Java uses when getAccuracy is called on an object whose managed class
		/// overrides Accuracy; jnienv is the calling thread's JNI environment and native__this is
		/// the Java object.
		/// </summary>
		static IntPtr n_GetAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller, and GetObject returns the
			// managed peer registered for that Java object. The trailing ! only silences the
			// nullable warning and performs no check.
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so an override runs. The new local reference is
			// handed back to Java, which frees it when the native call returns, and a null result
			// goes back as Java null.
			return JNIEnv.NewString (__this.Accuracy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setAccuracy, built once on the first request from the
		/// handler below.
		/// </summary>
		static Delegate cb_setAccuracy_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute; it is used only when a managed subclass
		/// overrides the Accuracy setter and Java needs to call into it.
		/// </summary>
		static Delegate GetSetAccuracy_Ljava_lang_String_Handler ()
		{
			if (cb_setAccuracy_Ljava_lang_String_ == null)
				cb_setAccuracy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccuracy_Ljava_lang_String_);
			return cb_setAccuracy_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setAccuracy; native_p0 is the Java string argument, a
		/// reference the caller still owns.
		/// </summary>
		static void n_SetAccuracy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the JNI caller and must not
			// be deleted here; a Java null becomes a null string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any managed override of the setter.
			__this.Accuracy = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Altitude follows the same round trip as Accuracy. The text is passed unparsed, so a
		/// value such as "12.5" reaches Java exactly as written.
		/// </summary>
		public virtual unsafe string Altitude {
			[Register ("getAltitude", "()Ljava/lang/String;", "GetGetAltitudeHandler")]
			get {
				const string __id = "getAltitude.()Ljava/lang/String;";
				try {
					// Returns a local reference to the Java result, which the next line consumes
					// and deletes.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAltitude", "(Ljava/lang/String;)V", "GetSetAltitude_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAltitude.(Ljava/lang/String;)V";
				// Made before the try block, so the finally below can always release it.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// Dispatches virtually or non-virtually by the same rule as the getter; the
					// one-argument buffer is read during this call only.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Frees the temporary Java string whether or not setAltitude threw.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Built lazily by GetGetAltitudeHandler and then kept, so repeated native registrations
		/// share one delegate.
		/// </summary>
		static Delegate cb_getAltitude;
#pragma warning disable 0169
		static Delegate GetGetAltitudeHandler ()
		{
			if (cb_getAltitude == null)
				cb_getAltitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAltitude);
			return cb_getAltitude;
		}

		/// <summary>
		/// Called from Java for getAltitude on an overriding subclass. It returns a fresh local
		/// reference, or IntPtr.Zero when the managed property yields null.
		/// </summary>
		static IntPtr n_GetAltitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Altitude);
		}
#pragma warning restore 0169

		static Delegate cb_setAltitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAltitude_Ljava_lang_String_Handler ()
		{
			if (cb_setAltitude_Ljava_lang_String_ == null)
				cb_setAltitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAltitude_Ljava_lang_String_);
			return cb_setAltitude_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's argument to a .NET string without taking ownership of it, then sets
		/// Altitude through the virtual property.
		/// </summary>
		static void n_SetAltitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Altitude = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bearing text read from and written to the Java object. No range check happens here, so a
		/// value such as "400" passes through unchanged.
		/// </summary>
		public virtual unsafe string Bearing {
			[Register ("getBearing", "()Ljava/lang/String;", "GetGetBearingHandler")]
			get {
				const string __id = "getBearing.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned reference and deletes it after copying, so
					// no local reference outlives the getter.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBearing", "(Ljava/lang/String;)V", "GetSetBearing_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBearing.(Ljava/lang/String;)V";
				// A null Bearing is sent to Java as null rather than as an empty string.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Runs even when the Java setter throws, keeping the local reference count
				// balanced.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getBearing callback.
		/// </summary>
		static Delegate cb_getBearing;
#pragma warning disable 0169
		static Delegate GetGetBearingHandler ()
		{
			if (cb_getBearing == null)
				cb_getBearing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBearing);
			return cb_getBearing;
		}

		/// <summary>
		/// Reached only through the delegate registered for an overriding subclass; it forwards to
		/// Bearing and converts the result for Java.
		/// </summary>
		static IntPtr n_GetBearing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Bearing);
		}
#pragma warning restore 0169

		static Delegate cb_setBearing_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBearing_Ljava_lang_String_Handler ()
		{
			if (cb_setBearing_Ljava_lang_String_ == null)
				cb_setBearing_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBearing_Ljava_lang_String_);
			return cb_setBearing_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setBearing: it finds the managed peer, copies the argument, and assigns
		/// it through the virtual property.
		/// </summary>
		static void n_SetBearing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bearing = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property name itself starts with Get, so the Java accessors become
		/// getGetSpeedAccuracyMetersPerSecond and setGetSpeedAccuracyMetersPerSecond. The link to
		/// Java lives in the Register strings, not in the C# name.
		/// </summary>
		public virtual unsafe string GetSpeedAccuracyMetersPerSecond {
			// The Java getter name is "get" plus the property name, which produces the doubled
			// prefix; renaming the managed property leaves this string, and the Java binding,
			// unchanged.
			[Register ("getGetSpeedAccuracyMetersPerSecond", "()Ljava/lang/String;", "GetGetGetSpeedAccuracyMetersPerSecondHandler")]
			get {
				const string __id = "getGetSpeedAccuracyMetersPerSecond.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As in the other getters, a Java null result becomes a null string here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGetSpeedAccuracyMetersPerSecond", "(Ljava/lang/String;)V", "GetSetGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGetSpeedAccuracyMetersPerSecond.(Ljava/lang/String;)V";
				// Copies the managed text into a new Java string for the single setter argument.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Releases that Java string once the call ends, whether or not it threw.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The callback field name also carries the doubled prefix, matching the handler name in
		/// the Register attribute above.
		/// </summary>
		static Delegate cb_getGetSpeedAccuracyMetersPerSecond;
#pragma warning disable 0169
		/// <summary>
		/// The handler method name must equal the third Register string exactly, because the
		/// runtime finds it by that name.
		/// </summary>
		static Delegate GetGetGetSpeedAccuracyMetersPerSecondHandler ()
		{
			if (cb_getGetSpeedAccuracyMetersPerSecond == null)
				cb_getGetSpeedAccuracyMetersPerSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetSpeedAccuracyMetersPerSecond);
			return cb_getGetSpeedAccuracyMetersPerSecond;
		}

		static IntPtr n_GetGetSpeedAccuracyMetersPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's value to Java as a new local reference.
			return JNIEnv.NewString (__this.GetSpeedAccuracyMetersPerSecond);
		}
#pragma warning restore 0169

		static Delegate cb_setGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_Handler ()
		{
			if (cb_setGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_ == null)
				cb_setGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_);
			return cb_setGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_;
		}

		static void n_SetGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed setter, including any override, with the converted argument.
			__this.GetSpeedAccuracyMetersPerSecond = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Vertical accuracy text, also named with a leading Get. Its Java accessors are therefore
		/// getGetVerticalAccuracyMeters and setGetVerticalAccuracyMeters.
		/// </summary>
		public virtual unsafe string GetVerticalAccuracyMeters {
			[Register ("getGetVerticalAccuracyMeters", "()Ljava/lang/String;", "GetGetGetVerticalAccuracyMetersHandler")]
			get {
				const string __id = "getGetVerticalAccuracyMeters.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the string and deletes the returned local reference in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGetVerticalAccuracyMeters", "(Ljava/lang/String;)V", "GetSetGetVerticalAccuracyMeters_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGetVerticalAccuracyMeters.(Ljava/lang/String;)V";
				// Null becomes IntPtr.Zero, which the Java setter receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Frees the argument reference in the finally block so an exception cannot leak
				// it.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getGetVerticalAccuracyMeters;
#pragma warning disable 0169
		static Delegate GetGetGetVerticalAccuracyMetersHandler ()
		{
			// The delegate is created only on the first registration request and reused after
			// that.
			if (cb_getGetVerticalAccuracyMeters == null)
				cb_getGetVerticalAccuracyMeters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetVerticalAccuracyMeters);
			return cb_getGetVerticalAccuracyMeters;
		}

		static IntPtr n_GetGetVerticalAccuracyMeters (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java object to its managed peer without taking ownership of the
			// caller's reference.
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetVerticalAccuracyMeters);
		}
#pragma warning restore 0169

		static Delegate cb_setGetVerticalAccuracyMeters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGetVerticalAccuracyMeters_Ljava_lang_String_Handler ()
		{
			if (cb_setGetVerticalAccuracyMeters_Ljava_lang_String_ == null)
				cb_setGetVerticalAccuracyMeters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGetVerticalAccuracyMeters_Ljava_lang_String_);
			return cb_setGetVerticalAccuracyMeters_Ljava_lang_String_;
		}

		static void n_SetGetVerticalAccuracyMeters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument into a managed string; the caller keeps its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVerticalAccuracyMeters = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Latitude travels as text with no numeric conversion. For example, "-33.86" set here is
		/// read back as the same "-33.86", and any parsing is left to the code that uses it.
		/// </summary>
		public virtual unsafe string Latitude {
			[Register ("getLatitude", "()Ljava/lang/String;", "GetGetLatitudeHandler")]
			get {
				const string __id = "getLatitude.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns whatever text the Java getter holds, or null if it holds none.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLatitude", "(Ljava/lang/String;)V", "GetSetLatitude_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLatitude.(Ljava/lang/String;)V";
				// The Java string made here exists only for the length of the setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// Calls setLatitude virtually for a plain LocationInfo and non-virtually for a
					// managed subclass, by the same rule as every other member.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Deletes the temporary reference once the setter has returned or thrown.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate kept alive for Java's getLatitude calls into managed overrides.
		/// </summary>
		static Delegate cb_getLatitude;
#pragma warning disable 0169
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Reads Latitude through the virtual property and hands Java a new reference to the text.
		/// </summary>
		static IntPtr n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Latitude);
		}
#pragma warning restore 0169

		static Delegate cb_setLatitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLatitude_Ljava_lang_String_Handler ()
		{
			if (cb_setLatitude_Ljava_lang_String_ == null)
				cb_setLatitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLatitude_Ljava_lang_String_);
			return cb_setLatitude_Ljava_lang_String_;
		}

		static void n_SetLatitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies Java's latitude argument without taking ownership of its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Latitude = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Status text for the location; the wrapper passes whatever string it is given, and no set
		/// of allowed values is enforced on this side.
		/// </summary>
		public virtual unsafe string LocationStatus {
			[Register ("getLocationStatus", "()Ljava/lang/String;", "GetGetLocationStatusHandler")]
			get {
				const string __id = "getLocationStatus.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases the returned reference; Java null gives a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLocationStatus", "(Ljava/lang/String;)V", "GetSetLocationStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLocationStatus.(Ljava/lang/String;)V";
				// Creates the single Java string argument for setLocationStatus.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Cleanup runs on both the normal and the exceptional path.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getLocationStatus callback delegate.
		/// </summary>
		static Delegate cb_getLocationStatus;
#pragma warning disable 0169
		static Delegate GetGetLocationStatusHandler ()
		{
			if (cb_getLocationStatus == null)
				cb_getLocationStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationStatus);
			return cb_getLocationStatus;
		}

		static IntPtr n_GetLocationStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the possibly overridden value back to Java as a new local reference.
			return JNIEnv.NewString (__this.LocationStatus);
		}
#pragma warning restore 0169

		static Delegate cb_setLocationStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocationStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setLocationStatus_Ljava_lang_String_ == null)
				cb_setLocationStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationStatus_Ljava_lang_String_);
			return cb_setLocationStatus_Ljava_lang_String_;
		}

		static void n_SetLocationStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Applies Java's argument through the virtual setter so a managed override sees it.
			__this.LocationStatus = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Longitude, like Latitude, is plain text in both directions; a value such as "151.21" is
		/// neither parsed nor range-checked here.
		/// </summary>
		public virtual unsafe string Longitude {
			[Register ("getLongitude", "()Ljava/lang/String;", "GetGetLongitudeHandler")]
			get {
				const string __id = "getLongitude.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java result surfaces as null despite the non-nullable property type.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLongitude", "(Ljava/lang/String;)V", "GetSetLongitude_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLongitude.(Ljava/lang/String;)V";
				// The argument string is copied into Java memory before the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Releases the temporary argument reference after the Java setter finishes.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Built on demand and kept for the process lifetime.
		/// </summary>
		static Delegate cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLongitude);
			return cb_getLongitude;
		}

		static IntPtr n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns IntPtr.Zero to Java when the managed value is null.
			return JNIEnv.NewString (__this.Longitude);
		}
#pragma warning restore 0169

		static Delegate cb_setLongitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLongitude_Ljava_lang_String_Handler ()
		{
			if (cb_setLongitude_Ljava_lang_String_ == null)
				cb_setLongitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLongitude_Ljava_lang_String_);
			return cb_setLongitude_Ljava_lang_String_;
		}

		static void n_SetLongitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Sets Longitude on the managed peer from Java's argument.
			__this.Longitude = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Provider text of the location record, passed through as given.
		/// </summary>
		public virtual unsafe string Provider {
			[Register ("getProvider", "()Ljava/lang/String;", "GetGetProviderHandler")]
			get {
				const string __id = "getProvider.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and frees the returned reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProvider", "(Ljava/lang/String;)V", "GetSetProvider_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProvider.(Ljava/lang/String;)V";
				// Null is sent as Java null; an empty string is sent as an empty Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Releases the argument whether or not setProvider threw.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getProvider callbacks from Java.
		/// </summary>
		static Delegate cb_getProvider;
#pragma warning disable 0169
		static Delegate GetGetProviderHandler ()
		{
			if (cb_getProvider == null)
				cb_getProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvider);
			return cb_getProvider;
		}

		static IntPtr n_GetProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property so a subclass's Provider is what Java sees.
			return JNIEnv.NewString (__this.Provider);
		}
#pragma warning restore 0169

		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		static void n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's setProvider argument to the managed setter.
			__this.Provider = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Speed is stored as text rather than as a number, so a value such as "3.2" is neither
		/// converted nor checked.
		/// </summary>
		public virtual unsafe string Speed {
			[Register ("getSpeed", "()Ljava/lang/String;", "GetGetSpeedHandler")]
			get {
				const string __id = "getSpeed.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the Java getter's text, or null when it returns null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSpeed", "(Ljava/lang/String;)V", "GetSetSpeed_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSpeed.(Ljava/lang/String;)V";
				// Creates the local reference for the only argument.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Frees it once the call is done, on every path out of the try block.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSpeed, created on the first request.
		/// </summary>
		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpeed);
			return cb_getSpeed;
		}

		static IntPtr n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the override's Speed text back to Java as a new local reference.
			return JNIEnv.NewString (__this.Speed);
		}
#pragma warning restore 0169

		static Delegate cb_setSpeed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSpeed_Ljava_lang_String_Handler ()
		{
			if (cb_setSpeed_Ljava_lang_String_ == null)
				cb_setSpeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpeed_Ljava_lang_String_);
			return cb_setSpeed_Ljava_lang_String_;
		}

		static void n_SetSpeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns Java's argument through the virtual Speed setter.
			__this.Speed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp travels as a string; its format and time zone are whatever the Java side and
		/// the callers agree on, since nothing here reads them.
		/// </summary>
		public virtual unsafe string Timestamp {
			[Register ("getTimestamp", "()Ljava/lang/String;", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copy and release in one step, as in the other getters.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTimestamp", "(Ljava/lang/String;)V", "GetSetTimestamp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTimestamp.(Ljava/lang/String;)V";
				// The timestamp text is copied into a Java string for the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				// Deleted in the finally block so an exception from setTimestamp cannot leak it.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTimestamp callback path.
		/// </summary>
		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Timestamp value to Java, or null as IntPtr.Zero.
			return JNIEnv.NewString (__this.Timestamp);
		}
#pragma warning restore 0169

		static Delegate cb_setTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_setTimestamp_Ljava_lang_String_ == null)
				cb_setTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTimestamp_Ljava_lang_String_);
			return cb_setTimestamp_Ljava_lang_String_;
		}

		static void n_SetTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Timestamp setter with Java's argument.
			__this.Timestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's withAccuracy with the given text and returns the LocationInfo it gives
		/// back, as a managed peer. Whether that is this same Java object or a new one is decided
		/// by the Java method, so callers should keep using the returned value. The signature means
		/// one String argument and a LocationInfo result.
		/// </summary>
		[Register ("withAccuracy", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithAccuracy_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithAccuracy (string? p0)
		{
			const string __id = "withAccuracy.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// A null p0 reaches Java as a null argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				// The result is a local reference to the Java object returned by withAccuracy, or
				// a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Under TransferLocalRef, GetObject returns the peer already registered for that
				// Java object if there is one, and otherwise builds a wrapper through the
				// protected handle constructor. Either way the local reference is released, and a
				// null handle gives null. In a chain such as WithLatitude("1").WithLongitude("2"),
				// each step resolves its result this way.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Sits in finally so the argument reference is freed even if Java throws or
				// wrapping the result fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of withAccuracy on a managed override.
		/// </summary>
		static Delegate cb_withAccuracy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAccuracy_Ljava_lang_String_Handler ()
		{
			if (cb_withAccuracy_Ljava_lang_String_ == null)
				cb_withAccuracy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAccuracy_Ljava_lang_String_);
			return cb_withAccuracy_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for withAccuracy on an overriding subclass.
		/// </summary>
		static IntPtr n_WithAccuracy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned peer's Java
			// object, or IntPtr.Zero when the managed method returns null.
			return JNIEnv.ToLocalJniHandle (__this.WithAccuracy (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets altitude text on the Java side and returns the LocationInfo that withAltitude
		/// yields, as a managed peer.
		/// </summary>
		[Register ("withAltitude", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithAltitude_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithAltitude (string? p0)
		{
			const string __id = "withAltitude.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// The argument string exists only until the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reuses an existing peer for the returned Java object when one exists, and
				// otherwise wraps it; null stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference on every path out of the method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withAltitude callback.
		/// </summary>
		static Delegate cb_withAltitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAltitude_Ljava_lang_String_Handler ()
		{
			if (cb_withAltitude_Ljava_lang_String_ == null)
				cb_withAltitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAltitude_Ljava_lang_String_);
			return cb_withAltitude_Ljava_lang_String_;
		}

		static IntPtr n_WithAltitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden WithAltitude and converts its result into a local
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.WithAltitude (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Bearing counterpart of WithAccuracy; the returned object is whatever withBearing hands
		/// back.
		/// </summary>
		[Register ("withBearing", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithBearing_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithBearing (string? p0)
		{
			const string __id = "withBearing.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// Null becomes IntPtr.Zero before the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference while resolving it to a peer.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Argument cleanup that runs even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Built once by its handler and reused afterwards.
		/// </summary>
		static Delegate cb_withBearing_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithBearing_Ljava_lang_String_Handler ()
		{
			if (cb_withBearing_Ljava_lang_String_ == null)
				cb_withBearing_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithBearing_Ljava_lang_String_);
			return cb_withBearing_Ljava_lang_String_;
		}

		static IntPtr n_WithBearing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithBearing (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the text to the doubled-prefix Java method withGetSpeedAccuracyMetersPerSecond
		/// and returns its result.
		/// </summary>
		[Register ("withGetSpeedAccuracyMetersPerSecond", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithGetSpeedAccuracyMetersPerSecond (string? p0)
		{
			const string __id = "withGetSpeedAccuracyMetersPerSecond.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// Creates the Java string argument, or a null reference for a null p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps or reuses the peer for the returned object and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference in the finally block.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate; its name mirrors the handler string in the Register attribute.
		/// </summary>
		static Delegate cb_withGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_Handler ()
		{
			if (cb_withGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_ == null)
				cb_withGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_);
			return cb_withGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_;
		}

		static IntPtr n_WithGetSpeedAccuracyMetersPerSecond_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result for Java; a null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.WithGetSpeedAccuracyMetersPerSecond (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Vertical accuracy counterpart; the Java method name carries the same Get prefix as the
		/// property.
		/// </summary>
		[Register ("withGetVerticalAccuracyMeters", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithGetVerticalAccuracyMeters_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithGetVerticalAccuracyMeters (string? p0)
		{
			const string __id = "withGetVerticalAccuracyMeters.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// The one argument is created before the try so the finally can release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Resolves the returned reference to a LocationInfo peer, or null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the Java call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static cache for the withGetVerticalAccuracyMeters callback.
		/// </summary>
		static Delegate cb_withGetVerticalAccuracyMeters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithGetVerticalAccuracyMeters_Ljava_lang_String_Handler ()
		{
			if (cb_withGetVerticalAccuracyMeters_Ljava_lang_String_ == null)
				cb_withGetVerticalAccuracyMeters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithGetVerticalAccuracyMeters_Ljava_lang_String_);
			return cb_withGetVerticalAccuracyMeters_Ljava_lang_String_;
		}

		static IntPtr n_WithGetVerticalAccuracyMeters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithGetVerticalAccuracyMeters (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends latitude text to withLatitude and returns the resulting LocationInfo; no numeric
		/// check is made on the way.
		/// </summary>
		[Register ("withLatitude", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithLatitude_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithLatitude (string? p0)
		{
			const string __id = "withLatitude.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// Copies the text into a new Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Under TransferLocalRef the returned reference is consumed here; null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the latitude argument after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withLatitude callback.
		/// </summary>
		static Delegate cb_withLatitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLatitude_Ljava_lang_String_Handler ()
		{
			if (cb_withLatitude_Ljava_lang_String_ == null)
				cb_withLatitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithLatitude_Ljava_lang_String_);
			return cb_withLatitude_Ljava_lang_String_;
		}

		static IntPtr n_WithLatitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls WithLatitude on the peer, so an override runs, and hands its result back to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.WithLatitude (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Status counterpart of the other With methods; the returned object comes from
		/// withLocationStatus.
		/// </summary>
		[Register ("withLocationStatus", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithLocationStatus_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithLocationStatus (string? p0)
		{
			const string __id = "withLocationStatus.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// A null status is passed as Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Maps the returned Java object to its managed peer.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument even when an exception is thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Built once, then kept for later registrations.
		/// </summary>
		static Delegate cb_withLocationStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLocationStatus_Ljava_lang_String_Handler ()
		{
			if (cb_withLocationStatus_Ljava_lang_String_ == null)
				cb_withLocationStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithLocationStatus_Ljava_lang_String_);
			return cb_withLocationStatus_Ljava_lang_String_;
		}

		static IntPtr n_WithLocationStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns IntPtr.Zero if the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.WithLocationStatus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Longitude counterpart; the text reaches Java unchanged.
		/// </summary>
		[Register ("withLongitude", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithLongitude_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithLongitude (string? p0)
		{
			const string __id = "withLongitude.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// Creates the local reference for the only argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Consumes the result reference while finding or creating the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of withLongitude.
		/// </summary>
		static Delegate cb_withLongitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLongitude_Ljava_lang_String_Handler ()
		{
			if (cb_withLongitude_Ljava_lang_String_ == null)
				cb_withLongitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithLongitude_Ljava_lang_String_);
			return cb_withLongitude_Ljava_lang_String_;
		}

		static IntPtr n_WithLongitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.WithLongitude (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Provider counterpart; returns the LocationInfo that withProvider gives back.
		/// </summary>
		[Register ("withProvider", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithProvider (string? p0)
		{
			const string __id = "withProvider.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// Null is passed on as a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result becomes null here instead of throwing.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is released in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withProvider.
		/// </summary>
		static Delegate cb_withProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithProvider_Ljava_lang_String_Handler ()
		{
			if (cb_withProvider_Ljava_lang_String_ == null)
				cb_withProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithProvider_Ljava_lang_String_);
			return cb_withProvider_Ljava_lang_String_;
		}

		static IntPtr n_WithProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the possibly overridden WithProvider and returns its object to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithProvider (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Speed counterpart; the text is passed on as given, with no numeric conversion.
		/// </summary>
		[Register ("withSpeed", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithSpeed_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithSpeed (string? p0)
		{
			const string __id = "withSpeed.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// The argument lives until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reuses the existing peer when Java returns an object that already has one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup of the argument on both normal and exceptional exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the withSpeed callback.
		/// </summary>
		static Delegate cb_withSpeed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithSpeed_Ljava_lang_String_Handler ()
		{
			if (cb_withSpeed_Ljava_lang_String_ == null)
				cb_withSpeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSpeed_Ljava_lang_String_);
			return cb_withSpeed_Ljava_lang_String_;
		}

		static IntPtr n_WithSpeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Sends the managed result to Java as a new local reference, or null.
			return JNIEnv.ToLocalJniHandle (__this.WithSpeed (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Timestamp counterpart and the last builder-style method; like the others, it returns
		/// whatever LocationInfo Java's withTimestamp returns.
		/// </summary>
		[Register ("withTimestamp", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;", "GetWithTimestamp_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo? WithTimestamp (string? p0)
		{
			const string __id = "withTimestamp.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/collector/event/eventdata/issueassist/LocationInfo;";
			// Copies the timestamp text into a Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned reference while wrapping it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference, even if withTimestamp throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate cache for Java calls of withTimestamp.
		/// </summary>
		static Delegate cb_withTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_withTimestamp_Ljava_lang_String_ == null)
				cb_withTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithTimestamp_Ljava_lang_String_);
			return cb_withTimestamp_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for withTimestamp on a managed subclass.
		/// </summary>
		static IntPtr n_WithTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Myaccount.Events.Pojos.Collector.Event.Eventdata.Issueassist.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed return value into a local reference Java can use, or
			// IntPtr.Zero for null.
			return JNIEnv.ToLocalJniHandle (__this.WithTimestamp (p0));
		}
#pragma warning restore 0169
	}
}
