/*
 * Lets managed code call methods on a Java object that implements com.talvozo.bassdk.BasAgent
 * through JNI, and gives Java static callback entry points into a managed IBasAgent. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's runtime class. Each public method looks up its Java method ID on that class once, turns
 * string arguments into temporary Java strings, makes the call, wraps the returned Observable and
 * deletes the temporaries. The n_ methods run the other way, turning incoming JNI handles into
 * managed objects and calling the interface member. Dispose releases the class reference before
 * the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Talvozo.Bassdk
{
	/// <summary>
	/// The attribute ties this class to the Java type name com/talvozo/bassdk/BasAgent;
	/// DoNotGenerateAcw=true means no Java-side wrapper class is produced for it, so it wraps
	/// objects that already exist in Java.
	/// </summary>
	[Register ("com/talvozo/bassdk/BasAgent", DoNotGenerateAcw=true)]
	internal class IBasAgentInvoker : global::Java.Lang.Object, global::Com.Talvozo.Bassdk.IBasAgent {
		/// <summary>
		/// Shared by all instances and keyed by the Java type name and this managed type; it
		/// supplies both JniPeerMembers and the interface class reference that Validate checks
		/// against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/bassdk/BasAgent", typeof (IBasAgentInvoker));

		/// <summary>
		/// Refers to the interface class itself, not to the object's concrete class, so the
		/// IsInstanceOf check accepts any Java class that implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the same shared _members that also yields java_class_ref.
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. It is created in
		/// the constructor and deleted in Dispose, every method ID below is looked up on it, and it
		/// reads zero once disposed.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class held in class_ref rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type recorded in _members when the static field was built,
			// which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IBasAgent for a Java handle; transfer tells the runtime whether the
		/// caller keeps ownership of the handle or hands it over.
		/// </summary>
		public static IBasAgent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Passes the caller's ownership flag through unchanged to the runtime lookup.
			return global::Java.Lang.Object.GetObject<IBasAgent> (handle, transfer);
		}

		/// <summary>
		/// Static, so it can run inside the constructor initializer before any instance field,
		/// class_ref included, has been set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// This check runs inside the base constructor call, so a handle whose object does not
			// implement com.talvozo.bassdk.BasAgent throws here, before the base constructor is
			// given the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.bassdk.BasAgent"));
			// Returning the same handle lets the check sit inside the base constructor's argument
			// list.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard together with the zeroing below makes a second Dispose skip the delete, so
			// the same global reference is not freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference has already been released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base constructor argument, so an incompatible handle throws
		/// before this body runs and before any class reference is taken.
		/// </summary>
		public IBasAgentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame. It is therefore promoted to a global reference that lives as long as this
			// wrapper, and the local one is freed at once so it does not hold a local reference
			// slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Static cache for the callback delegate, shared by all instances and filled on first
		/// request.
		/// </summary>
		static Delegate? cb_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the n_ method below in a delegate through JNINativeWrapper.CreateDelegate on the
		/// first request and caches it, so later requests return the same delegate object.
		/// </summary>
		static Delegate GetBasAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_BasAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a call arriving from Java. The receiver and arguments are read with
		/// DoNotTransfer because the JNI caller keeps ownership of those references. The managed
		/// interface method then runs, and its Observable becomes the local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_BasAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The null-forgiving operator assumes the receiver handle resolves to a managed
			// IBasAgent; if it were null, the call below would throw NullReferenceException.
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// UserInfo arrives as a Java object and is wrapped as one, while the strings below are
			// read into .NET strings by GetString.
			global::Com.Talvozo.Ras.Model.UserInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BasAuthAccessToken (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first call resolves it against class_ref;
		/// it is per instance because class_ref is each object's own concrete class.
		/// </summary>
		IntPtr id_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java call: resolve the method ID once, create Java strings for p1 and p2,
		/// fill a three-slot argument array in descriptor order, call, wrap the returned
		/// Observable, then delete the two temporary strings.
		/// </summary>
		public unsafe global::ReactiveX.Observable BasAuthAccessToken (global::Com.Talvozo.Ras.Model.UserInfo? p0, string? p1, string? p2)
		{
			// The descriptor must match the Java method exactly, including parameter order and the
			// io.reactivex.Observable return type, or GetMethodID finds no method.
			if (id_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "basAuthAccessToken", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;");
			// NewString returns new local references that this method owns and must delete after
			// the call; p0 needs no conversion because UserInfo is already a Java object.
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			// The jvalue array lives on the stack for this call only. Slot order must follow the
			// descriptor, so slot 0 holds the UserInfo and slots 1 and 2 hold the strings.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// TransferLocalRef hands the returned local reference to the Observable wrapper, which
			// takes ownership of it, so no separate delete follows for the result.
			var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable>(JNIEnv.CallObjectMethod(Handle, id_basAuthAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The temporary strings are deleted only after CallObjectMethod has returned, because
			// Java reads them during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// From here the returned Observable owns the Java result reference.
			return __rm;
		}

		static Delegate? cb_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once-and-cache pattern as the access-token handler, here wrapping
		/// n_BasAuthCode.
		/// </summary>
		static Delegate GetBasAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_L) n_BasAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Like the access-token entry point, but the fourth argument arrives as a plain bool,
		/// since a Java boolean is a primitive with no reference to unwrap.
		/// </summary>
		static IntPtr n_BasAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Ras.Model.UserInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BasAuthCode (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Adds a boolean to the access-token pattern: four jvalue slots, with p3 placed directly
		/// in slot 3 to match the Z in the descriptor; there are still only two temporary strings
		/// to delete.
		/// </summary>
		public unsafe global::ReactiveX.Observable BasAuthCode (global::Com.Talvozo.Ras.Model.UserInfo? p0, string? p1, string? p2, bool p3)
		{
			if (id_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "basAuthCode", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;Z)Lio/reactivex/Observable;");
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// Primitives go straight into a JValue with no local reference, so nothing for p3 is
			// deleted afterwards.
			__args [3] = new JValue (p3);
			var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable>(JNIEnv.CallObjectMethod(Handle, id_basAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

		static Delegate? cb_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_;
#pragma warning disable 0169
		static Delegate GetBasDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_Handler ()
		{
			if (cb_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_ == null)
				cb_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZL_L) n_BasDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_);
			return cb_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_;
		}

		/// <summary>
		/// Parameter order differs from the auth methods: a string comes first, UserInfo second,
		/// and a TemplateId object last, after the bool.
		/// </summary>
		static IntPtr n_BasDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4)
		{
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Ras.Model.UserInfo? p1 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Bassdk.Models.TemplateId? p4 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Bassdk.Models.TemplateId> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BasDeRegister (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_;
		/// <summary>
		/// Five slots in the order string, UserInfo, string, bool, TemplateId. Only p0 and p2
		/// become temporary Java strings; p1 and p4 are passed as the Java objects they already
		/// are, and p3 is a primitive.
		/// </summary>
		public unsafe global::ReactiveX.Observable BasDeRegister (string? p0, global::Com.Talvozo.Ras.Model.UserInfo? p1, string? p2, bool p3, global::Com.Talvozo.Bassdk.Models.TemplateId? p4)
		{
			if (id_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_ == IntPtr.Zero)
				id_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_ = JNIEnv.GetMethodID (class_ref, "basDeRegister", "(Ljava/lang/String;Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;ZLcom/talvozo/bassdk/models/TemplateId;)Lio/reactivex/Observable;");
			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			// TemplateId is passed as its existing Java object, so like UserInfo it needs no
			// cleanup.
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable>(JNIEnv.CallObjectMethod(Handle, id_basDeRegister_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ZLcom_talvozo_bassdk_models_TemplateId_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

		static Delegate? cb_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBasRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Handler ()
		{
			if (cb_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ == null)
				cb_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_BasRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_);
			return cb_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Same unwrapping as the BasDeRegister entry point, without the bool and the TemplateId.
		/// </summary>
		static IntPtr n_BasRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Ras.Model.UserInfo? p1 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BasRegisteredList (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_;
		/// <summary>
		/// Three slots in its descriptor's string, UserInfo, string order. For example, a call with
		/// two strings creates two local references and deletes both after the call.
		/// </summary>
		public unsafe global::ReactiveX.Observable BasRegisteredList (string? p0, global::Com.Talvozo.Ras.Model.UserInfo? p1, string? p2)
		{
			if (id_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "basRegisteredList", "(Ljava/lang/String;Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;)Lio/reactivex/Observable;");
			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable>(JNIEnv.CallObjectMethod(Handle, id_basRegisteredList_Ljava_lang_String_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rm;
		}

		static Delegate? cb_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetBasRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_L) n_BasRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Three incoming strings and a trailing bool; each string is read with DoNotTransfer, so
		/// the Java caller's references stay intact.
		/// </summary>
		static IntPtr n_BasRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Ras.Model.UserInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BasRegistrationAccessToken (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// The largest string case here: p1, p2 and p3 become three temporary Java strings, and p4
		/// goes into slot 4 as the Z of the descriptor, giving five slots in all. All three strings
		/// are deleted after the call.
		/// </summary>
		public unsafe global::ReactiveX.Observable BasRegistrationAccessToken (global::Com.Talvozo.Ras.Model.UserInfo? p0, string? p1, string? p2, string? p3, bool p4)
		{
			if (id_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "basRegistrationAccessToken", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lio/reactivex/Observable;");
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable>(JNIEnv.CallObjectMethod(Handle, id_basRegistrationAccessToken_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __rm;
		}

		static Delegate? cb_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetBasRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_L) n_BasRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static IntPtr n_BasRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Ras.Model.UserInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Ras.Model.UserInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BasRegistrationAuthCode (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Same shape and slot layout as BasRegistrationAccessToken but calls
		/// basRegistrationAuthCode; if the parameters change, the three deletes must stay in step
		/// with the three NewString calls.
		/// </summary>
		public unsafe global::ReactiveX.Observable BasRegistrationAuthCode (global::Com.Talvozo.Ras.Model.UserInfo? p0, string? p1, string? p2, string? p3, bool p4)
		{
			if (id_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "basRegistrationAuthCode", "(Lcom/talvozo/ras/model/UserInfo;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lio/reactivex/Observable;");
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable>(JNIEnv.CallObjectMethod(Handle, id_basRegistrationAuthCode_Lcom_talvozo_ras_model_UserInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __rm;
		}

		static Delegate? cb_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_;
#pragma warning disable 0169
		static Delegate GetHandleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_Handler ()
		{
			if (cb_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_ == null)
				cb_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_);
			return cb_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_;
		}

		/// <summary>
		/// Void callback: no return handle is produced, so it only unwraps the receiver and the
		/// ASDKException and calls HandleDeregisterFail.
		/// </summary>
		static void n_HandleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBasAgent? __this = global::Java.Lang.Object.GetObject<IBasAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleDeregisterFail (p0);
		}
#pragma warning restore 0169

		IntPtr id_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_;
		/// <summary>
		/// Returns nothing, so CallVoidMethod is used and there is no result to wrap. The single
		/// argument is already a Java object, so no temporary references are created or deleted.
		/// </summary>
		public unsafe void HandleDeregisterFail (global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException? p0)
		{
			if (id_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_ == IntPtr.Zero)
				id_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_ = JNIEnv.GetMethodID (class_ref, "handleDeregisterFail", "(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_handleDeregisterFail_Lcom_talvozo_exceptionhandlersdk_exception_ASDKException_, __args);
		}
	}
}
