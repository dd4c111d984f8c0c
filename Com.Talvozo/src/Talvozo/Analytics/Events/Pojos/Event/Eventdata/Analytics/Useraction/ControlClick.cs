/*
 * Exposes the Java class ControlClick to .NET as a subclass of UserAction that carries two
 * strings, a control name and an element location. Calls from .NET go through the shared _members
 * table, which runs the Java getters, setters and with-methods over JNI and converts strings in
 * both directions. Calls from Java into a managed subclass take the reverse path: the runtime asks
 * the Get...Handler methods named in each Register attribute for a cached delegate. That delegate
 * wraps an n_ method, which finds the managed object and calls its virtual property or method. The
 * public constructor must create the Java object before any member is used, because every call
 * needs a valid Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {
	/// <summary>
	/// Ties this type to the Java class with that JNI name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is built for it, because the Java class already exists and this type only
	/// wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ControlClick", DoNotGenerateAcw=true)]
	public class ControlClick : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.UserAction {
		/// <summary>
		/// One table per type, shared by every instance; the member calls below look up Java
		/// methods in it by their name-and-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ControlClick", typeof (ControlClick));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in the assembly that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this wrapper stands for, so it can tell when the running object is a managed subclass
		/// rather than a plain ControlClick.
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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ControlClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ControlClick () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached, as when Java code
			// constructed a managed subclass and the runtime is activating it, so this constructor
			// must not create another.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(ControlClick) lets a managed subclass get an
			// instance of its own Java peer class.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference over to this wrapper; the handle has to
			// be set before FinishCreateInstance runs the Java constructor on it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor; the JNI signature ()V means no parameters and a void
			// return.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built on the first request and reused after that, so the runtime gets the same delegate
		/// each time it binds the Java getControlName callback.
		/// </summary>
		static Delegate? cb_getControlName;
#pragma warning disable 0169
		static Delegate GetGetControlNameHandler ()
		{
			if (cb_getControlName == null)
				cb_getControlName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControlName);
			return cb_getControlName;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed wrapper for native__this without taking over
		/// that reference, then reads the virtual ControlName so that an override is used. The
		/// result goes back as a new Java string local reference, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetControlName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ControlName);
		}
#pragma warning restore 0169

		static Delegate? cb_setControlName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetControlName_Ljava_lang_String_Handler ()
		{
			if (cb_setControlName_Ljava_lang_String_ == null)
				cb_setControlName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControlName_Ljava_lang_String_);
			return cb_setControlName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a .NET string, with a Java null becoming null, and
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetControlName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ControlName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every access crosses into Java and nothing is kept on the managed side, so two reads can
		/// differ if the Java object changed in between.
		/// </summary>
		public virtual unsafe string? ControlName {
			[Register ("getControlName", "()Ljava/lang/String;", "GetGetControlNameHandler")]
			get {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getControlName.()Ljava/lang/String;", this, null);
				// TransferLocalRef frees the returned local reference once it has been read; a
				// Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setControlName", "(Ljava/lang/String;)V", "GetSetControlName_Ljava_lang_String_Handler")]
			set {
				// A null value reaches Java as a null reference.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, for the single String parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setControlName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference is always
					// released; JNI allows only a limited number of live local references per
					// frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// ElementLocation repeats the ControlName pattern, with its own cached delegate, callbacks
		/// and the Java getElementLocation and setElementLocation calls.
		/// </summary>
		static Delegate? cb_getElementLocation;
#pragma warning disable 0169
		static Delegate GetGetElementLocationHandler ()
		{
			if (cb_getElementLocation == null)
				cb_getElementLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementLocation);
			return cb_getElementLocation;
		}

		static IntPtr n_GetElementLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ElementLocation);
		}
#pragma warning restore 0169

		static Delegate? cb_setElementLocation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetElementLocation_Ljava_lang_String_Handler ()
		{
			if (cb_setElementLocation_Ljava_lang_String_ == null)
				cb_setElementLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetElementLocation_Ljava_lang_String_);
			return cb_setElementLocation_Ljava_lang_String_;
		}

		static void n_SetElementLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ElementLocation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as ControlName: the getter and setter each call Java directly, mapping
		/// null to a Java null and back.
		/// </summary>
		public virtual unsafe string? ElementLocation {
			[Register ("getElementLocation", "()Ljava/lang/String;", "GetGetElementLocationHandler")]
			get {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getElementLocation.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setElementLocation", "(Ljava/lang/String;)V", "GetSetElementLocation_Ljava_lang_String_Handler")]
			set {
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setElementLocation.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback setup for the fluent withControlName, which returns a ControlClick instead of
		/// void.
		/// </summary>
		static Delegate? cb_withControlName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithControlName_Ljava_lang_String_Handler ()
		{
			if (cb_withControlName_Ljava_lang_String_ == null)
				cb_withControlName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithControlName_Ljava_lang_String_);
			return cb_withControlName_Ljava_lang_String_;
		}

		static IntPtr n_WithControlName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result, possibly null, into the local reference
			// that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.WithControlName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ControlClick']/method[@name='withControlName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withControlName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ControlClick;", "GetWithControlName_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick? WithControlName (string? p0)
		{
			// Converts the argument, calls Java withControlName and wraps the ControlClick that
			// Java returns; whether that is this same object or a new one is decided on the Java
			// side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withControlName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ControlClick;", this, __args);
				// GetObject takes over the returned local reference; a null result from Java gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument's reference is freed here; the result's reference now belongs
				// to the returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same delegate and callback pattern for withElementLocation.
		/// </summary>
		static Delegate? cb_withElementLocation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithElementLocation_Ljava_lang_String_Handler ()
		{
			if (cb_withElementLocation_Ljava_lang_String_ == null)
				cb_withElementLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithElementLocation_Ljava_lang_String_);
			return cb_withElementLocation_Ljava_lang_String_;
		}

		static IntPtr n_WithElementLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithElementLocation (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='ControlClick']/method[@name='withElementLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withElementLocation", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ControlClick;", "GetWithElementLocation_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick? WithElementLocation (string? p0)
		{
			// Same steps as WithControlName, calling Java withElementLocation instead.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withElementLocation.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/ControlClick;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.ControlClick> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
