/*
 * Wraps a Java analytics event object so managed code can use it. Each StickerView instance holds
 * a JNI handle. Its StickerName and StickerDescription properties and its two With methods forward
 * every call to the matching Java method through the shared _members table. Calls can also come
 * back from Java: the runtime takes the delegate from the Get…Handler method named in each
 * Register attribute. The n_ callback that delegate wraps finds the managed peer and calls the
 * virtual member, so managed overrides are honored. Strings cross the boundary as JNI local
 * references, and each method either releases them or hands them on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StickerView']"
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StickerView", DoNotGenerateAcw=true)]
	public partial class StickerView : global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.AnalyticsEvent {
		/// <summary>
		/// One JniPeerMembers instance per class, bound to the Java class path above. Every
		/// constructor, property and method in this class resolves its Java member IDs and class
		/// handle through it, and caches them there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StickerView", typeof (StickerView));

		/// <summary>
		/// Raw JNI handle of the Java class. It is declared new so that it hides the parent event
		/// class's handle rather than returning it.
		/// </summary>
		internal new static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table instead of the parent's. Java.Interop then
		/// resolves calls against StickerView's Java class and compares the caller's runtime type
		/// with StickerView.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		/// <summary>
		/// Marks StickerView's Java class as the point where lookups stop climbing the type
		/// hierarchy for this peer. It pairs with ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. GetObject uses this path when a
		/// Java reference has to become a managed StickerView. The transfer argument says whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected StickerView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StickerView']/constructor[@name='StickerView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StickerView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this peer before the body
			// runs. Creating another one would replace that binding, so the constructor stops
			// here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split into steps. StartCreateInstance produces the Java object for the
			// runtime type, which may be a managed subclass. SetHandle binds it to this peer and
			// takes ownership of the local reference. FinishCreateInstance completes construction
			// only after that binding exists.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for Java calls to getStickerDescription. It is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getStickerDescription;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the getter's Register attribute. The runtime calls it when it
		/// registers native methods for a Java class backing a managed subclass.
		/// </summary>
		static Delegate GetGetStickerDescriptionHandler ()
		{
			if (cb_getStickerDescription == null)
				cb_getStickerDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStickerDescription);
			return cb_getStickerDescription;
		}

		/// <summary>
		/// Entry point when Java calls getStickerDescription. It resolves the managed peer with
		/// DoNotTransfer, because the caller still owns native__this. It then reads the virtual
		/// property and returns the result to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetStickerDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.StickerDescription);
		}
#pragma warning restore 0169

		static Delegate cb_setStickerDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStickerDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setStickerDescription_Ljava_lang_String_ == null)
				cb_setStickerDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStickerDescription_Ljava_lang_String_);
			return cb_setStickerDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setStickerDescription. The argument is copied into a managed
		/// string without freeing the caller's reference, and then assigned through the virtual
		/// setter.
		/// </summary>
		static void n_SetStickerDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StickerDescription = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StickerView']/method[@name='getStickerDescription' and count(parameter)=0]"
		public virtual unsafe string StickerDescription {
			// Java.Interop calls the Java method virtually only when this object's runtime type is
			// exactly StickerView. For a managed subclass it calls the Java implementation
			// non-virtually, so an override that calls base does not loop back into itself.
			[Register ("getStickerDescription", "()Ljava/lang/String;", "GetGetStickerDescriptionHandler")]
			get {
				const string __id = "getStickerDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString copy the Java string and then delete the local
				// reference the call returned.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStickerDescription", "(Ljava/lang/String;)V", "GetSetStickerDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStickerDescription.(Ljava/lang/String;)V";
				// The local reference created here must outlive the call. The finally block
				// deletes it even if the Java setter throws, so repeated sets do not fill the JNI
				// local reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Exactly one argument slot, placed on the stack, for the single String
					// parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStickerName. It is filled lazily, in the same way as the
		/// description cache above.
		/// </summary>
		static Delegate cb_getStickerName;
#pragma warning disable 0169
		static Delegate GetGetStickerNameHandler ()
		{
			if (cb_getStickerName == null)
				cb_getStickerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStickerName);
			return cb_getStickerName;
		}

		/// <summary>
		/// Same flow as the description callback, reading StickerName instead.
		/// </summary>
		static IntPtr n_GetStickerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.StickerName);
		}
#pragma warning restore 0169

		static Delegate cb_setStickerName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStickerName_Ljava_lang_String_Handler ()
		{
			if (cb_setStickerName_Ljava_lang_String_ == null)
				cb_setStickerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStickerName_Ljava_lang_String_);
			return cb_setStickerName_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the description setter callback, assigning StickerName instead.
		/// </summary>
		static void n_SetStickerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StickerName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StickerView']/method[@name='getStickerName' and count(parameter)=0]"
		public virtual unsafe string StickerName {
			[Register ("getStickerName", "()Ljava/lang/String;", "GetGetStickerNameHandler")]
			get {
				// Reads the name through Java in the same way the description getter does,
				// including the local reference cleanup.
				const string __id = "getStickerName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStickerName", "(Ljava/lang/String;)V", "GetSetStickerName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStickerName.(Ljava/lang/String;)V";
				// The argument's local reference is released in finally, as in the description
				// setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withStickerDescription.
		/// </summary>
		static Delegate cb_withStickerDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithStickerDescription_Ljava_lang_String_Handler ()
		{
			if (cb_withStickerDescription_Ljava_lang_String_ == null)
				cb_withStickerDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStickerDescription_Ljava_lang_String_);
			return cb_withStickerDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument, then calls the managed virtual WithStickerDescription.
		/// ToLocalJniHandle gives Java a fresh local reference to the returned object, which the
		/// JVM takes over.
		/// </summary>
		static IntPtr n_WithStickerDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithStickerDescription (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StickerView']/method[@name='withStickerDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withStickerDescription", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StickerView;", "GetWithStickerDescription_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView WithStickerDescription (string p0)
		{
			// The signature includes the return type, because the Java method returns a
			// StickerView. Presumably this allows chained calls.
			const string __id = "withStickerDescription.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StickerView;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passes the description and receives a Java object reference. The call uses the
				// same virtual or non-virtual rule as the properties.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject first looks for an existing managed peer for the returned reference
				// and creates a wrapper only if none is found. TransferLocalRef frees the call's
				// local reference afterwards.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to withStickerName.
		/// </summary>
		static Delegate cb_withStickerName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithStickerName_Ljava_lang_String_Handler ()
		{
			if (cb_withStickerName_Ljava_lang_String_ == null)
				cb_withStickerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStickerName_Ljava_lang_String_);
			return cb_withStickerName_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirror of the description callback for withStickerName, returning a new local reference
		/// to the result.
		/// </summary>
		static IntPtr n_WithStickerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithStickerName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics.useraction']/class[@name='StickerView']/method[@name='withStickerName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withStickerName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StickerView;", "GetWithStickerName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView WithStickerName (string p0)
		{
			// Same pattern as WithStickerDescription: one string argument, a StickerView result,
			// and the argument reference freed in finally.
			const string __id = "withStickerName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/useraction/StickerView;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.Useraction.StickerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
