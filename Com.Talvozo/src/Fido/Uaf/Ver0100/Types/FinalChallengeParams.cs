/*
 * Exposes the Java class com.fido.uaf.ver0100.types.FinalChallengeParams to C# as a managed
 * wrapper with string properties AppID, Challenge and FacetID, a read-only FinalChallenge, and
 * ChannelBinding-typed TlsData and ChannelBinding members. Each property getter and setter makes a
 * virtual JNI call through the shared _members table, converting strings and ChannelBinding
 * objects to and from JNI handles. The static n_* callbacks let Java invoke these properties on a
 * managed instance, and each is reached through a lazily cached delegate named in a Register
 * attribute. The two public constructors create a Java instance and attach its handle to this
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Fido.Uaf.Ver0100.Types
{
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// emitted for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/fido/uaf/ver0100/types/FinalChallengeParams", DoNotGenerateAcw=true)]
	public class FinalChallengeParams : global::Com.Fido.Uaf.Ver0100.Message.UafJson
	{
		/// <summary>
		/// Holds the JNI method and field lookups for the Java class named here, and every instance
		/// call below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fido/uaf/ver0100/types/FinalChallengeParams", typeof (FinalChallengeParams));

		/// <summary>
		/// Returns the JNI handle of the Java class itself, not of any instance.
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
		/// Supplies the base class with the Java class handle that this wrapper is bound to, taken
		/// from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies the base class with the managed type that _members was created for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected FinalChallengeParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach n_GetAppID, so the wrapper is built once and
		/// then reused.
		/// </summary>
		static global::System.Delegate? cb_getAppID;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in the Register attribute on AppID's
		/// getter, not through a direct call.
		/// </summary>
		static Delegate GetGetAppIDHandler ()
		{
			if (cb_getAppID == null)
				cb_getAppID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppID);
			return cb_getAppID;
		}

		/// <summary>
		/// Entry point when Java calls getAppID on a managed instance: it looks up the managed
		/// object and reads the virtual AppID property, so a managed override is honored.
		/// </summary>
		static IntPtr n_GetAppID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller still owns the this reference.
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned new local string reference goes back to the Java caller.
			return JNIEnv.NewString (__this.AppID);
		}

#pragma warning restore 0169

		static System.Delegate? cb_setAppID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request, like the getter handler above.
		/// </summary>
		static Delegate GetSetAppID_Ljava_lang_String_Handler ()
		{
			if (cb_setAppID_Ljava_lang_String_ == null)
				cb_setAppID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppID_Ljava_lang_String_);
			return cb_setAppID_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setAppID on a managed instance, which routes the value into
		/// the virtual AppID setter.
		/// </summary>
		static void n_SetAppID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is only read here and not
			// released.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppID = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Each get and set makes a JNI call, so the value lives in the Java object and is not
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe string? AppID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='getAppID' and count(parameter)=0]"
			[Register ("getAppID", "()Ljava/lang/String;", "GetGetAppIDHandler")]
			get {
				// TransferLocalRef makes GetString release the local reference returned by the
				// call after copying the text out.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='setAppID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppID", "(Ljava/lang/String;)V", "GetSetAppID_Ljava_lang_String_Handler")]
			set {
				// A new local Java string is made for the call and released in the finally block,
				// even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JNI argument slot on the stack is enough for the single string
					// parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Challenge follows the same handler, callback and property pattern as AppID, with its own
		/// cached delegate.
		/// </summary>
		static System.Delegate? cb_getChallenge;
#pragma warning disable 0169
		static Delegate GetGetChallengeHandler ()
		{
			if (cb_getChallenge == null)
				cb_getChallenge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChallenge);
			return cb_getChallenge;
		}

		static IntPtr n_GetChallenge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Challenge);
		}

#pragma warning restore 0169

		static System.Delegate? cb_setChallenge_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChallenge_Ljava_lang_String_Handler ()
		{
			if (cb_setChallenge_Ljava_lang_String_ == null)
				cb_setChallenge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChallenge_Ljava_lang_String_);
			return cb_setChallenge_Ljava_lang_String_;
		}

		static void n_SetChallenge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Challenge = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads and writes through Java's getChallenge and setChallenge. Strings are converted and
		/// local references released in the same way as AppID.
		/// </summary>
		public virtual unsafe string? Challenge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='getChallenge' and count(parameter)=0]"
			[Register ("getChallenge", "()Ljava/lang/String;", "GetGetChallengeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChallenge.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='setChallenge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setChallenge", "(Ljava/lang/String;)V", "GetSetChallenge_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setChallenge.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FacetID uses the same pattern as AppID, with its own cached delegate.
		/// </summary>
		static System.Delegate? cb_getFacetID;
#pragma warning disable 0169
		static Delegate GetGetFacetIDHandler ()
		{
			if (cb_getFacetID == null)
				cb_getFacetID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacetID);
			return cb_getFacetID;
		}

		static IntPtr n_GetFacetID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FacetID);
		}

#pragma warning restore 0169

		static System.Delegate? cb_setFacetID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFacetID_Ljava_lang_String_Handler ()
		{
			if (cb_setFacetID_Ljava_lang_String_ == null)
				cb_setFacetID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFacetID_Ljava_lang_String_);
			return cb_setFacetID_Ljava_lang_String_;
		}

		static void n_SetFacetID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FacetID = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads and writes through Java's getFacetID and setFacetID, handling strings and
		/// references in the same way as AppID.
		/// </summary>
		public virtual unsafe string? FacetID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='getFacetID' and count(parameter)=0]"
			[Register ("getFacetID", "()Ljava/lang/String;", "GetGetFacetIDHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFacetID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='setFacetID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFacetID", "(Ljava/lang/String;)V", "GetSetFacetID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFacetID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Only a getter callback exists for FinalChallenge, because the property has no setter.
		/// </summary>
		static System.Delegate? cb_getFinalChallenge;
#pragma warning disable 0169
		static Delegate GetGetFinalChallengeHandler ()
		{
			if (cb_getFinalChallenge == null)
				cb_getFinalChallenge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFinalChallenge);
			return cb_getFinalChallenge;
		}

		static IntPtr n_GetFinalChallenge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FinalChallenge);
		}

#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getFinalChallenge is bound, so the value can be read but not assigned
		/// from C#.
		/// </summary>
		public virtual unsafe string? FinalChallenge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='getFinalChallenge' and count(parameter)=0]"
			[Register ("getFinalChallenge", "()Ljava/lang/String;", "GetGetFinalChallengeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFinalChallenge.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe FinalChallengeParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java instance is already attached to this object, so
			// creating another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType lets a managed subclass be created through its own Java counterpart
			// rather than this exact class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached between the start and finish steps, so the managed object is
			// linked to the Java instance before creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fido/uaf/ver0100/types/ChannelBinding;)V", "")]
		public unsafe FinalChallengeParams (string? p0, string? p1, string? p2, global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the parameterless constructor, no new Java instance is made when a handle is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become local Java references that the finally block releases once
			// construction ends or fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The ChannelBinding is passed by its existing handle, and a null p3 becomes a
				// null Java reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fido/uaf/ver0100/types/ChannelBinding;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fido/uaf/ver0100/types/ChannelBinding;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p3 reachable until the constructor call has returned, so its Java object
				// is not collected while its handle is in use.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTlsData on a managed instance.
		/// </summary>
		static System.Delegate? cb_getTlsData;
#pragma warning disable 0169
		static Delegate GetGetTlsDataHandler ()
		{
			if (cb_getTlsData == null)
				cb_getTlsData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTlsData);
			return cb_getTlsData;
		}

		static IntPtr n_GetTlsData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java side of the managed TlsData value, which
			// the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.TlsData);
		}

#pragma warning restore 0169

		static System.Delegate? cb_setTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_;
#pragma warning disable 0169
		static Delegate GetSetTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_Handler ()
		{
			if (cb_setTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_ == null)
				cb_setTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_);
			return cb_setTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_;
		}

		static void n_SetTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams __this = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.FinalChallengeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument as a ChannelBinding without taking over the caller's
			// reference before it is stored through the virtual setter.
			global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding? p0 = global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TlsData = p0;
		}

#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/field[@name='channelBinding']"
		[Register ("channelBinding")]
		public global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding? ChannelBinding {
			// Reads the Java field channelBinding directly instead of calling a method, so
			// overrides of TlsData do not affect this property.
			get {
				// TransferLocalRef hands the field's local reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding> (_members.InstanceFields.GetObjectValue ("channelBinding.Lcom/fido/uaf/ver0100/types/ChannelBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to the value's Java object is made for the field write, and
				// the finally block releases it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("channelBinding.Lcom/fido/uaf/ver0100/types/ChannelBinding;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Goes through Java's virtual getTlsData and setTlsData, unlike ChannelBinding, which
		/// reads and writes the field directly.
		/// </summary>
		public virtual unsafe global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding? TlsData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='getTlsData' and count(parameter)=0]"
			[Register ("getTlsData", "()Lcom/fido/uaf/ver0100/types/ChannelBinding;", "GetGetTlsDataHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fido.Uaf.Ver0100.Types.ChannelBinding> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTlsData.()Lcom/fido/uaf/ver0100/types/ChannelBinding;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fido.uaf.ver0100.types']/class[@name='FinalChallengeParams']/method[@name='setTlsData' and count(parameter)=1 and parameter[1][@type='com.fido.uaf.ver0100.types.ChannelBinding']]"
			[Register ("setTlsData", "(Lcom/fido/uaf/ver0100/types/ChannelBinding;)V", "GetSetTlsData_Lcom_fido_uaf_ver0100_types_ChannelBinding_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value's existing handle is passed as is, and null becomes a null
					// reference, so no local reference needs releasing.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTlsData.(Lcom/fido/uaf/ver0100/types/ChannelBinding;)V", this, __args);
				} finally {
					// Keeps value alive until Java has taken the handle, so its Java object is not
					// collected during the call.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
