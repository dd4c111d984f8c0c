/*
 * Wraps a Java analytics object of class InternationalDataPassIdentity, which holds three strings
 * describing the international data pass of an offer: a name, a price and a service code. Each
 * string can be read or written through a property, or set through a with-method that returns an
 * InternationalDataPassIdentity so that calls can be chained. Managed calls look up the Java
 * method in _members by a key made of the method name and its JNI signature. Calls from Java
 * arrive at the static n_ methods, which the runtime finds by the handler names in the Register
 * attributes. Those methods forward to the virtual managed members, so overrides in managed
 * subclasses take effect. Managed strings become Java string local references for the length of
 * one call and are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics {
	/// <summary>
	/// <para>Identity of the international data pass of an offer.</para>
	/// </summary>
	/// <java-name>com/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity</java-name>
	[global::Android.Runtime.Register ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity", DoNotGenerateAcw=true)]
	public class InternationalDataPassIdentity : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class name to this managed type. It is the single point through which
		/// every instance call below finds and caches its JNI method ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity", typeof (InternationalDataPassIdentity));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held by _members.
		/// </summary>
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
		/// Used when a Java object that already exists is surfaced to managed code, for example by
		/// the GetObject calls in the with-methods. Ownership of javaReference follows the transfer
		/// argument.
		/// </summary>
		protected InternationalDataPassIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe InternationalDataPassIdentity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The key "()V" names the Java constructor that takes no arguments and returns void.
			const string __id = "()V";

			// A handle that is not zero means the Java object already exists and is tied to this
			// wrapper, so nothing more must be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The order matters. StartCreateInstance allocates the Java object for the actual
			// runtime type, SetHandle adopts its local reference before any Java code can call
			// back, and FinishCreateInstance then runs the Java constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getIdpName callback, created when the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getIdpName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the IdpName getter; the runtime calls it to get
		/// the native entry point that lets Java dispatch into a managed override.
		/// </summary>
		static Delegate GetGetIdpNameHandler ()
		{
			if (cb_getIdpName == null)
				cb_getIdpName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpName);
			return cb_getIdpName;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking over the reference, reads
		/// IdpName, and copies it into a new Java string returned as a local reference.
		/// </summary>
		static nint n_GetIdpName (nint jnienv, nint native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IdpName);
		}
#pragma warning restore 0169

		static Delegate? cb_setIdpName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdpName_Ljava_lang_String_Handler ()
		{
			if (cb_setIdpName_Ljava_lang_String_ == null)
				cb_setIdpName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpName_Ljava_lang_String_);
			return cb_setIdpName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setIdpName on an object whose class is overridden in
		/// managed code.
		/// </summary>
		static void n_SetIdpName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference with the JNI frame, so this method reads
			// it but never deletes it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IdpName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gives the name of the IDP of offer</para>
		/// </summary>
		/// <java-name>getIdpName</java-name>
		public unsafe virtual global::System.String? IdpName
		{
			[Register ("getIdpName", "()Ljava/lang/String;", "GetGetIdpNameHandler")]
			get {
				// Example of a key: "getIdpName.()Ljava/lang/String;" names getIdpName, which
				// takes nothing and returns a String.
				const string __id = "getIdpName.()Ljava/lang/String;";


				// Virtual dispatch, so a Java subclass's override of getIdpName is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string into a managed one and deletes the local reference it came
				// in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdpName", "(Ljava/lang/String;)V", "GetSetIdpName_Ljava_lang_String_Handler")]
			set {
				// The local reference made here must not outlive the call, so it is released in
				// the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					const string __id = "setIdpName.(Ljava/lang/String;)V";

					// One JNI argument slot on the stack, matching the single String parameter in
					// the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so the local reference table does not
					// grow with each call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getIdpPrice callback, built lazily in the handler below.
		/// </summary>
		static Delegate? cb_getIdpPrice;
#pragma warning disable 0169
		static Delegate GetGetIdpPriceHandler ()
		{
			if (cb_getIdpPrice == null)
				cb_getIdpPrice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpPrice);
			return cb_getIdpPrice;
		}

		/// <summary>
		/// Returns IdpPrice to Java as a new string reference. The price is kept as text, not as a
		/// number.
		/// </summary>
		static nint n_GetIdpPrice (nint jnienv, nint native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IdpPrice);
		}
#pragma warning restore 0169

		static Delegate? cb_setIdpPrice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdpPrice_Ljava_lang_String_Handler ()
		{
			if (cb_setIdpPrice_Ljava_lang_String_ == null)
				cb_setIdpPrice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpPrice_Ljava_lang_String_);
			return cb_setIdpPrice_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes the string Java passed to setIdpPrice and stores it through the virtual managed
		/// property.
		/// </summary>
		static void n_SetIdpPrice_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IdpPrice = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gives the price of the IDP of offer</para>
		/// </summary>
		/// <java-name>getIdpPrice</java-name>
		public unsafe virtual global::System.String? IdpPrice
		{
			[Register ("getIdpPrice", "()Ljava/lang/String;", "GetGetIdpPriceHandler")]
			get {
				// Key for the Java getter getIdpPrice, which takes no arguments and returns a
				// String.
				const string __id = "getIdpPrice.()Ljava/lang/String;";


				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts and deletes the returned reference while it is converted to a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdpPrice", "(Ljava/lang/String;)V", "GetSetIdpPrice_Ljava_lang_String_Handler")]
			set {
				// Same pattern as the other setters: make a local Java string, call setIdpPrice,
				// then delete it.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					const string __id = "setIdpPrice.(Ljava/lang/String;)V";

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getIdpSoc callback.
		/// </summary>
		static Delegate? cb_getIdpSoc;
#pragma warning disable 0169
		static Delegate GetGetIdpSocHandler ()
		{
			if (cb_getIdpSoc == null)
				cb_getIdpSoc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdpSoc);
			return cb_getIdpSoc;
		}

		/// <summary>
		/// Hands the managed IdpSoc value back to Java as a new local string reference.
		/// </summary>
		static nint n_GetIdpSoc (nint jnienv, nint native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IdpSoc);
		}
#pragma warning restore 0169

		static Delegate? cb_setIdpSoc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdpSoc_Ljava_lang_String_Handler ()
		{
			if (cb_setIdpSoc_Ljava_lang_String_ == null)
				cb_setIdpSoc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdpSoc_Ljava_lang_String_);
			return cb_setIdpSoc_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes a Java setIdpSoc call and routes it to the managed property, so a managed override
		/// runs.
		/// </summary>
		static void n_SetIdpSoc_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IdpSoc = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gives the service code of the IDP of offer</para>
		/// </summary>
		/// <java-name>getIdpSoc</java-name>
		public unsafe virtual global::System.String? IdpSoc
		{
			[Register ("getIdpSoc", "()Ljava/lang/String;", "GetGetIdpSocHandler")]
			get {
				// The getter key pairs getIdpSoc with the signature "()Ljava/lang/String;".
				const string __id = "getIdpSoc.()Ljava/lang/String;";


				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdpSoc", "(Ljava/lang/String;)V", "GetSetIdpSoc_Ljava_lang_String_Handler")]
			set {
				// Local reference to the new Java string, freed in the finally block below once
				// setIdpSoc returns.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					const string __id = "setIdpSoc.(Ljava/lang/String;)V";

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the withIdpName callback. Its marshal type takes three pointers and
		/// returns an object reference.
		/// </summary>
		static Delegate? cb_withIdpName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithIdpName_Ljava_lang_String_Handler ()
		{
			if (cb_withIdpName_Ljava_lang_String_ == null)
				cb_withIdpName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpName_Ljava_lang_String_);
			return cb_withIdpName_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs the managed WithIdpName and returns its result to Java as a new local reference, or
		/// a null handle when the result is null.
		/// </summary>
		static nint n_WithIdpName_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithIdpName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='InternationalDataPassIdentity']/method[@name='withIdpName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withIdpName", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;", "GetWithIdpName_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity? WithIdpName (string? p0)
		{
			// The return part of the signature names InternationalDataPassIdentity, which is why
			// the result is wrapped as that type.
			const string __id = "withIdpName.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject turns the returned handle into a managed wrapper and takes over its
				// local reference, allowing a chain such as x.WithIdpName(n).WithIdpPrice(p).
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withIdpPrice callback.
		/// </summary>
		static Delegate? cb_withIdpPrice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithIdpPrice_Ljava_lang_String_Handler ()
		{
			if (cb_withIdpPrice_Ljava_lang_String_ == null)
				cb_withIdpPrice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpPrice_Ljava_lang_String_);
			return cb_withIdpPrice_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java withIdpPrice call to the managed method and returns the resulting object
		/// as a local reference.
		/// </summary>
		static nint n_WithIdpPrice_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithIdpPrice (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='InternationalDataPassIdentity']/method[@name='withIdpPrice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withIdpPrice", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;", "GetWithIdpPrice_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity? WithIdpPrice (string? p0)
		{
			// Key for withIdpPrice, which takes one String and returns the same class, so that
			// calls can be chained.
			const string __id = "withIdpPrice.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the withIdpSoc callback.
		/// </summary>
		static Delegate? cb_withIdpSoc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithIdpSoc_Ljava_lang_String_Handler ()
		{
			if (cb_withIdpSoc_Ljava_lang_String_ == null)
				cb_withIdpSoc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIdpSoc_Ljava_lang_String_);
			return cb_withIdpSoc_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument without taking it over, calls WithIdpSoc, and returns its result
		/// as a new local reference.
		/// </summary>
		static nint n_WithIdpSoc_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithIdpSoc (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.analytics.events.pojos.event.eventdata.analytics']/class[@name='InternationalDataPassIdentity']/method[@name='withIdpSoc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withIdpSoc", "(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;", "GetWithIdpSoc_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity? WithIdpSoc (string? p0)
		{
			const string __id = "withIdpSoc.(Ljava/lang/String;)Lcom/talvozo/analytics/events/pojos/event/eventdata/analytics/InternationalDataPassIdentity;";
			// The argument string exists on the Java side only for this call and is deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as InternationalDataPassIdentity, as the JNI return
				// signature states.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Analytics.Events.Pojos.Event.Eventdata.Analytics.InternationalDataPassIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
