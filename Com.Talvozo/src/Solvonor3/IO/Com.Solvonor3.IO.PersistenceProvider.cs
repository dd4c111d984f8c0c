/*
 * Exposes a Java persistence class to managed code, with calls running both ways through JNI.
 * Managed callers use the properties and virtual methods, which look up the Java method by name
 * and JNI signature in the shared _members table and invoke it on the wrapped Java instance.
 * Returned references are turned into managed peers. When Java calls one of the virtual members,
 * the runtime gets a delegate from the matching Get...Handler method, and the n_ method behind it
 * finds the managed peer and calls its member, so managed overrides run. The static int methods
 * and fields are reached only by calling into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvonor3.IO {


	/// <summary>
	/// Managed peer for the Java class com/solvonor3/io/PersistenceProvider. DoNotGenerateAcw=true
	/// means no Java callable wrapper is emitted for it, so the Java class itself must be present
	/// at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvonor3/io/PersistenceProvider", DoNotGenerateAcw=true)]
	public class PersistenceProvider : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getConfigFD. GetGetConfigFDHandler
		/// creates it on first request and reuses it afterwards.
		/// </summary>
		static Delegate? cb_getConfigFD;
#pragma warning disable 0169
		static Delegate GetGetConfigFDHandler ()
		{
			// Creation is lazy and takes no lock. Two racing threads may each build a delegate,
			// but both wrap the same static method.
			if (cb_getConfigFD is null)
				cb_getConfigFD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfigFD);
			return cb_getConfigFD;
		}

		/// <summary>
		/// native__this is the Java object being called; DoNotTransfer leaves its reference owned
		/// by the JNI caller. The File result goes back as a new local reference for Java to own.
		/// </summary>
		static nint n_GetConfigFD (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvonor3.IO.PersistenceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConfigFD);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it; Java calls then reach the override
		/// through n_GetConfigFD.
		/// </summary>
		public virtual unsafe global::Java.IO.File? ConfigFD {
			// Metadata.xml XPath method reference: path="//method[@name='getConfigFD' and count(parameter)=0]"
			[Register ("getConfigFD", "()Ljava/io/File;", "GetGetConfigFDHandler")]
			get {
				const string __id = "getConfigFD.()Ljava/io/File;";
				// Dispatch is virtual on the Java side, so a Java override of getConfigFD runs.
				// The id must match the Java name and JNI signature exactly or the method lookup
				// fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new peer; a null Java
				// result gives a null File.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPayloadFD;
#pragma warning disable 0169
		static Delegate GetGetPayloadFDHandler ()
		{
			if (cb_getPayloadFD is null)
				cb_getPayloadFD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayloadFD);
			return cb_getPayloadFD;
		}

		/// <summary>
		/// Same Java-to-managed path as n_GetConfigFD, but for PayloadFD.
		/// </summary>
		static nint n_GetPayloadFD (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvonor3.IO.PersistenceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PayloadFD);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as ConfigFD, for the Java method getPayloadFD.
		/// </summary>
		public virtual unsafe global::Java.IO.File? PayloadFD {
			// Metadata.xml XPath method reference: path="//method[@name='getPayloadFD' and count(parameter)=0]"
			[Register ("getPayloadFD", "()Ljava/io/File;", "GetGetPayloadFDHandler")]
			get {
				const string __id = "getPayloadFD.()Ljava/io/File;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class that _members holds.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Together with ThresholdClass below, reports to the Java.Lang.Object base which Java
		/// class and managed type this binding belongs to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Single table shared by every member here. It ties the Java class name to this managed
		/// type and resolves methods and fields by the name-plus-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solvonor3/io/PersistenceProvider", typeof (PersistenceProvider));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the passed reference.
		/// </summary>
		protected PersistenceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PersistenceProvider (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java instance already exists for this peer, as
			// when Java created the object first. Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() lets a managed subclass be created as its own Java type. SetHandle
				// binds the new object before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, because only its raw handle was
				// passed.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="//method[@name='b04330433гг04330433' and count(parameter)=0]"
		[Register ("b04330433гг04330433", "()I", "")]
		public static unsafe int B04330433гг04330433 ()
		{
			// Static call with no arguments and no callback delegate, so a managed subclass cannot
			// override it.
			const string __id = "b04330433гг04330433.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="//method[@name='b0433г04330433г0433' and count(parameter)=0]"
		[Register ("b0433г04330433г0433", "()I", "")]
		public static unsafe int B0433г04330433г0433 ()
		{
			const string __id = "b0433г04330433г0433.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="//method[@name='b0433ггг04330433' and count(parameter)=0]"
		[Register ("b0433ггг04330433", "()I", "")]
		public static unsafe int B0433ггг04330433 ()
		{
			const string __id = "b0433ггг04330433.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="//method[@name='bг0433гг04330433' and count(parameter)=0]"
		[Register ("bг0433гг04330433", "()I", "")]
		public static unsafe int Bг0433гг04330433 ()
		{
			const string __id = "bг0433гг04330433.()I";
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate? cb_deletePersistedConfig;
#pragma warning disable 0169
		static Delegate GetDeletePersistedConfigHandler ()
		{
			if (cb_deletePersistedConfig is null)
				cb_deletePersistedConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeletePersistedConfig);
			return cb_deletePersistedConfig;
		}

		/// <summary>
		/// Java-to-managed entry for deletePersistedConfig; it resolves the peer and calls the
		/// possibly overridden managed method.
		/// </summary>
		static void n_DeletePersistedConfig (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvonor3.IO.PersistenceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeletePersistedConfig ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="//method[@name='deletePersistedConfig' and count(parameter)=0]"
		[Register ("deletePersistedConfig", "()V", "GetDeletePersistedConfigHandler")]
		public virtual unsafe void DeletePersistedConfig ()
		{
			const string __id = "deletePersistedConfig.()V";
			// Virtual void call on the Java instance; only its side effects matter.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_getDataFromPersistence_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGetDataFromPersistence_Ljava_io_File_Handler ()
		{
			if (cb_getDataFromPersistence_Ljava_io_File_ is null)
				cb_getDataFromPersistence_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDataFromPersistence_Ljava_io_File_);
			return cb_getDataFromPersistence_Ljava_io_File_;
		}

		static nint n_GetDataFromPersistence_Ljava_io_File_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvonor3.IO.PersistenceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument comes through as null despite the null-forgiving operator, so
			// an override of GetDataFromPersistence must allow a null File.
			var p0 = global::Java.Lang.Object.GetObject<Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDataFromPersistence (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="//method[@name='getDataFromPersistence' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getDataFromPersistence", "(Ljava/io/File;)Ljava/lang/Object;", "GetGetDataFromPersistence_Ljava_io_File_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetDataFromPersistence (global::Java.IO.File? p0)
		{
			const string __id = "getDataFromPersistence.(Ljava/io/File;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null File is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped only as Java.Lang.Object; callers must convert it to the
				// concrete Java type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_persistData_Ljava_io_File_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPersistData_Ljava_io_File_Ljava_lang_Object_Handler ()
		{
			if (cb_persistData_Ljava_io_File_Ljava_lang_Object_ is null)
				cb_persistData_Ljava_io_File_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_PersistData_Ljava_io_File_Ljava_lang_Object_);
			return cb_persistData_Ljava_io_File_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both arguments may arrive as null for the same reason as in n_GetDataFromPersistence.
		/// The bool returned by the managed PersistData goes straight back to Java as its boolean
		/// result.
		/// </summary>
		static bool n_PersistData_Ljava_io_File_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvonor3.IO.PersistenceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __result = __this.PersistData (p0, p1);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="//method[@name='persistData' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.Object']]"
		[Register ("persistData", "(Ljava/io/File;Ljava/lang/Object;)Z", "GetPersistData_Ljava_io_File_Ljava_lang_Object_Handler")]
		public virtual unsafe bool PersistData (global::Java.IO.File? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "persistData.(Ljava/io/File;Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument becomes its raw handle, or zero for null, in declaration order to
				// match the JNI signature.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the Java method's boolean as is; the meaning of true or false is decided
				// on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both arguments are kept alive until the call ends, since Java saw only their raw
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("b0433043304330433г0433")]
		public static int B0433043304330433г0433 {
			get {
				// Every get reads the Java static field anew; no value is cached on the managed
				// side, so changes made by Java code show at once.
				return _members.StaticFields.GetInt32Value ("b0433043304330433г0433.I");
			}
			set {
				// Writes go straight to the Java static field and are seen by all Java code using
				// the class.
				_members.StaticFields.SetValue ("b0433043304330433г0433.I", value);
			}
		}

		[Register ("bг043304330433г0433")]
		public static int Bг043304330433г0433 {
			get {
				// Same uncached read of a Java static int field as above.
				return _members.StaticFields.GetInt32Value ("bг043304330433г0433.I");
			}
			set {
				_members.StaticFields.SetValue ("bг043304330433г0433.I", value);
			}
		}

		[Register ("bгг04330433г0433")]
		public static int Bгг04330433г0433 {
			get {
				// Same uncached read of a Java static int field as above.
				return _members.StaticFields.GetInt32Value ("bгг04330433г0433.I");
			}
			set {
				_members.StaticFields.SetValue ("bгг04330433г0433.I", value);
			}
		}

		[Register ("bгггг04330433")]
		public static int Bгггг04330433 {
			get {
				// Same uncached read of a Java static int field as above.
				return _members.StaticFields.GetInt32Value ("bгггг04330433.I");
			}
			set {
				_members.StaticFields.SetValue ("bгггг04330433.I", value);
			}
		}

	}
}
