/*
 * Exposes a Java analytics event class derived from AnalyticsEventWithPage that carries a modal's
 * title and message as strings. Managed code reads and writes them by calling the Java getters and
 * setters. WithModalTitle and WithModalMessage call Java methods that take one string and return a
 * ModalView. Calls also run the other way: the n_ methods, reached through lazily cached cb_
 * delegates, let Java calls land in a managed subclass's overrides of these virtual members.
 * Everything resolves through the static _members table bound to the Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']"
	[global::Android.Runtime.Register("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/ModalView", DoNotGenerateAcw = true)]
	public partial class ModalView : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.AnalyticsEventWithPage
	{

		/// <summary>
		/// Returns the Java class handle held by _members. The new modifier hides the base class's
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This static table maps the Java class name to this type. Constructors, properties and
		/// With methods all invoke Java through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/ModalView", typeof (ModalView));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the bound managed
		/// type, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentionally chosen to match the class documentation title")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected ModalView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/constructor[@name='ModalView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModalView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this instance, so one
			// managed peer never gets a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() means a managed subclass gets its own Java type allocated rather
			// than this class. The null arguments match the no-argument "()V" signature.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor. This lets
			// Java calls made during construction find this managed peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getModalMessage callback. It stays null until
		/// the handler below first runs.
		/// </summary>
		static Delegate? cb_getModalMessage;

		/// <summary>
		/// This handler is named in the getter's Register attribute. It builds the delegate on its
		/// first call and returns the same one on every later call.
		/// </summary>
		static Delegate GetGetModalMessageHandler ()
		{
			if (cb_getModalMessage == null)
				cb_getModalMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModalMessage);
			return cb_getModalMessage;
		}

		static IntPtr n_GetModalMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer is used because the JNI
			// caller owns native__this and releases it itself.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to a Java string as the Java method's result. A null
			// ModalMessage gives a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.ModalMessage);
		}

		static Delegate? cb_setModalMessage_Ljava_lang_String_;

		/// <summary>
		/// Same lazy caching as the getter handler, here for setModalMessage with a string
		/// argument.
		/// </summary>
		static Delegate GetSetModalMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setModalMessage_Ljava_lang_String_ == null)
				cb_setModalMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModalMessage_Ljava_lang_String_);
			return cb_setModalMessage_Ljava_lang_String_;
		}

		static void n_SetModalMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string without taking ownership; the Java caller keeps its
			// reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the virtual property runs a subclass's override when one exists.
			__this.ModalMessage = p0;
		}

		static Delegate? cb_getModalTitle;

		/// <summary>
		/// The title handlers below use the same lazy caching and marshalling as the message
		/// handlers above.
		/// </summary>
		static Delegate GetGetModalTitleHandler ()
		{
			if (cb_getModalTitle == null)
				cb_getModalTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModalTitle);
			return cb_getModalTitle;
		}

		static IntPtr n_GetModalTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like n_GetModalMessage, this hands Java a fresh local string reference, or zero for
			// null.
			return JNIEnv.NewString (__this.ModalTitle);
		}

		static Delegate? cb_setModalTitle_Ljava_lang_String_;

		static Delegate GetSetModalTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setModalTitle_Ljava_lang_String_ == null)
				cb_setModalTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModalTitle_Ljava_lang_String_);
			return cb_setModalTitle_Ljava_lang_String_;
		}

		static void n_SetModalTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is converted without ownership, as in the message setter callback.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ModalTitle = p0;
		}

		/// <summary>
		/// The property is virtual so a managed subclass can override it. Java reaches those
		/// overrides through the handlers named in the Register attributes.
		/// </summary>
		public virtual unsafe string? ModalMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/method[@name='getModalMessage' and count(parameter)=0]"
			[Register ("getModalMessage", "()Ljava/lang/String;", "GetGetModalMessageHandler")]
			get {
				const string __id = "getModalMessage.()Ljava/lang/String;";

				// Calls getModalMessage as a virtual Java method with no arguments, so an override
				// on the Java side is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef deletes the returned local reference after its text is copied
				// into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/method[@name='setModalMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setModalMessage", "(Ljava/lang/String;)V", "GetSetModalMessage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setModalMessage.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Reserves one JNI argument slot on the stack. It holds the new string's
					// handle and is valid only during this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the reference is freed even when the Java setter
					// throws. Java holds its own reference if it keeps the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		public virtual unsafe string? ModalTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/method[@name='getModalTitle' and count(parameter)=0]"
			[Register ("getModalTitle", "()Ljava/lang/String;", "GetGetModalTitleHandler")]
			get {
				const string __id = "getModalTitle.()Ljava/lang/String;";

				// Calls getModalTitle the same way: a virtual Java call whose returned local
				// reference is consumed by GetString.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/method[@name='setModalTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setModalTitle", "(Ljava/lang/String;)V", "GetSetModalTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setModalTitle.(Ljava/lang/String;)V";
				// The title string gets the same create, pass and delete sequence as
				// ModalMessage's setter.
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
		/// Holds the delegate for Java calls to withModalMessage that must reach a managed override
		/// of WithModalMessage.
		/// </summary>
		static Delegate? cb_withModalMessage_Ljava_lang_String_;

		static Delegate GetWithModalMessage_Ljava_lang_String_Handler ()
		{
			if (cb_withModalMessage_Ljava_lang_String_ == null)
				cb_withModalMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithModalMessage_Ljava_lang_String_);
			return cb_withModalMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's call is forwarded to the managed WithModalMessage. Its result goes back to Java
		/// as a new local reference, or a zero handle if the override returns null.
		/// </summary>
		static IntPtr n_WithModalMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithModalMessage (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/method[@name='withModalMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withModalMessage", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/ModalView;", "GetWithModalMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView WithModalMessage (string? p0)
		{
			const string __id = "withModalMessage.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/ModalView;";
			// The argument string is deleted in the finally below, after the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls withModalMessage as a virtual Java method, passing the string handle as
				// the only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object as a ModalView and takes over its local reference. The
				// ! marks the result as non-null for the compiler.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_withModalTitle_Ljava_lang_String_;

		static Delegate GetWithModalTitle_Ljava_lang_String_Handler ()
		{
			if (cb_withModalTitle_Ljava_lang_String_ == null)
				cb_withModalTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithModalTitle_Ljava_lang_String_);
			return cb_withModalTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the title counterpart of n_WithModalMessage_Ljava_lang_String_, with the same
		/// ownership rules for the argument and the result.
		/// </summary>
		static IntPtr n_WithModalTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithModalTitle (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.activity']/class[@name='ModalView']/method[@name='withModalTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withModalTitle", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/ModalView;", "GetWithModalTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView WithModalTitle (string? p0)
		{
			const string __id = "withModalTitle.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/activity/ModalView;";
			// The string lives only until the finally below. The returned ModalView wrapper owns
			// the result reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Activity.ModalView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
