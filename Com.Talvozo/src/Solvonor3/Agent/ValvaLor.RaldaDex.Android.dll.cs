/*
 * Wraps the existing Java class com/solvonor3/agent/NativeAgent for managed code. Every member
 * goes through the shared _members lookup, keyed by a Java name plus JNI descriptor string. Static
 * ints are read and written straight on the Java side, and the static methods take no arguments
 * and return int. The instance members (Version, ClearCallback, PushMaxPayload, PushMinPayload,
 * Send) call Java virtually and marshal strings and string arrays to JNI local references, which
 * are freed afterwards. Each instance member also has an n_ callback and a lazily built delegate,
 * so Java can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.Agent {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating a Java wrapper class, so the Java
	/// class must already be present in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvonor3/agent/NativeAgent", DoNotGenerateAcw=true)]
	public class NativeAgent : global::Java.Lang.Object {
		[Register ("b043A043Aк043A043A043A")]
		public static int B043A043Aк043A043A043A {
			get { return _members.StaticFields.GetInt32Value ("b043A043Aк043A043A043A.I"); }
			set { _members.StaticFields.SetValue ("b043A043Aк043A043A043A.I", value); }
		}

		[Register ("b043Aкк043A043A043A")]
		public static int B043Aкк043A043A043A {
			get { return _members.StaticFields.GetInt32Value ("b043Aкк043A043A043A.I"); }
			set { _members.StaticFields.SetValue ("b043Aкк043A043A043A.I", value); }
		}

		[Register ("bк043Aк043A043A043A")]
		public static int Bк043Aк043A043A043A {
			get { return _members.StaticFields.GetInt32Value ("bк043Aк043A043A043A.I"); }
			set { _members.StaticFields.SetValue ("bк043Aк043A043A043A.I", value); }
		}

		[Register ("bккк043A043A043A")]
		public static int Bккк043A043A043A {
			get { return _members.StaticFields.GetInt32Value ("bккк043A043A043A.I"); }
			set { _members.StaticFields.SetValue ("bккк043A043A043A.I", value); }
		}

		/// <summary>
		/// All members share this one lookup, resolving field and method IDs against the Java class
		/// from their name.descriptor keys; a key that does not match a Java member fails at the
		/// call, not when the type loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvonor3/agent/NativeAgent", typeof (NativeAgent));

		/// <summary>
		/// Gives the raw JNI class handle, the same value ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base Java.Lang.Object uses this class handle and the managed type below to bind
			// calls to this wrapper's Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only for wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the handle, and since no public constructor exists, managed code cannot
		/// create a new Java instance through this type.
		/// </summary>
		protected NativeAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Version names this method as its connector; the delegate is
		/// built on first request and then reused.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java calls this for a managed subclass; the peer is looked up without taking the
		/// caller's reference, and the Version string becomes a new Java string returned to Java.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solvonor3.Agent.NativeAgent __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Agent.NativeAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.agent']/class[@name='NativeAgent']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference once it has made the
				// managed string; a null Java result maps to null, and the ! only quiets the
				// nullable warning.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The empty third Register value means no connector, so Java cannot dispatch to a managed
		/// override; a null argument pointer fits the no-argument descriptor ()I.
		/// </summary>
		[Register ("b0436жжжжж", "()I", "")]
		public static unsafe int B0436жжжжж ()
		{
			const string __id = "b0436жжжжж.()I";
			
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("b043Aк043A043A043A043A", "()I", "")]
		public static unsafe int B043Aк043A043A043A043A ()
		{
			const string __id = "b043Aк043A043A043A043A.()I";
			
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("bк043A043A043A043A043A", "()I", "")]
		public static unsafe int Bк043A043A043A043A043A ()
		{
			const string __id = "bк043A043A043A043A043A.()I";
			
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("bкк043A043A043A043A", "()I", "")]
		public static unsafe int Bкк043A043A043A043A ()
		{
			const string __id = "bкк043A043A043A043A.()I";
			
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate cb_clearCallback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClearCallback_Ljava_lang_String_Handler ()
		{
			if (cb_clearCallback_Ljava_lang_String_ == null)
				cb_clearCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearCallback_Ljava_lang_String_);
			return cb_clearCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is converted without taking ownership, because the Java caller still
		/// owns that local reference.
		/// </summary>
		static void n_ClearCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Agent.NativeAgent __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Agent.NativeAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCallback (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.agent']/class[@name='NativeAgent']/method[@name='clearCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearCallback", "(Ljava/lang/String;)V", "GetClearCallback_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearCallback (string? p0)
		{
			// A null p0 is passed to Java as a null reference; the finally frees the local
			// reference even when Java throws, since each JNI frame holds only a limited number of
			// local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot on the stack, one per Java parameter, with nothing to free afterwards.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "clearCallback.(Ljava/lang/String;)V";
				
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_pushMaxPayload_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPushMaxPayload_arrayLjava_lang_String_Handler ()
		{
			if (cb_pushMaxPayload_arrayLjava_lang_String_ == null)
				cb_pushMaxPayload_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushMaxPayload_arrayLjava_lang_String_);
			return cb_pushMaxPayload_arrayLjava_lang_String_;
		}

		/// <summary>
		/// After the managed override runs, its element changes are copied into the Java array, so
		/// the Java caller sees them too.
		/// </summary>
		static void n_PushMaxPayload_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Agent.NativeAgent __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Agent.NativeAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PushMaxPayload (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.agent']/class[@name='NativeAgent']/method[@name='pushMaxPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("pushMaxPayload", "([Ljava/lang/String;)V", "GetPushMaxPayload_arrayLjava_lang_String_Handler")]
		public virtual unsafe void PushMaxPayload (params string[]? p0)
		{
			// Builds a Java String[] from p0; thanks to params, PushMaxPayload("a","b") arrives as
			// a two-element array, and a call with no arguments gives an empty array rather than
			// null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "pushMaxPayload.([Ljava/lang/String;)V";
				
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java's element changes back into the caller's array: for p0 = {"a","b"},
				// if Java sets element 1 to "c", p0[1] is "c" after return; a null p0 has no Java
				// array, so nothing is copied or freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until after the copy back, so the runtime does not collect it
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_pushMinPayload_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPushMinPayload_arrayLjava_lang_String_Handler ()
		{
			if (cb_pushMinPayload_arrayLjava_lang_String_ == null)
				cb_pushMinPayload_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushMinPayload_arrayLjava_lang_String_);
			return cb_pushMinPayload_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The callback marshals just as the PushMaxPayload one does; only the managed method it
		/// calls differs.
		/// </summary>
		static void n_PushMinPayload_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Agent.NativeAgent __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Agent.NativeAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PushMinPayload (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.agent']/class[@name='NativeAgent']/method[@name='pushMinPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("pushMinPayload", "([Ljava/lang/String;)V", "GetPushMinPayload_arrayLjava_lang_String_Handler")]
		public virtual unsafe void PushMinPayload (params string[]? p0)
		{
			// This method marshals and copies back just as PushMaxPayload does; only the Java
			// method it calls differs.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "pushMinPayload.([Ljava/lang/String;)V";
				
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_send_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_arrayLjava_lang_String_Handler ()
		{
			if (cb_send_arrayLjava_lang_String_ == null)
				cb_send_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Send_arrayLjava_lang_String_);
			return cb_send_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The return string is made before the array is copied back, so Java gets both the result
		/// and any element changes the override made.
		/// </summary>
		static IntPtr n_Send_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solvonor3.Agent.NativeAgent __this = global::Java.Lang.Object.GetObject<global::Com.Solvonor3.Agent.NativeAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewString (__this.Send (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvonor3.agent']/class[@name='NativeAgent']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("send", "([Ljava/lang/String;)Ljava/lang/String;", "GetSend_arrayLjava_lang_String_Handler")]
		public virtual unsafe string Send (params string[]? p0)
		{
			// Send combines both patterns: the string array goes in and is copied back, and a Java
			// string comes out.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "send.([Ljava/lang/String;)Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted inside try, so the finally copy back and release run
				// after the string is made, and the caller gets both the result and the updated
				// array.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
