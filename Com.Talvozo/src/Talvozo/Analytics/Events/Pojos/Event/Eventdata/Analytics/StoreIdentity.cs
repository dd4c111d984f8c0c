/*
 * Exposes a Java class with four string fields and two Double fields to C#, by forwarding each
 * member across JNI. Calls from C# go through the shared static _members table: each getter,
 * setter and with-method looks up its Java method by a "name.signature" key and invokes it on this
 * object's handle. Calls from Java into a managed subclass take the reverse path. The Register
 * attribute names a Get…Handler method, which builds a delegate to an n_ method on first use. That
 * n_ method finds the managed peer for the Java pointer and calls the virtual property or method.
 * String arguments are turned into JNI local references that are deleted in finally blocks, and
 * Double arguments are kept alive with GC.KeepAlive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity", DoNotGenerateAcw=true)]
	public partial class StoreIdentity : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle taken from the shared member table, so every wrapper of this type uses
		/// the one class reference that _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table, which it uses to look up and invoke
		/// Java methods declared on this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The declaring class's handle, so the base type's method lookups resolve against this
		/// class and not against a managed subclass's Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; both come from _members, so they always
		/// describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base constructor whether this wrapper
		/// takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected StoreIdentity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances and all members below. Every getter, setter, with-method and
		/// constructor call resolves its Java method through this table keyed by the JNI class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity", typeof (StoreIdentity));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/constructor[@name='StoreIdentity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StoreIdentity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being bound
			// to it, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing this.GetType() lets a managed subclass be created as its own Java type
			// rather than as the base class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef makes this wrapper take over the new local reference. The handle
			// must be set before FinishCreateInstance, which needs it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it; the three
			// calls must stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getStoreDefinition. It is reached only
		/// through the handler name in the Register attribute, which is why warning 0169 is
		/// silenced around it.
		/// </summary>
		static Delegate cb_getStoreDefinition;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one on later requests.
		/// </summary>
		static Delegate GetGetStoreDefinitionHandler ()
		{
			if (cb_getStoreDefinition == null)
				cb_getStoreDefinition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreDefinition);
			return cb_getStoreDefinition;
		}

		/// <summary>
		/// Entry point for Java calling getStoreDefinition on an object whose managed peer
		/// overrides StoreDefinition.
		/// </summary>
		static IntPtr n_GetStoreDefinition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; this only
			// looks up the managed peer for it.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property and returns a new local string reference to Java. A null
			// value comes back as a null pointer, which Java sees as null.
			return JNIEnv.NewString (__this.StoreDefinition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern as cb_getStoreDefinition, for the setter's Java-to-managed path.
		/// </summary>
		static Delegate cb_setStoreDefinition_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStoreDefinition_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreDefinition_Ljava_lang_String_ == null)
				cb_setStoreDefinition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreDefinition_Ljava_lang_String_);
			return cb_setStoreDefinition_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setStoreDefinition. It converts the Java string argument and assigns
		/// it through the virtual property, so a managed override receives it.
		/// </summary>
		static void n_SetStoreDefinition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays owned by Java (DoNotTransfer). A Java null becomes a C#
			// null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreDefinition = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='getStoreDefinition' and count(parameter)=0]"
		public virtual unsafe string StoreDefinition {
			// The third Register argument names the handler above, which links this getter to
			// n_GetStoreDefinition for subclass overrides.
			[Register ("getStoreDefinition", "()Ljava/lang/String;", "GetGetStoreDefinitionHandler")]
			get {
				// The returned local reference is converted and released in one step
				// (TransferLocalRef). A Java null yields null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreDefinition.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreDefinition", "(Ljava/lang/String;)V", "GetSetStoreDefinition_Ljava_lang_String_Handler")]
			set {
				// Creates a JNI local reference for the string, or a zero handle for null. This
				// reference must be freed in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument; it lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreDefinition.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when the Java setter throws, so the local reference is freed on
					// every path. Skipping it would leak a slot in the thread's local reference
					// table for each set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getStoreId, following the same lazy pattern as
		/// cb_getStoreDefinition.
		/// </summary>
		static Delegate cb_getStoreId;
#pragma warning disable 0169
		static Delegate GetGetStoreIdHandler ()
		{
			if (cb_getStoreId == null)
				cb_getStoreId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreId);
			return cb_getStoreId;
		}

		/// <summary>
		/// Java-side getStoreId forwarding to the virtual StoreId property. A null result reaches
		/// Java as null.
		/// </summary>
		static IntPtr n_GetStoreId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StoreId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls of setStoreId.
		/// </summary>
		static Delegate cb_setStoreId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStoreId_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreId_Ljava_lang_String_ == null)
				cb_setStoreId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreId_Ljava_lang_String_);
			return cb_setStoreId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side setStoreId. The string is copied into C# without taking ownership of Java's
		/// reference, then assigned through StoreId.
		/// </summary>
		static void n_SetStoreId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='getStoreId' and count(parameter)=0]"
		public virtual unsafe string StoreId {
			// Links getStoreId to GetGetStoreIdHandler for managed overrides.
			[Register ("getStoreId", "()Ljava/lang/String;", "GetGetStoreIdHandler")]
			get {
				// The Java result is read as a string and its local reference released
				// (TransferLocalRef).
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreId", "(Ljava/lang/String;)V", "GetSetStoreId_Ljava_lang_String_Handler")]
			set {
				// Local reference for the argument, released in the finally block so that a
				// failing Java call cannot leak it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getStoreLat, which returns a boxed Double rather than a
		/// string.
		/// </summary>
		static Delegate cb_getStoreLat;
#pragma warning disable 0169
		static Delegate GetGetStoreLatHandler ()
		{
			if (cb_getStoreLat == null)
				cb_getStoreLat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreLat);
			return cb_getStoreLat;
		}

		/// <summary>
		/// Java-side getStoreLat. The value is a Java.Lang.Double object, so it is returned as an
		/// object reference, not converted to text.
		/// </summary>
		static IntPtr n_GetStoreLat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Double's Java object. A null StoreLat gives a
			// zero handle, which is null in Java.
			return JNIEnv.ToLocalJniHandle (__this.StoreLat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls of setStoreLat.
		/// </summary>
		static Delegate cb_setStoreLat_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetStoreLat_Ljava_lang_Double_Handler ()
		{
			if (cb_setStoreLat_Ljava_lang_Double_ == null)
				cb_setStoreLat_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreLat_Ljava_lang_Double_);
			return cb_setStoreLat_Ljava_lang_Double_;
		}

		static void n_SetStoreLat_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed Double wrapper for the Java argument without taking
			// over Java's reference.
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreLat = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='getStoreLat' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double StoreLat {
			// Links getStoreLat to its handler. The Java type is the boxed Double, so the value
			// can be absent.
			[Register ("getStoreLat", "()Ljava/lang/Double;", "GetGetStoreLatHandler")]
			get {
				// Wraps the returned object as a Java.Lang.Double, taking over the local
				// reference; a Java null gives a C# null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreLat.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreLat", "(Ljava/lang/Double;)V", "GetSetStoreLat_Ljava_lang_Double_Handler")]
			set {
				// No local reference is created here, since the value already wraps a Java object,
				// so there is nothing to delete. The finally only keeps the wrapper reachable.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, so Java receives null and the field
					// is cleared.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreLat.(Ljava/lang/Double;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call returns. Otherwise the collector
					// could finalize the wrapper and release the handle that is still being
					// passed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getStoreLong. It is handled the same way as StoreLat.
		/// </summary>
		static Delegate cb_getStoreLong;
#pragma warning disable 0169
		static Delegate GetGetStoreLongHandler ()
		{
			if (cb_getStoreLong == null)
				cb_getStoreLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreLong);
			return cb_getStoreLong;
		}

		/// <summary>
		/// Java-side getStoreLong, which returns the virtual StoreLong as a new local object
		/// reference or null.
		/// </summary>
		static IntPtr n_GetStoreLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StoreLong);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls of setStoreLong.
		/// </summary>
		static Delegate cb_setStoreLong_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetStoreLong_Ljava_lang_Double_Handler ()
		{
			if (cb_setStoreLong_Ljava_lang_Double_ == null)
				cb_setStoreLong_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreLong_Ljava_lang_Double_);
			return cb_setStoreLong_Ljava_lang_Double_;
		}

		/// <summary>
		/// Java-side setStoreLong, which wraps the Double argument without ownership and assigns it
		/// through StoreLong.
		/// </summary>
		static void n_SetStoreLong_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreLong = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='getStoreLong' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double StoreLong {
			// Links getStoreLong to GetGetStoreLongHandler.
			[Register ("getStoreLong", "()Ljava/lang/Double;", "GetGetStoreLongHandler")]
			get {
				// Takes over the returned local reference while wrapping it as a Double.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreLong.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreLong", "(Ljava/lang/Double;)V", "GetSetStoreLong_Ljava_lang_Double_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As in StoreLat, a null is sent as a zero handle, which reaches Java as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreLong.(Ljava/lang/Double;)V", this, __args);
				} finally {
					// Holds the managed wrapper until the Java call has used its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getStoreType.
		/// </summary>
		static Delegate cb_getStoreType;
#pragma warning disable 0169
		static Delegate GetGetStoreTypeHandler ()
		{
			if (cb_getStoreType == null)
				cb_getStoreType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreType);
			return cb_getStoreType;
		}

		/// <summary>
		/// Java-side getStoreType, which reads the virtual StoreType and returns it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetStoreType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StoreType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls of setStoreType.
		/// </summary>
		static Delegate cb_setStoreType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStoreType_Ljava_lang_String_Handler ()
		{
			if (cb_setStoreType_Ljava_lang_String_ == null)
				cb_setStoreType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreType_Ljava_lang_String_);
			return cb_setStoreType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side setStoreType, which assigns the converted string through the virtual StoreType
		/// property.
		/// </summary>
		static void n_SetStoreType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='getStoreType' and count(parameter)=0]"
		public virtual unsafe string StoreType {
			// Links getStoreType to GetGetStoreTypeHandler.
			[Register ("getStoreType", "()Ljava/lang/String;", "GetGetStoreTypeHandler")]
			get {
				// Reads and releases the returned string reference in one call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStoreType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStoreType", "(Ljava/lang/String;)V", "GetSetStoreType_Ljava_lang_String_Handler")]
			set {
				// The local reference created here is deleted in the finally block, whether or not
				// setStoreType throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStoreType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of withStoreDefinition, whose delegate takes an extra
		/// argument and returns an object pointer.
		/// </summary>
		static Delegate cb_withStoreDefinition_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithStoreDefinition_Ljava_lang_String_Handler ()
		{
			if (cb_withStoreDefinition_Ljava_lang_String_ == null)
				cb_withStoreDefinition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStoreDefinition_Ljava_lang_String_);
			return cb_withStoreDefinition_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side withStoreDefinition. It calls the virtual managed method and hands the
		/// resulting object back to Java.
		/// </summary>
		static IntPtr n_WithStoreDefinition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference remains Java's; only a C# copy is made.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __ret = __this.WithStoreDefinition (p0);
			// Returns a new local reference to the result's Java object, or null when the method
			// returned null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='withStoreDefinition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withStoreDefinition", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetWithStoreDefinition_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity WithStoreDefinition (string p0)
		{
			// Local reference for the argument. It is deleted in finally even when the call
			// returns normally, because Java does not take over a reference passed as an argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Unlike the setter, this uses the object-returning invoke, since
				// withStoreDefinition returns a StoreIdentity.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreDefinition.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", this, __args);
				// Wraps whatever object the Java method returns. If that Java object already has a
				// registered peer, GetObject returns the existing wrapper instead of a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument reference. The result's reference was already taken over
				// by GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of withStoreId.
		/// </summary>
		static Delegate cb_withStoreId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithStoreId_Ljava_lang_String_Handler ()
		{
			if (cb_withStoreId_Ljava_lang_String_ == null)
				cb_withStoreId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStoreId_Ljava_lang_String_);
			return cb_withStoreId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side withStoreId. It forwards to the virtual WithStoreId and returns its result as
		/// a local reference.
		/// </summary>
		static IntPtr n_WithStoreId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __ret = __this.WithStoreId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='withStoreId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withStoreId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetWithStoreId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity WithStoreId (string p0)
		{
			// Creates the argument reference that is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The "name.signature" key must match the Java method exactly, or the lookup in
				// _members fails at call time.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", this, __args);
				// The returned local reference is taken over while mapping it to a StoreIdentity
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of withStoreLat.
		/// </summary>
		static Delegate cb_withStoreLat_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetWithStoreLat_Ljava_lang_Double_Handler ()
		{
			if (cb_withStoreLat_Ljava_lang_Double_ == null)
				cb_withStoreLat_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStoreLat_Ljava_lang_Double_);
			return cb_withStoreLat_Ljava_lang_Double_;
		}

		/// <summary>
		/// Java-side withStoreLat, which wraps the Double argument and returns the managed result
		/// to Java.
		/// </summary>
		static IntPtr n_WithStoreLat_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the argument to its managed Double peer without taking Java's reference.
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __ret = __this.WithStoreLat (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='withStoreLat' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
		[Register ("withStoreLat", "(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetWithStoreLat_Ljava_lang_Double_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity WithStoreLat (global::Java.Lang.Double p0)
		{
			// No argument reference is created here, so the finally block only keeps p0 alive
			// rather than deleting anything.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which the Java method receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreLat.(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents p0 from being finalized while its handle is in use by the Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of withStoreLong.
		/// </summary>
		static Delegate cb_withStoreLong_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetWithStoreLong_Ljava_lang_Double_Handler ()
		{
			if (cb_withStoreLong_Ljava_lang_Double_ == null)
				cb_withStoreLong_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStoreLong_Ljava_lang_Double_);
			return cb_withStoreLong_Ljava_lang_Double_;
		}

		/// <summary>
		/// Java-side withStoreLong, following the same steps as n_WithStoreLat.
		/// </summary>
		static IntPtr n_WithStoreLong_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __ret = __this.WithStoreLong (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='withStoreLong' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
		[Register ("withStoreLong", "(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetWithStoreLong_Ljava_lang_Double_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity WithStoreLong (global::Java.Lang.Double p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a null Double as a zero handle; otherwise sends the wrapper's existing
				// handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreLong.(Ljava/lang/Double;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", this, __args);
				// Wraps the returned StoreIdentity, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until after the Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of withStoreType.
		/// </summary>
		static Delegate cb_withStoreType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithStoreType_Ljava_lang_String_Handler ()
		{
			if (cb_withStoreType_Ljava_lang_String_ == null)
				cb_withStoreType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStoreType_Ljava_lang_String_);
			return cb_withStoreType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side withStoreType, which converts the string, calls the virtual WithStoreType and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_WithStoreType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity __ret = __this.WithStoreType (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='StoreIdentity']/method[@name='withStoreType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withStoreType", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", "GetWithStoreType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity WithStoreType (string p0)
		{
			// Creates the argument reference deleted in finally. A null p0 yields a zero handle,
			// and Java receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("withStoreType.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/StoreIdentity;", this, __args);
				// Maps the returned Java object to a StoreIdentity wrapper and takes over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.StoreIdentity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument's reference, so that exceptions from the Java method
				// do not leak it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

#pragma warning restore 1591
