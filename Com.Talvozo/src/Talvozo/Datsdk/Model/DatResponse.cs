/*
 * Binds the Java class com/talvozo/datsdk/model/DatResponse, which is built from an ASDKException,
 * from a string, or from a string plus a list of SessionAction. Its raw Java fields a, b and c can
 * be read and written directly. The DatToken, IsSuccess, ASDKException, SessionActions and
 * SessionActionsString properties call the matching Java getters virtually. Because the class and
 * those properties are open to subclassing, each property also has a registered handler. When Java
 * calls a getter on an object backed by a managed subclass, the n_ method finds the managed object
 * and returns its result converted back to JNI. Local references created for arguments are deleted
 * once each Java call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using Java.Interop;

using Com.Talvozo.Datsdk.Model;
using Android.Runtime;

namespace Com.Talvozo.Datsdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']"
	[global::Android.Runtime.Register ("com/talvozo/datsdk/model/DatResponse", DoNotGenerateAcw=true)]
	public class DatResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for the DatResponse Java class. Every field key, method key and
		/// constructor signature below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/model/DatResponse", typeof (DatResponse));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/field[@name='a']"
		[Register ("a")]
		public string A {
			get {
				// Reads the Java instance field a of this object and converts the Java string into
				// a managed string, taking over the fetched local reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes a temporary Java string, stores it in field a, and deletes its
				// own local reference in finally. The field itself keeps the string alive on the
				// Java side.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/field[@name='b']"
		[Register ("b")]
		public global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException B {
			get {
				// Wraps the Java object held in field b as the managed ASDKException binding,
				// taking over the fetched reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException> (_members.InstanceFields.GetObjectValue ("b.Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference to the Java object behind value. It is
				// released once the field has been set, whether the store succeeds or throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("b.Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/field[@name='c']"
		[Register ("c")]
		public global::System.Collections.IList C {
			get {
				// JavaList.FromJniHandle returns the Java list in field c as a non-generic managed
				// IList, taking over the fetched reference.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("c.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list is turned into a Java list handle before being stored, and the
				// temporary local reference is deleted after the store.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Protected wrapping constructor, so both subclasses and the runtime can attach a managed
		/// object to an existing Java reference.
		/// </summary>
		protected DatResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/constructor[@name='DatResponse' and count(parameter)=1 and parameter[1][@type='com.talvozo.exceptionhandlersdk.exception.ASDKException']]"
		[Register (".ctor", "(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", "")]
		public unsafe DatResponse (global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached to this wrapper, so creating another one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception is passed to Java as a null reference (IntPtr.Zero). Otherwise
				// its handle is read through Java.Lang.Throwable.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
                // GetType() is the runtime type. For a managed subclass, StartCreateInstance
                // therefore creates the Java type registered for that subclass rather than plain
                // DatResponse.
                if (GetType () != typeof (DatResponse)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", this.GetType (), __args),
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", this, __args);
					return;
				}

				// For a plain DatResponse, the Java constructor taking an ASDKException runs:
				// first allocation, then SetHandle takes over the reference, then
				// FinishCreateInstance runs the constructor.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", this.GetType (), __args),
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;)V", this, __args);
			} finally {
				// Only the raw handle of p0 went to Java, so KeepAlive stops the managed exception
				// wrapper from being collected before the constructor call ends.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/constructor[@name='DatResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DatResponse (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string argument becomes a Java local reference for the call and is deleted in
			// finally, whether the constructor succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				if (GetType () != typeof (DatResponse)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args),
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
					return;
				}

				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args),
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/constructor[@name='DatResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.talvozo.commonssdk.sessionaction.SessionAction&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe DatResponse (string p0, global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The SessionAction list is converted to a Java java.util.List handle. Both local
			// references are deleted in finally, and p1 is kept alive until the call has finished.
			IntPtr native_p1 = JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				if (GetType () != typeof (DatResponse)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args),
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
					return;
				}

				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args),
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate that Java calls to getASDKException are routed to when the object is a managed
		/// subclass. It is created once by GetGetASDKExceptionHandler, the name given in the
		/// Register attribute on the ASDKException getter.
		/// </summary>
		static Delegate cb_getASDKException;
#pragma warning disable 0169
		static Delegate GetGetASDKExceptionHandler ()
		{
			if (cb_getASDKException == null)
				cb_getASDKException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetASDKException);
			return cb_getASDKException;
		}

		static IntPtr n_GetASDKException (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java this without owning that reference
			// (DoNotTransfer), reads its possibly overridden ASDKException, and returns a new
			// local reference for Java.
			global::Com.Talvozo.Datsdk.Model.DatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Model.DatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ASDKException);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException ASDKException {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/method[@name='getASDKException' and count(parameter)=0]"
			[Register ("getASDKException", "()Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;", "GetGetASDKExceptionHandler")]
			get {
				const string __id = "getASDKException.()Lcom/talvozo/exceptionhandlersdk/exception/ASDKException;";
				try {
					// Virtual dispatch means an override of getASDKException on the Java side is
					// what runs. The result reference is then taken over by the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Exceptionhandlersdk.Exception.ASDKException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getDatToken;
#pragma warning disable 0169
		static Delegate GetGetDatTokenHandler ()
		{
			// The delegate is built on first request and reused afterwards, the same pattern as
			// the other cb_ fields in this class.
			if (cb_getDatToken == null)
				cb_getDatToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatToken);
			return cb_getDatToken;
		}

		static IntPtr n_GetDatToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Datsdk.Model.DatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Model.DatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed DatToken, possibly from an override, goes back to Java as a new Java
			// string local reference.
			return JNIEnv.NewString (__this.DatToken);
		}
#pragma warning restore 0169

		public virtual unsafe string DatToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/method[@name='getDatToken' and count(parameter)=0]"
			[Register ("getDatToken", "()Ljava/lang/String;", "GetGetDatTokenHandler")]
			get {
				const string __id = "getDatToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string returned by getDatToken and takes over its local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Datsdk.Model.DatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Model.DatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool crosses JNI as a plain value, so no reference handling is needed on this
			// route.
			return __this.IsSuccess;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				const string __id = "isSuccess.()Z";
				try {
					// Calls Java isSuccess() virtually and returns its boolean directly.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

        static Delegate cb_getSessionActions;
#pragma warning disable 0169
        static Delegate GetGetSessionActionsHandler()
        {
            if (cb_getSessionActions == null)
                cb_getSessionActions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSessionActions);
            return cb_getSessionActions;
        }

        static IntPtr n_GetSessionActions(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.Model.DatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Model.DatResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed list, possibly from an override, is converted into a Java list handle
            // that is handed to the Java caller.
            return JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.ToLocalJniHandle(__this.SessionActions);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction> SessionActions
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/method[@name='getSessionActions' and count(parameter)=0]"
            [Register("getSessionActions", "()Ljava/util/List;", "GetGetSessionActionsHandler")]
            get
            {
                const string __id = "getSessionActions.()Ljava/util/List;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // JavaList<SessionAction>.FromJniHandle presents the returned Java list as a
                    // typed managed IList and takes over the returned reference.
                    return global::Android.Runtime.JavaList<global::Com.Talvozo.Commonssdk.Sessionaction.SessionAction>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getSessionActionsString;
#pragma warning disable 0169
        static Delegate GetGetSessionActionsStringHandler()
        {
            if (cb_getSessionActionsString == null)
                cb_getSessionActionsString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSessionActionsString);
            return cb_getSessionActionsString;
        }

        static IntPtr n_GetSessionActionsString(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Talvozo.Datsdk.Model.DatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Model.DatResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same route as n_GetDatToken: the managed SessionActionsString is returned to Java as
            // a new string local reference.
            return JNIEnv.NewString(__this.SessionActionsString);
        }
#pragma warning restore 0169

        public virtual unsafe string SessionActionsString
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.model']/class[@name='DatResponse']/method[@name='getSessionActionsString' and count(parameter)=0]"
            [Register("getSessionActionsString", "()Ljava/lang/String;", "GetGetSessionActionsStringHandler")]
            get
            {
                const string __id = "getSessionActionsString.()Ljava/lang/String;";
                try
                {
                    // Calls Java getSessionActionsString virtually and converts the Java string it
                    // returns, taking over its local reference.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
    }
}
