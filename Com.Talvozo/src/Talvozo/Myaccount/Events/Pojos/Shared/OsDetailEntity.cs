/*
 * Exposes a Java object that holds an operating-system version string and a platform enum to .NET
 * code through JNI. Each Java getter, setter and fluent with-method is bound as a virtual managed
 * member that calls into Java by its JNI name and signature. Each is paired with a static n_
 * callback and a lazily built delegate, so that Java calls can reach a managed subclass override.
 * Strings cross the boundary as new Java strings whose local references are deleted after the
 * call. Object arguments pass their existing handles and are kept alive until the call returns.
 * The nested OsPlatform wraps a Java enum whose constants and static lookups are all fetched from
 * Java on each use.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Myaccount.Events.Pojos.Shared {
	/// <summary>
	/// Maps this managed type to the named Java class. DoNotGenerateAcw tells the Android build not
	/// to produce a Java callable wrapper, because the Java class already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/shared/OsDetailEntity", DoNotGenerateAcw=true)]
	public class OsDetailEntity : global::Java.Lang.Object {
		/// <summary>
		/// Shared cache of JNI class, method and field lookups for the Java class. Every instance
		/// call below resolves its method ID here, keyed by its "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/shared/OsDetailEntity", typeof (OsDetailEntity));

		/// <summary>
		/// JNI handle of the Java class, taken from the lookup cache. ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's lookup cache, so that calls made through it
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this binding was
		/// declared for. The runtime compares these with an instance's actual type when
		/// dispatching.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. With TransferLocalRef the wrapper takes over the local
		/// reference; with DoNotTransfer the caller keeps ownership of it.
		/// </summary>
		protected OsDetailEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getOsVersion. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getOsVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the OsVersion getter. The null check
		/// makes sure the wrapped delegate is built only once and then reused.
		/// </summary>
		static Delegate GetGetOsVersionHandler ()
		{
			if (cb_getOsVersion == null)
				cb_getOsVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsVersion);
			return cb_getOsVersion;
		}

		/// <summary>
		/// Runs when Java calls getOsVersion on an instance. It looks up the managed wrapper
		/// without taking ownership of the borrowed this reference. It then reads the virtual
		/// OsVersion and returns a new Java string handle for Java to own.
		/// </summary>
		static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OsVersion);
		}
#pragma warning restore 0169

		static Delegate cb_setOsVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOsVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setOsVersion_Ljava_lang_String_ == null)
				cb_setOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOsVersion_Ljava_lang_String_);
			return cb_setOsVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path. The incoming string is copied without deleting its
		/// reference, since Java owns it. The value is then assigned through the virtual OsVersion
		/// setter.
		/// </summary>
		static void n_SetOsVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OsVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java object's OS version string. Both accessors invoke the Java
		/// methods virtually, so a Java-side override is honoured.
		/// </summary>
		public virtual unsafe string OsVersion {
			[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler")]
			get {
				const string __id = "getOsVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once it has
				// copied the characters into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOsVersion", "(Ljava/lang/String;)V", "GetSetOsVersion_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOsVersion.(Ljava/lang/String;)V";
				// Creates a Java string local reference for the value. The finally block deletes
				// it even if the Java call throws, so repeated sets do not pile up local
				// references.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One stack-allocated argument slot, valid only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getOsPlatform, filled on first request.
		/// </summary>
		static Delegate cb_getOsPlatform;
#pragma warning disable 0169
		static Delegate GetGetOsPlatformHandler ()
		{
			if (cb_getOsPlatform == null)
				cb_getOsPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsPlatform);
			return cb_getOsPlatform;
		}

		/// <summary>
		/// Callback for getOsPlatform. ToLocalJniHandle hands Java a new local reference to the
		/// enum object returned by the virtual GetOsPlatform.
		/// </summary>
		static IntPtr n_GetOsPlatform (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOsPlatform ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java enum constant stored in this object, wrapped as OsPlatform. GetObject
		/// takes ownership of the returned local reference.
		/// </summary>
		[Register ("getOsPlatform", "()Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;", "GetGetOsPlatformHandler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform GetOsPlatform ()
		{
			const string __id = "getOsPlatform.()Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setOsPlatform, built on first request.
		/// </summary>
		static Delegate cb_setOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_;
#pragma warning disable 0169
		static Delegate GetSetOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_Handler ()
		{
			if (cb_setOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_ == null)
				cb_setOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_);
			return cb_setOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_;
		}

		/// <summary>
		/// Java-to-managed setOsPlatform. Both the this reference and the enum argument are
		/// borrowed, so neither is released here before the virtual SetOsPlatform runs.
		/// </summary>
		static void n_SetOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOsPlatform (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the enum's existing handle rather than creating a new reference, so there is
		/// nothing to delete afterwards. A null argument reaches Java as a null reference
		/// (IntPtr.Zero).
		/// </summary>
		[Register ("setOsPlatform", "(Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;)V", "GetSetOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_Handler")]
		public virtual unsafe void SetOsPlatform (global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform p0)
		{
			const string __id = "setOsPlatform.(Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns. Otherwise its wrapper could be
				// collected and its handle released while Java is still reading it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withOsPlatform.
		/// </summary>
		static Delegate cb_withOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_;
#pragma warning disable 0169
		static Delegate GetWithOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_Handler ()
		{
			if (cb_withOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_ == null)
				cb_withOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_);
			return cb_withOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_;
		}

		/// <summary>
		/// Fluent callback. It returns to Java, as a fresh local reference, whatever object the
		/// managed WithOsPlatform returns.
		/// </summary>
		static IntPtr n_WithOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOsPlatform (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java withOsPlatform and wraps the object it returns. Whether that is this same
		/// instance is decided by the Java method, not checked here.
		/// </summary>
		[Register ("withOsPlatform", "(Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity;", "GetWithOsPlatform_Lcom_talvozo_myaccount_events_pojos_shared_OsDetailEntity_OsPlatform_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity WithOsPlatform (global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform p0)
		{
			const string __id = "withOsPlatform.(Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withOsVersion.
		/// </summary>
		static Delegate cb_withOsVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithOsVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withOsVersion_Ljava_lang_String_ == null)
				cb_withOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithOsVersion_Ljava_lang_String_);
			return cb_withOsVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string and then returns the result of the virtual WithOsVersion
		/// as a new local reference for Java.
		/// </summary>
		static IntPtr n_WithOsVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOsVersion (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handles the string the same way as the OsVersion setter. The difference is that the
		/// returned object is wrapped, taking its local reference, before finally deletes the
		/// argument string.
		/// </summary>
		[Register ("withOsVersion", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity;", "GetWithOsVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity WithOsVersion (string p0)
		{
			const string __id = "withOsVersion.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.shared']/class[@name='OsDetailEntity']/constructor[@name='OsDetailEntity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OsDetailEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper, so creating
			// a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains the Java instance for GetType(), so a managed
				// subclass maps to its own Java class. SetHandle must bind that instance to this
				// wrapper before FinishCreateInstance completes the no-argument construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Wraps the nested Java enum. The class is sealed and its constructor is internal, so
		/// instances come only from Java through the static members below.
		/// </summary>
		[global::Android.Runtime.Register ("com/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform", DoNotGenerateAcw=true)]
		public sealed class OsPlatform : global::Java.Lang.Enum {

			/// <summary>
			/// Separate lookup cache for the enum class. Inside this nested type it hides the outer
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform", typeof (OsPlatform));

			/// <summary>
			/// Reads the Java static field on every access and wraps the result, taking ownership
			/// of the returned local reference. Nothing is cached on the .NET side.
			/// </summary>
			[Register ("ANDROID")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform Android {
				get {
					const string __id = "ANDROID.Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Uses the same static-field lookup as Android, for the IOS constant.
			/// </summary>
			[Register ("IOS")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform Ios {
				get {
					const string __id = "IOS.Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Uses the same static-field lookup, for the RIM constant.
			/// </summary>
			[Register ("RIM")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform Rim {
				get {
					const string __id = "RIM.Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Uses the same static-field lookup, for the WIN constant.
			/// </summary>
			[Register ("WIN")]
			public static global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform Win {
				get {
					const string __id = "WIN.Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the enum class, taken from this type's own lookup cache.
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

			/// <summary>
			/// Same threshold pair as the outer class, here pointing at the enum class and the
			/// OsPlatform type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Called by the runtime when a Java enum reference is wrapped, as in the GetObject
			/// calls in this type.
			/// </summary>
			internal OsPlatform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.shared']/class[@name='OsDetailEntity']/class[@name='OsPlatform']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;", "")]
			public static unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform[] Values ()
			{
				const string __id = "values.()[Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";
				// Calls the Java static values() method with no arguments, so no argument buffer
				// is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed OsPlatform array, keeping the
				// element order Java gives. TransferLocalRef releases the array's local reference.
				return (global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.shared']/class[@name='OsDetailEntity']/class[@name='OsPlatform']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromValue", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;", "")]
			public static unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform FromValue (string p0)
			{
				const string __id = "fromValue.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";
				// The argument string's local reference is deleted in the finally block after the
				// static call. The result is wrapped with ownership of its own local reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.myaccount.events.pojos.shared']/class[@name='OsDetailEntity']/class[@name='OsPlatform']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;", "")]
			public static unsafe global::Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform ValueOf (string p0)
			{
				// Java's enum valueOf matches the constant name exactly, so "IOS" yields Ios. A
				// name with no match makes Java throw IllegalArgumentException, which surfaces in
				// .NET as a Java exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/talvozo/myaccount/events/pojos/shared/OsDetailEntity$OsPlatform;";
				// Uses the same string-argument handling as FromValue. The Java string lives only
				// until the finally block runs.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<Com.Talvozo.Myaccount.Events.Pojos.Shared.OsDetailEntity.OsPlatform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		
	}
}
