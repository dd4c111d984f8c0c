/*
 * Exposes two Java classes to managed code: Permission, which holds a nullable Boolean allowed
 * flag and a name string, and PermissionsEventData, which derives from InfoObjectEvent and holds a
 * list of Permission objects. Each getter, setter and With method forwards to the Java method
 * named in its Register attribute through the class's static JniPeerMembers, turning arguments
 * into JNI handles and wrapping returned handles as managed peers. For the reverse direction, each
 * Register attribute names a static connector that lazily builds a cached delegate over an n_
 * callback, which Java uses to reach a managed override. The public parameterless constructors
 * create a new Java instance, while the protected handle constructors wrap one that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='Permission']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Permission", DoNotGenerateAcw=true)]
	public class Permission : global::Java.Lang.Object {
		/// <summary>
		/// Static member table bound to the Java Permission class; each call in this class looks up
		/// its Java method by an __id key of name plus JNI signature, so every key must match the
		/// Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Permission", typeof (Permission));

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for binding code in this
		/// assembly that needs the class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense; hands the base Java.Lang.Object this
		/// class's own member table instead of a base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// this binding declares; both read from _members, so they stay in step with class_ref.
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
		/// Wraps an existing Java object handle; transfer says whether the peer takes over the
		/// reference, as with TransferLocalRef when GetObject turns a method result into a
		/// Permission.
		/// </summary>
		protected Permission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='Permission']/method[@name='getIsAllowed' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Boolean IsAllowed {
			// Maps the getter to Java getIsAllowed with signature ()Ljava/lang/Boolean; and names
			// GetGetIsAllowedHandler as the connector used when Java calls the method on a managed
			// subclass.
			[Register ("getIsAllowed", "()Ljava/lang/Boolean;", "GetGetIsAllowedHandler")]
			get {
				const string __id = "getIsAllowed.()Ljava/lang/Boolean;";
				try {
					// The argument array is null because getIsAllowed takes no parameters; the
					// call dispatches virtually, so an override on the Java side runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by JNI to the wrapper;
					// the result is a boxed java.lang.Boolean, so it can carry Java null, which a
					// plain bool could not.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIsAllowed", "(Ljava/lang/Boolean;)V", "GetSetIsAllowed_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setIsAllowed.(Ljava/lang/Boolean;)V";
				try {
					// A one-slot argument array on the stack, matching the single parameter of
					// setIsAllowed; it lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the handle of the existing Java Boolean is passed and no new
					// reference is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, so its peer cannot be
					// collected and its handle released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='Permission']/method[@name='getPermissionName' and count(parameter)=0]"
		public unsafe virtual string PermissionName {
			[Register ("getPermissionName", "()Ljava/lang/String;", "GetGetPermissionNameHandler")]
			get {
				const string __id = "getPermissionName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, with
					// TransferLocalRef, frees the local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPermissionName", "(Ljava/lang/String;)V", "GetSetPermissionName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPermissionName.(Ljava/lang/String;)V";
				// The Java string is created as a new local reference before the try, so the
				// finally block always has a reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference after the call is required; Java keeps its own
					// reference if it stores the string, and skipping this step would build up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cached for Java-to-managed calls of getIsAllowed; it stays null until
		/// GetGetIsAllowedHandler first runs.
		/// </summary>
		static Delegate cb_getIsAllowed;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the IsAllowed getter; it builds the
		/// delegate over n_GetIsAllowed on the first request and returns that same delegate on
		/// every later request.
		/// </summary>
		static Delegate GetGetIsAllowedHandler ()
		{
			if (cb_getIsAllowed == null)
				cb_getIsAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsAllowed);
			return cb_getIsAllowed;
		}

		/// <summary>
		/// Callback Java invokes: native__this belongs to the Java caller, so DoNotTransfer finds
		/// the peer without taking ownership, the virtual IsAllowed getter runs so a managed
		/// override is honoured, and the result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_GetIsAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsAllowed);
		}

		static Delegate cb_setIsAllowed_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetIsAllowed_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsAllowed_Ljava_lang_Boolean_ == null)
				cb_setIsAllowed_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsAllowed_Ljava_lang_Boolean_);
			return cb_setIsAllowed_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Reverse path of the setter: both incoming handles stay owned by the Java caller; a null
		/// Java argument arrives as a null p0, and the IsAllowed setter, possibly overridden,
		/// receives it.
		/// </summary>
		static void n_SetIsAllowed_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsAllowed = p0;
		}

		static Delegate cb_getPermissionName;
#pragma warning disable 0169
		static Delegate GetGetPermissionNameHandler ()
		{
			if (cb_getPermissionName == null)
				cb_getPermissionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPermissionName);
			return cb_getPermissionName;
		}

		static IntPtr n_GetPermissionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference to a copy of the managed name; Java's
			// side of the call takes over that reference.
			return JNIEnv.NewString (__this.PermissionName);
		}

		static Delegate cb_setPermissionName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPermissionName_Ljava_lang_String_Handler ()
		{
			if (cb_setPermissionName_Ljava_lang_String_ == null)
				cb_setPermissionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPermissionName_Ljava_lang_String_);
			return cb_setPermissionName_Ljava_lang_String_;
		}

		static void n_SetPermissionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into managed memory without freeing native_p0, which still
			// belongs to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PermissionName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='Permission']/constructor[@name='Permission' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Permission () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, for example
			// when a subclass or the runtime set it first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Obtains the Java instance for the runtime type of this, which can be a managed
				// subclass rather than Permission itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new handle to this peer and takes over its local reference before
				// FinishCreateInstance completes construction with the same ()V key.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The withIsAllowed connector and callback follow the same lazy, cached pattern as the
		/// property handlers.
		/// </summary>
		static Delegate cb_withIsAllowed_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithIsAllowed_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withIsAllowed_Ljava_lang_Boolean_ == null)
				cb_withIsAllowed_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIsAllowed_Ljava_lang_Boolean_);
			return cb_withIsAllowed_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Returns the Permission chosen by WithIsAllowed, possibly overridden, as a new local
		/// reference; the Boolean argument stays owned by the Java caller.
		/// </summary>
		static IntPtr n_WithIsAllowed_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithIsAllowed (p0));
		}

		static Delegate cb_withPermissionName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithPermissionName_Ljava_lang_String_Handler ()
		{
			if (cb_withPermissionName_Ljava_lang_String_ == null)
				cb_withPermissionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPermissionName_Ljava_lang_String_);
			return cb_withPermissionName_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the Boolean variant, except the name arrives as a Java string that is copied
		/// into a managed string before WithPermissionName runs.
		/// </summary>
		static IntPtr n_WithPermissionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPermissionName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='Permission']/method[@name='withIsAllowed' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("withIsAllowed", "(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Permission;", "GetWithIsAllowed_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission WithIsAllowed (global::Java.Lang.Boolean p0)
		{
			const string __id = "withIsAllowed.(Ljava/lang/Boolean;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Permission;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null rule as the IsAllowed setter: a null p0 reaches Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps whatever Permission the Java method returns; GetObject reuses the existing
				// managed peer when that Java object already has one, and otherwise builds one
				// through the protected handle constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call is done, for the same reason as in the
				// IsAllowed setter.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='Permission']/method[@name='withPermissionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPermissionName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Permission;", "GetWithPermissionName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission WithPermissionName (string p0)
		{
			const string __id = "withPermissionName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/Permission;";
			// The string reference is created before the try and deleted in the finally, so it is
			// freed even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned object is wrapped the same way as in WithIsAllowed, with the
				// returned local reference taken over by the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='PermissionsEventData']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/PermissionsEventData", DoNotGenerateAcw=true)]
	public class PermissionsEventData : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.InfoObjectEvent {
		/// <summary>
		/// Member table of its own, bound to the PermissionsEventData Java class and separate from
		/// the one in Permission.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/info/PermissionsEventData", typeof (PermissionsEventData));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java PermissionsEventData handle and passes the ownership choice on to
		/// the base class.
		/// </summary>
		protected PermissionsEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='PermissionsEventData']/method[@name='getPermissions' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> Permissions {
			// Maps the getter to getPermissions, which returns a raw java.util.List; the element
			// type Permission is applied only on the managed side.
			[Register ("getPermissions", "()Ljava/util/List;", "GetGetPermissionsHandler")]
			get {
				const string __id = "getPermissions.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the returned java.util.List into an IList of Permission and takes over
					// its local reference.
					return Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPermissions", "(Ljava/util/List;)V", "GetSetPermissions_Ljava_util_List_Handler")]
			set {
				const string __id = "setPermissions.(Ljava/util/List;)V";
				// Converts the managed list into a Java list local reference before the try, so
				// the finally block can always release it.
				var native_value = Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the converted list reference first, then keeps value reachable
					// until after the JNI call.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPermissions;
#pragma warning disable 0169
		static Delegate GetGetPermissionsHandler ()
		{
			if (cb_getPermissions == null)
				cb_getPermissions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPermissions);
			return cb_getPermissions;
		}

		/// <summary>
		/// Callback for Java calls to getPermissions: it reads the possibly overridden Permissions
		/// getter and converts the result into a new local reference for Java.
		/// </summary>
		static IntPtr n_GetPermissions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission>.ToLocalJniHandle (__this.Permissions);
		}

		static Delegate cb_setPermissions_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPermissions_Ljava_util_List_Handler ()
		{
			if (cb_setPermissions_Ljava_util_List_ == null)
				cb_setPermissions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPermissions_Ljava_util_List_);
			return cb_setPermissions_Ljava_util_List_;
		}

		static void n_SetPermissions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list without taking over native_p0, which stays owned by the
			// Java side.
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> p0 = Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Permissions = p0;
		}
#pragma warning restore 0169

		static Delegate cb_withPermissions_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWithPermissions_Ljava_util_List_Handler ()
		{
			if (cb_withPermissions_Ljava_util_List_ == null)
				cb_withPermissions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPermissions_Ljava_util_List_);
			return cb_withPermissions_Ljava_util_List_;
		}

		/// <summary>
		/// Converts the incoming Java list the same way as the setter callback, then returns the
		/// object chosen by WithPermissions as a new local reference.
		/// </summary>
		static IntPtr n_WithPermissions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> p0 = Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithPermissions (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='PermissionsEventData']/constructor[@name='PermissionsEventData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PermissionsEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in Permission, a non-zero handle means the Java object already exists, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new handle and takes over its reference before FinishCreateInstance
				// completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.info']/class[@name='PermissionsEventData']/method[@name='withPermissions' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("withPermissions", "(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/PermissionsEventData;", "GetWithPermissions_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData WithPermissions (global::System.Collections.Generic.IList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission> p0)
		{
			const string __id = "withPermissions.(Ljava/util/List;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/info/PermissionsEventData;";
			// The managed list becomes a Java list local reference that lives only for this call.
			var native_p0 = Android.Runtime.JavaList<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.Permission>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned PermissionsEventData, reusing an existing managed peer when
				// one is found.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Info.PermissionsEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference even if the Java method throws, then keeps p0 reachable
				// until the call has finished.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}
	}
}
