/*
 * Wraps a Java object of the class named in the Register attribute so managed code can read and
 * write four string values on it and call four methods that each take a string and return an
 * object of the same class. Each managed getter, setter and method turns its arguments into JNI
 * values and calls the Java method through the shared _members table, using an id made of the Java
 * method name and its signature. The static n_ callbacks run the other way: Java calls them, and
 * they find the managed object and call its property or method. Each Get…Handler method builds the
 * delegate for its callback on the first request and keeps it in a matching cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	/// <java-name>com/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity</java-name>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity", DoNotGenerateAcw=true)]
	public class CardIdentity : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class held by _members, so static code in this type
		/// can refer to the class without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table that resolves method ids such as
		/// "getCardId.()Ljava/lang/String;" for this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, taken from the same _members entry as
		/// class_ref, so the base type can compare it with the class of the wrapped object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is CardIdentity itself, not the
		/// runtime type of a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CardIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getCardBackground callback; it stays null
		/// until GetGetCardBackgroundHandler first runs and is then reused.
		/// </summary>
		static Delegate cb_getCardBackground;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CardBackground getter; builds the delegate once,
		/// wrapping n_GetCardBackground with JNINativeWrapper.CreateDelegate, and returns the
		/// cached one on later calls.
		/// </summary>
		static Delegate GetGetCardBackgroundHandler ()
		{
			if (cb_getCardBackground == null)
				cb_getCardBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardBackground);
			return cb_getCardBackground;
		}

		/// <summary>
		/// Runs when Java calls getCardBackground on an object bound to a managed CardIdentity; the
		/// call goes through the managed property, so a subclass override of CardBackground decides
		/// the value.
		/// </summary>
		static IntPtr n_GetCardBackground (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; the wrapper
			// only looks up or creates the managed peer for that reference.
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string reference, which is handed back
			// to Java as the return value.
			return JNIEnv.NewString (__this.CardBackground);
		}

		static Delegate cb_setCardBackground_Ljava_lang_String_;
		static Delegate GetSetCardBackground_Ljava_lang_String_Handler ()
		{
			if (cb_setCardBackground_Ljava_lang_String_ == null)
				cb_setCardBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardBackground_Ljava_lang_String_);
			return cb_setCardBackground_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setCardBackground; copies the Java string into a managed string and
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetCardBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is read with DoNotTransfer
			// and not released here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardBackground = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read and write goes through JNI to the Java getCardBackground and setCardBackground
		/// methods, so the value is not stored in the managed object.
		/// </summary>
		public virtual unsafe string? CardBackground {
			[Register ("getCardBackground", "()Ljava/lang/String;", "GetGetCardBackgroundHandler")]
			get {
				const string __id = "getCardBackground.()Ljava/lang/String;";
				// Calls the Java getter with no arguments; the result is a local reference to a
				// Java string or a null handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString, which copies
				// the text into a managed string and releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardBackground", "(Ljava/lang/String;)V", "GetSetCardBackground_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string reference for the value; it must outlive the call
				// below, so it is released only in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally makes sure the local reference is deleted even if the Java
				// setter throws, so repeated failing writes do not pile up local references.
				try {
					// Reserves one argument slot on the stack, matching the single String
					// parameter in the "(Ljava/lang/String;)V" signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardBackground.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the getCardId callback in the same way as cb_getCardBackground.
		/// </summary>
		static Delegate cb_getCardId;
#pragma warning disable 0169
		static Delegate GetGetCardIdHandler ()
		{
			if (cb_getCardId == null)
				cb_getCardId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardId);
			return cb_getCardId;
		}

		/// <summary>
		/// Same path as n_GetCardBackground, but reads the CardId property.
		/// </summary>
		static IntPtr n_GetCardId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CardId);
		}

		static Delegate cb_setCardId_Ljava_lang_String_;
		static Delegate GetSetCardId_Ljava_lang_String_Handler ()
		{
			if (cb_setCardId_Ljava_lang_String_ == null)
				cb_setCardId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardId_Ljava_lang_String_);
			return cb_setCardId_Ljava_lang_String_;
		}

		static void n_SetCardId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like CardBackground: each access is a JNI call to getCardId or setCardId, and the
		/// setter releases its temporary string reference in finally.
		/// </summary>
		public virtual unsafe string? CardId {
			[Register ("getCardId", "()Ljava/lang/String;", "GetGetCardIdHandler")]
			get {
				const string __id = "getCardId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardId", "(Ljava/lang/String;)V", "GetSetCardId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the getCardRenderUuid callback delegate; filled on the first call to
		/// GetGetCardRenderUuidHandler.
		/// </summary>
		static Delegate cb_getCardRenderUuid;
#pragma warning disable 0169
		static Delegate GetGetCardRenderUuidHandler ()
		{
			if (cb_getCardRenderUuid == null)
				cb_getCardRenderUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardRenderUuid);
			return cb_getCardRenderUuid;
		}

		static IntPtr n_GetCardRenderUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CardRenderUuid);
		}

		static Delegate cb_setCardRenderUuid_Ljava_lang_String_;
		static Delegate GetSetCardRenderUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setCardRenderUuid_Ljava_lang_String_ == null)
				cb_setCardRenderUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardRenderUuid_Ljava_lang_String_);
			return cb_setCardRenderUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and assigns it through CardRenderUuid, so an override of
		/// the setter runs.
		/// </summary>
		static void n_SetCardRenderUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardRenderUuid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes values through as strings with no parsing or format check on the managed side;
		/// whatever Java accepts or returns is passed on unchanged.
		/// </summary>
		public virtual unsafe string? CardRenderUuid {
			[Register ("getCardRenderUuid", "()Ljava/lang/String;", "GetGetCardRenderUuidHandler")]
			get {
				const string __id = "getCardRenderUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardRenderUuid", "(Ljava/lang/String;)V", "GetSetCardRenderUuid_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardRenderUuid.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the getVariantId callback delegate, filled on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getVariantId;
#pragma warning disable 0169
		static Delegate GetGetVariantIdHandler ()
		{
			if (cb_getVariantId == null)
				cb_getVariantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariantId);
			return cb_getVariantId;
		}

		static IntPtr n_GetVariantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.VariantId);
		}

		static Delegate cb_setVariantId_Ljava_lang_String_;
		static Delegate GetSetVariantId_Ljava_lang_String_Handler ()
		{
			if (cb_setVariantId_Ljava_lang_String_ == null)
				cb_setVariantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVariantId_Ljava_lang_String_);
			return cb_setVariantId_Ljava_lang_String_;
		}

		static void n_SetVariantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VariantId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the four string properties; same JNI get and set pattern, with the Java
		/// getVariantId and setVariantId methods named in the Register attributes.
		/// </summary>
		public virtual unsafe string? VariantId {
			[Register ("getVariantId", "()Ljava/lang/String;", "GetGetVariantIdHandler")]
			get {
				const string __id = "getVariantId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVariantId", "(Ljava/lang/String;)V", "GetSetVariantId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setVariantId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='CardIdentity']/constructor[@name='CardIdentity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CardIdentity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this managed object is already bound to a Java object, the constructor returns at
			// once so a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" picks the Java constructor that takes no arguments.
			const string __id = "()V";
			// GetType() is passed so that a managed subclass creates an instance of its own Java
			// class, not of the base CardIdentity class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, because that call runs the Java
			// constructor on this object's reference; the wrapper takes ownership of the local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by invoking the Java constructor with no arguments on the
			// newly allocated object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for the withCardBackground callback; unlike the getter delegates, it
		/// takes three pointers and returns one: environment, target and string argument in, a
		/// reference to the result out.
		/// </summary>
		static Delegate cb_withCardBackground_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCardBackground_Ljava_lang_String_Handler ()
		{
			if (cb_withCardBackground_Ljava_lang_String_ == null)
				cb_withCardBackground_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCardBackground_Ljava_lang_String_);
			return cb_withCardBackground_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java calls to withCardBackground reach the managed WithCardBackground, including an
		/// override in a subclass.
		/// </summary>
		static IntPtr n_WithCardBackground_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local JNI reference that Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCardBackground (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='CardIdentity']/method[@name='withCardBackground' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCardBackground", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetWithCardBackground_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity WithCardBackground (string? p0)
		{
			// Calls the Java withCardBackground method and wraps the CardIdentity it returns;
			// whether that is this object or a new one is decided on the Java side.
			const string __id = "withCardBackground.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
			// The string argument becomes a local reference that is released in finally once the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetObject take the returned reference, reusing an existing
				// managed wrapper for that Java object or creating a new one; the ! marks the
				// result as non-null for the compiler, so no null check is made at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the withCardId callback delegate, with the same shape as the withCardBackground
		/// one.
		/// </summary>
		static Delegate cb_withCardId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCardId_Ljava_lang_String_Handler ()
		{
			if (cb_withCardId_Ljava_lang_String_ == null)
				cb_withCardId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCardId_Ljava_lang_String_);
			return cb_withCardId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument, calls WithCardId on the managed object and returns a local
		/// reference to the result.
		/// </summary>
		static IntPtr n_WithCardId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCardId (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='CardIdentity']/method[@name='withCardId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCardId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetWithCardId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity WithCardId (string? p0)
		{
			// Same pattern as WithCardBackground, calling the Java withCardId method.
			const string __id = "withCardId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the withCardRenderUuid callback delegate, created on the first call to its
		/// handler method.
		/// </summary>
		static Delegate cb_withCardRenderUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCardRenderUuid_Ljava_lang_String_Handler ()
		{
			if (cb_withCardRenderUuid_Ljava_lang_String_ == null)
				cb_withCardRenderUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCardRenderUuid_Ljava_lang_String_);
			return cb_withCardRenderUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java withCardRenderUuid call to the managed method and converts the result
		/// into a local reference for Java.
		/// </summary>
		static IntPtr n_WithCardRenderUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCardRenderUuid (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='CardIdentity']/method[@name='withCardRenderUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCardRenderUuid", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetWithCardRenderUuid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity WithCardRenderUuid (string? p0)
		{
			// Same pattern as WithCardBackground, calling the Java withCardRenderUuid method and
			// wrapping the returned object.
			const string __id = "withCardRenderUuid.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the withVariantId callback delegate, created on the first call to
		/// GetWithVariantId_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_withVariantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithVariantId_Ljava_lang_String_Handler ()
		{
			if (cb_withVariantId_Ljava_lang_String_ == null)
				cb_withVariantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithVariantId_Ljava_lang_String_);
			return cb_withVariantId_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java withVariantId call to the managed WithVariantId and returns its result
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_WithVariantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithVariantId (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='CardIdentity']/method[@name='withVariantId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withVariantId", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;", "GetWithVariantId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity WithVariantId (string? p0)
		{
			// Same pattern as the other with methods: the argument reference is freed in finally,
			// and the result is wrapped through GetObject with TransferLocalRef.
			const string __id = "withVariantId.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.CardIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every getter, setter, with method and
		/// the constructor looks up its Java method here by its "name.signature" id, and class_ref
		/// and ThresholdClass read the class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/CardIdentity", typeof (CardIdentity));
	}
}
