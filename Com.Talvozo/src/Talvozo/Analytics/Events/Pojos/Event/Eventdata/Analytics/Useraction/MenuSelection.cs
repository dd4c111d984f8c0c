/*
 * Exposes a Java analytics event object to .NET as a managed peer. Each property read, property
 * write and With call is forwarded through JNI to the Java method named in its Register attribute,
 * using IDs cached in the shared static _members table. The reverse path runs through the static
 * n_ callbacks, which the runtime binds by the handler names in those attributes, so Java calls on
 * an instance of a managed subclass reach the C# overrides. Strings crossing the boundary become
 * JNI local references that are freed within the same call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='MenuSelection']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/MenuSelection", DoNotGenerateAcw=true)]
	public class MenuSelection : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction {
		/// <summary>
		/// Single per-class table shared by all instances and both call directions; it resolves the
		/// Java class by its JNI name and caches the method IDs looked up by the __id strings
		/// below, so each signature string must match the Java method exactly or the lookup fails
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/MenuSelection", typeof (MenuSelection));

		/// <summary>
		/// JNI class handle for the Java type; new hides the base class member of the same name so
		/// this type reports its own Java class rather than UserAction's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table, not the base one, makes these members resolve
			// their calls against the MenuSelection Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the new
		/// wrapper takes over the given reference.
		/// </summary>
		protected MenuSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='MenuSelection']/constructor[@name='MenuSelection' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MenuSelection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so creating
			// another here would leave that one orphaned.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing GetType() lets the Java object be allocated for the actual managed type, so
			// a managed subclass gets its own generated Java class rather than a plain
			// MenuSelection.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so any
			// callback into managed code during that constructor finds this peer; TransferLocalRef
			// hands the local reference over to the peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getItemName callback, built on first request by
		/// the handler method named in the ItemName getter's Register attribute.
		/// </summary>
		static Delegate cb_getItemName;
#pragma warning disable 0169
		static Delegate GetGetItemNameHandler ()
		{
			// Lazy creation without a lock; if two threads race, both build an equivalent delegate
			// and the later assignment wins.
			if (cb_getItemName == null)
				cb_getItemName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItemName);
			return cb_getItemName;
		}

		/// <summary>
		/// Runs when Java calls getItemName on an object whose managed peer overrides ItemName: it
		/// looks up the existing peer without taking ownership of the caller's reference, reads the
		/// virtual property, and returns a new Java string reference as the result.
		/// </summary>
		static IntPtr n_GetItemName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ItemName);
		}
#pragma warning restore 0169

		static Delegate cb_setItemName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetItemName_Ljava_lang_String_Handler ()
		{
			if (cb_setItemName_Ljava_lang_String_ == null)
				cb_setItemName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemName_Ljava_lang_String_);
			return cb_setItemName_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter counterpart: the incoming Java string is converted with DoNotTransfer because the
		/// JNI caller still owns native_p0, then assigned through the virtual property so an
		/// override runs.
		/// </summary>
		static void n_SetItemName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ItemName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='MenuSelection']/method[@name='getItemName' and count(parameter)=0]"
		public virtual unsafe string ItemName {
			[Register ("getItemName", "()Ljava/lang/String;", "GetGetItemNameHandler")]
			get {
				const string __id = "getItemName.()Ljava/lang/String;";
				// The call returns a local reference owned here; TransferLocalRef makes GetString
				// release it after copying the text into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setItemName", "(Ljava/lang/String;)V", "GetSetItemName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setItemName.(Ljava/lang/String;)V";
				// Creates a Java string local reference for the argument; it is released in
				// finally below even when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument; stackalloc memory is reclaimed
					// with the frame, so only the string reference needs explicit freeing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate caching and callback pattern as ItemName, here for getMenuName.
		/// </summary>
		static Delegate cb_getMenuName;
#pragma warning disable 0169
		static Delegate GetGetMenuNameHandler ()
		{
			if (cb_getMenuName == null)
				cb_getMenuName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMenuName);
			return cb_getMenuName;
		}

		static IntPtr n_GetMenuName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MenuName);
		}
#pragma warning restore 0169

		static Delegate cb_setMenuName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMenuName_Ljava_lang_String_Handler ()
		{
			if (cb_setMenuName_Ljava_lang_String_ == null)
				cb_setMenuName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMenuName_Ljava_lang_String_);
			return cb_setMenuName_Ljava_lang_String_;
		}

		/// <summary>
		/// Bound to setMenuName; converts without taking ownership of native_p0 and assigns through
		/// the virtual MenuName property.
		/// </summary>
		static void n_SetMenuName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MenuName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='MenuSelection']/method[@name='getMenuName' and count(parameter)=0]"
		public virtual unsafe string MenuName {
			[Register ("getMenuName", "()Ljava/lang/String;", "GetGetMenuNameHandler")]
			get {
				const string __id = "getMenuName.()Ljava/lang/String;";
				// The local result reference is released by GetString once its text has been
				// copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMenuName", "(Ljava/lang/String;)V", "GetSetMenuName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMenuName.(Ljava/lang/String;)V";
				// Released in finally below, so a Java exception from setMenuName cannot leak the
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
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
		/// Callback for withItemName; unlike the setters it returns an object, hence the
		/// _JniMarshal_PPL_L delegate type that yields a reference.
		/// </summary>
		static Delegate cb_withItemName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithItemName_Ljava_lang_String_Handler ()
		{
			if (cb_withItemName_Ljava_lang_String_ == null)
				cb_withItemName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithItemName_Ljava_lang_String_);
			return cb_withItemName_Ljava_lang_String_;
		}

		static IntPtr n_WithItemName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.WithItemName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='MenuSelection']/method[@name='withItemName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withItemName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/MenuSelection;", "GetWithItemName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection WithItemName (string p0)
		{
			const string __id = "withItemName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/MenuSelection;";
			// The argument reference lives only for this call and is freed in finally whatever the
			// Java method does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the result's local reference to GetObject, which wraps it
				// as a MenuSelection peer; the caller must not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same callback pattern as withItemName, bound to withMenuName.
		/// </summary>
		static Delegate cb_withMenuName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithMenuName_Ljava_lang_String_Handler ()
		{
			if (cb_withMenuName_Ljava_lang_String_ == null)
				cb_withMenuName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMenuName_Ljava_lang_String_);
			return cb_withMenuName_Ljava_lang_String_;
		}

		static IntPtr n_WithMenuName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithMenuName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='MenuSelection']/method[@name='withMenuName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withMenuName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/MenuSelection;", "GetWithMenuName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection WithMenuName (string p0)
		{
			const string __id = "withMenuName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/MenuSelection;";
			// Freed in finally below, after the Java call has consumed it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.MenuSelection> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
