/*
 * Wraps a Java object that holds two string values, AbTestId and MarketingCloudId, so managed code
 * can read and write them through JNI. Each property getter and setter, and each With method,
 * looks up its Java method in the shared _members table by a key made of the method name and its
 * JNI signature, then invokes it on this object's handle. The static cb_ fields, their
 * Get...Handler methods and the n_ methods form the reverse path. When Java calls one of these
 * methods on an object whose managed type overrides it, the n_ method finds the managed peer and
 * forwards the call to the C# member. Strings cross the boundary as JNI local references, which
 * are created before each call and released after it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo", DoNotGenerateAcw=true)]
	public class AdobeInfo : global::Java.Lang.Object {
		/// <summary>
		/// One table per class holding the Java class handle and its method IDs. Every call in this
		/// class is resolved through it, so the class name string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo", typeof (AdobeInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table. The attributes hide it from
		/// debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this wrapper binds. The runtime compares them with an instance's actual type when a
		/// call may belong to a managed subclass.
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
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or only borrows it, as the GetObject calls below rely on.
		/// </summary>
		protected AdobeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/constructor[@name='AdobeInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdobeInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and the managed
			// peer is only being attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;


			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart. The handle is stored between the start and finish steps, so the peer is
			// registered before the Java constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for calls from Java into getAbTestId. It is built on first request by
		/// the handler method below, whose name the Register attribute on the getter refers to.
		/// </summary>
		static Delegate cb_getAbTestId;
#pragma warning disable 0169
		static Delegate GetGetAbTestIdHandler ()
		{
			// JNINativeWrapper wraps the delegate with the runtime's exception handling for calls
			// that come from Java. Once built, the delegate is returned from the field on later
			// requests.
			if (cb_getAbTestId == null)
				cb_getAbTestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAbTestId);
			return cb_getAbTestId;
		}

		/// <summary>
		/// Java reaches this method through the registered delegate; jnienv is the calling thread's
		/// JNI environment and native__this is the Java object. DoNotTransfer is used because the
		/// reference belongs to the Java caller. The virtual AbTestId is read, so an override runs,
		/// and the result goes back as a new local string reference, with null giving a null
		/// reference.
		/// </summary>
		static IntPtr n_GetAbTestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AbTestId);
		}
#pragma warning restore 0169

		static Delegate cb_setAbTestId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAbTestId_Ljava_lang_String_Handler ()
		{
			if (cb_setAbTestId_Ljava_lang_String_ == null)
				cb_setAbTestId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAbTestId_Ljava_lang_String_);
			return cb_setAbTestId_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path of the setter. The incoming string is copied with DoNotTransfer because
		/// Java still owns native_p0, then assigned through the virtual property.
		/// </summary>
		static void n_SetAbTestId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AbTestId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by the Java getAbTestId/setAbTestId pair. No value is kept on the
		/// managed side, so every read and every write crosses into Java.
		/// </summary>
		public virtual unsafe string AbTestId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/method[@name='getAbTestId' and count(parameter)=0]"
			[Register ("getAbTestId", "()Ljava/lang/String;", "GetGetAbTestIdHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature;
				// "()Ljava/lang/String;" means no arguments and a String result. TransferLocalRef
				// lets GetString free the returned local reference after copying it into a managed
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAbTestId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/method[@name='setAbTestId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAbTestId", "(Ljava/lang/String;)V", "GetSetAbTestId_Ljava_lang_String_Handler")]
			set {
				// A null value becomes a null Java reference and reaches setAbTestId as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// There is one slot because "(Ljava/lang/String;)V" takes a single String and
					// returns void. stackalloc keeps the argument block off the heap for the
					// length of the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAbTestId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when the Java call throws, so the local reference made above is
					// always released. Local references take space in the current JNI frame until
					// they are deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The MarketingCloudId members mirror the AbTestId ones above: a cached delegate, a lazy
		/// handler, n_ entry points and a property that reads and writes through Java.
		/// </summary>
		static Delegate cb_getMarketingCloudId;
#pragma warning disable 0169
		static Delegate GetGetMarketingCloudIdHandler ()
		{
			if (cb_getMarketingCloudId == null)
				cb_getMarketingCloudId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarketingCloudId);
			return cb_getMarketingCloudId;
		}

		static IntPtr n_GetMarketingCloudId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MarketingCloudId);
		}
#pragma warning restore 0169

		static Delegate cb_setMarketingCloudId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMarketingCloudId_Ljava_lang_String_Handler ()
		{
			if (cb_setMarketingCloudId_Ljava_lang_String_ == null)
				cb_setMarketingCloudId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarketingCloudId_Ljava_lang_String_);
			return cb_setMarketingCloudId_Ljava_lang_String_;
		}

		static void n_SetMarketingCloudId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarketingCloudId = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string MarketingCloudId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/method[@name='getMarketingCloudId' and count(parameter)=0]"
			[Register ("getMarketingCloudId", "()Ljava/lang/String;", "GetGetMarketingCloudIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMarketingCloudId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/method[@name='setMarketingCloudId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMarketingCloudId", "(Ljava/lang/String;)V", "GetSetMarketingCloudId_Ljava_lang_String_Handler")]
			set {
				// As with AbTestId, a null value is sent as a null Java reference, and the
				// reference made here is deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMarketingCloudId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to withAbTestId on an instance whose managed type overrides it.
		/// The Func takes three IntPtr inputs (environment, this and the string) and returns an
		/// IntPtr for the resulting object.
		/// </summary>
		static Delegate cb_withAbTestId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAbTestId_Ljava_lang_String_Handler ()
		{
			if (cb_withAbTestId_Ljava_lang_String_ == null)
				cb_withAbTestId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAbTestId_Ljava_lang_String_);
			return cb_withAbTestId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string, calls the virtual managed WithAbTestId, and hands the result
		/// back to Java as a fresh local reference, or zero when the result is null.
		/// </summary>
		static IntPtr n_WithAbTestId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAbTestId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/method[@name='withAbTestId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAbTestId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;", "GetWithAbTestId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo WithAbTestId (string p0)
		{
			// Passes the string the same way the setter does, but returns an AdobeInfo instead of
			// void. The Java method decides whether that is this object or another one. GetObject
			// returns the managed wrapper already registered for the returned Java object, if
			// there is one.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAbTestId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is freed here. GetObject has already taken over the
				// result's local reference through TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_withMarketingCloudId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithMarketingCloudId_Ljava_lang_String_Handler ()
		{
			if (cb_withMarketingCloudId_Ljava_lang_String_ == null)
				cb_withMarketingCloudId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMarketingCloudId_Ljava_lang_String_);
			return cb_withMarketingCloudId_Ljava_lang_String_;
		}

		static IntPtr n_WithMarketingCloudId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithMarketingCloudId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='AdobeInfo']/method[@name='withMarketingCloudId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withMarketingCloudId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;", "GetWithMarketingCloudId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo WithMarketingCloudId (string p0)
		{
			// Same pattern as WithAbTestId: the value is sent to withMarketingCloudId and the
			// AdobeInfo it returns is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withMarketingCloudId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/AdobeInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.AdobeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
