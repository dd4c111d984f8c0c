/*
 * Exposes a Java time-fetching class and its nested preferences class to .NET through JNI. Each
 * property and method forwards to the Java field or method with the same name and signature on the
 * underlying Java object, and looks up member IDs through the static _members table. When a
 * managed subclass overrides a virtual member, Java calls back through the n_ static methods, and
 * the Get…Handler methods wrap those callbacks in delegates that are cached on first use.
 * Instances come from GetInstance or the public constructor, and a Prefs instance is reachable
 * through the D field. All time fetching, caching and storage happens on the Java side; this code
 * only marshals arguments, return values and JNI local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Commonssdk.Ntp
{
	/// <summary>
	/// This class is obsoleted in this android platform
	/// </summary>
	[Register ("com/talvozo/commonssdk/ntp/NetworkTime", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public class NetworkTime : Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java instance field "c" of type android.content.Context. The getter
		/// receives a JNI local reference from GetObjectValue and passes it to GetObject with
		/// TransferLocalRef, so the wrapper takes ownership of that reference and no separate
		/// delete is needed.
		/// </summary>
		[Register ("c")]
		public unsafe global::Android.Content.Context? C {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceFields.GetObjectValue ("c.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a local reference for the value. The Java field keeps
				// its own reference once SetValue stores it, so the finally block deletes the
				// local one. Without that delete, repeated sets from a long-running native frame
				// would fill the JNI local reference table, and the delete also runs if SetValue
				// throws.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					 _members.InstanceFields.SetValue ("c.Landroid/content/Context;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern as C, for the Java field "d". That field holds a Prefs instance,
		/// described by the nested class below.
		/// </summary>
		[Register ("d")]
		public unsafe global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs? D {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs>(_members.InstanceFields.GetObjectValue ("d.Lcom/talvozo/commonssdk/ntp/NetworkTime$Prefs;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					 _members.InstanceFields.SetValue ("d.Lcom/talvozo/commonssdk/ntp/NetworkTime$Prefs;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Same get/set pattern as C, for the Java field "e". That field is typed as an RxJava
		/// Disposable.
		/// </summary>
		[Register ("e")]
		public unsafe global::ReactiveX.Disposables.IDisposable? E {
			get {
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Disposables.IDisposable>(_members.InstanceFields.GetObjectValue ("e.Lio/reactivex/disposables/Disposable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					 _members.InstanceFields.SetValue ("e.Lio/reactivex/disposables/Disposable;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Primitive Java int field "f". It is read and written as a 32-bit value with no
		/// references to create or release, so no try/finally is needed.
		/// </summary>
		[Register ("f")]
		public int F {
			get {
				return _members.InstanceFields.GetInt32Value ("f.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("f.I", this, value);
			}
		}

		/// <summary>
		/// Same get/set pattern as C, for the Java field "g". That field is typed as
		/// ConnectivityManager.NetworkCallback.
		/// </summary>
		[Register ("g")]
		public unsafe global::Android.Net.ConnectivityManager.NetworkCallback? G {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Net.ConnectivityManager.NetworkCallback>(_members.InstanceFields.GetObjectValue ("g.Landroid/net/ConnectivityManager$NetworkCallback;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					 _members.InstanceFields.SetValue ("g.Landroid/net/ConnectivityManager$NetworkCallback;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Static Java field "h" of type NetworkTime. It is accessed through StaticFields, so no
		/// instance is needed and all callers in the process see the same Java value.
		/// </summary>
		[Register ("h")]
		public static unsafe global::Com.Talvozo.Commonssdk.Ntp.NetworkTime? H {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime>(_members.StaticFields.GetObjectValue ("h.Lcom/talvozo/commonssdk/ntp/NetworkTime;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					 _members.StaticFields.SetValue ("h.Lcom/talvozo/commonssdk/ntp/NetworkTime;", new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from _members. Other binding code can use it
		/// where a jclass is required.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected NetworkTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Java-to-.NET callback of getCurrentTimeFromNetwork. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getCurrentTimeFromNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CurrentTimeFromNetwork. It builds
		/// the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCurrentTimeFromNetworkHandler ()
		{
			if (cb_getCurrentTimeFromNetwork is null)
				cb_getCurrentTimeFromNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurrentTimeFromNetwork);
			return cb_getCurrentTimeFromNetwork;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides CurrentTimeFromNetwork. It uses
		/// DoNotTransfer because native__this belongs to the JNI call frame. It then reads the
		/// managed property, so the subclass override runs.
		/// </summary>
		static long n_GetCurrentTimeFromNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentTimeFromNetwork;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getCurrentTimeFromNetwork()J and returns the Java long as-is; no unit conversion
		/// is applied. InvokeVirtualInt64Method picks virtual or nonvirtual dispatch depending on
		/// whether this is a managed subclass.
		/// </summary>
		public virtual unsafe long CurrentTimeFromNetwork {
			[Register ("getCurrentTimeFromNetwork", "()J", "GetGetCurrentTimeFromNetworkHandler")]
			get {
				const string __id = "getCurrentTimeFromNetwork.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getHost;
#pragma warning disable 0169
		static Delegate GetGetHostHandler ()
		{
			if (cb_getHost is null)
				cb_getHost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHost);
			return cb_getHost;
		}

		/// <summary>
		/// Java-side callback for a managed override of the Host getter. JNIEnv.NewString turns the
		/// managed result into a new Java string reference, which is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Host);
		}
#pragma warning restore 0169

		static Delegate? cb_setHost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHost_Ljava_lang_String_Handler ()
		{
			if (cb_setHost_Ljava_lang_String_ is null)
				cb_setHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHost_Ljava_lang_String_);
			return cb_setHost_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side callback for a managed override of the Host setter. The incoming string
		/// reference belongs to the Java caller, so GetString copies it with DoNotTransfer and
		/// leaves it in place.
		/// </summary>
		static void n_SetHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Host = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? Host {
			[Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler")]
			get {
				const string __id = "getHost.()Ljava/lang/String;";
				// The returned Java string is a local reference. GetString converts it to a .NET
				// string and releases it through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHost", "(Ljava/lang/String;)V", "GetSetHost_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHost.(Ljava/lang/String;)V";
				// The setter creates a temporary Java string and passes it in a one-slot
				// stackalloc argument array. The finally block deletes it after the call,
				// including when the call throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getNetworkUpdatedNetworkTime;
#pragma warning disable 0169
		static Delegate GetGetNetworkUpdatedNetworkTimeHandler ()
		{
			if (cb_getNetworkUpdatedNetworkTime is null)
				cb_getNetworkUpdatedNetworkTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNetworkUpdatedNetworkTime);
			return cb_getNetworkUpdatedNetworkTime;
		}

		static long n_GetNetworkUpdatedNetworkTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NetworkUpdatedNetworkTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getNetworkUpdatedNetworkTime()J and returns the raw Java long. Its callback wiring
		/// matches CurrentTimeFromNetwork.
		/// </summary>
		public virtual unsafe long NetworkUpdatedNetworkTime {
			[Register ("getNetworkUpdatedNetworkTime", "()J", "GetGetNetworkUpdatedNetworkTimeHandler")]
			get {
				const string __id = "getNetworkUpdatedNetworkTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Java method "a" invoked nonvirtually, so the Java implementation in this class always
		/// runs. Its empty connector means managed subclasses cannot override it from the Java
		/// side.
		/// </summary>
		[Register ("a", "()V", "")]
		public unsafe void A ()
		{
			const string __id = "a.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Java method "b" invoked nonvirtually; it returns an RxJava Observable. The trailing !
		/// only satisfies nullable analysis and does not check for null at run time.
		/// </summary>
		[Register ("b", "()Lio/reactivex/Observable;", "")]
		public unsafe global::ReactiveX.Observable B ()
		{
			const string __id = "b.()Lio/reactivex/Observable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_captureRemoteTime;
#pragma warning disable 0169
		static Delegate GetCaptureRemoteTimeHandler ()
		{
			if (cb_captureRemoteTime is null)
				cb_captureRemoteTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CaptureRemoteTime);
			return cb_captureRemoteTime;
		}

		/// <summary>
		/// Callback Java uses when a managed subclass overrides CaptureRemoteTime. It resolves the
		/// peer and calls the managed method.
		/// </summary>
		static void n_CaptureRemoteTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CaptureRemoteTime ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java method captureRemoteTime()V with no arguments. Any result is left
		/// to the Java side.
		/// </summary>
		[Register ("captureRemoteTime", "()V", "GetCaptureRemoteTimeHandler")]
		public virtual unsafe void CaptureRemoteTime ()
		{
			const string __id = "captureRemoteTime.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_captureTimeOnNetworkChange;
#pragma warning disable 0169
		static Delegate GetCaptureTimeOnNetworkChangeHandler ()
		{
			if (cb_captureTimeOnNetworkChange is null)
				cb_captureTimeOnNetworkChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CaptureTimeOnNetworkChange);
			return cb_captureTimeOnNetworkChange;
		}

		static void n_CaptureTimeOnNetworkChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CaptureTimeOnNetworkChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java method captureTimeOnNetworkChange()V. Its callback wiring follows
		/// the same pattern as CaptureRemoteTime.
		/// </summary>
		[Register ("captureTimeOnNetworkChange", "()V", "GetCaptureTimeOnNetworkChangeHandler")]
		public virtual unsafe void CaptureTimeOnNetworkChange ()
		{
			const string __id = "captureTimeOnNetworkChange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_fetchNetworkTimeObservable;
#pragma warning disable 0169
		static Delegate GetFetchNetworkTimeObservableHandler ()
		{
			if (cb_fetchNetworkTimeObservable is null)
				cb_fetchNetworkTimeObservable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FetchNetworkTimeObservable);
			return cb_fetchNetworkTimeObservable;
		}

		/// <summary>
		/// Returns the managed override's Observable to Java. ToLocalJniHandle creates a new local
		/// reference, which the Java caller receives.
		/// </summary>
		static IntPtr n_FetchNetworkTimeObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FetchNetworkTimeObservable ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls fetchNetworkTimeObservable() and wraps the returned local reference as a
		/// ReactiveX.Observable, taking ownership of that reference.
		/// </summary>
		[Register ("fetchNetworkTimeObservable", "()Lio/reactivex/Observable;", "GetFetchNetworkTimeObservableHandler")]
		public virtual unsafe global::ReactiveX.Observable FetchNetworkTimeObservable ()
		{
			const string __id = "fetchNetworkTimeObservable.()Lio/reactivex/Observable;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Static factory that passes only a Context. A null context is sent as IntPtr.Zero. Only
		/// the raw handle goes into the argument array, so GC.KeepAlive keeps p0's wrapper, and its
		/// handle, valid until the Java call returns.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/talvozo/commonssdk/ntp/NetworkTime;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Ntp.NetworkTime? GetInstance (global::Android.Content.Context? p0)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/talvozo/commonssdk/ntp/NetworkTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Overload that also passes a string. The temporary Java string is deleted in the finally
		/// block. Unlike the single-argument overload, the result here carries no ! and may be
		/// null.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;)Lcom/talvozo/commonssdk/ntp/NetworkTime;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Ntp.NetworkTime? GetInstance (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "getInstance.(Landroid/content/Context;Ljava/lang/String;)Lcom/talvozo/commonssdk/ntp/NetworkTime;";
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-.NET callback of onDestroy. It is filled the first time
		/// the runtime asks for GetOnDestroyHandler.
		/// </summary>
		static Delegate? cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy is null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talvozo.Commonssdk.Ntp.NetworkTime __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java method onDestroy()V. Managed overrides are reached through
		/// n_OnDestroy.
		/// </summary>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Public constructor that creates a new Java object. The base call starts with no handle.
		/// If Handle is already set, the runtime is building this peer for a Java object that
		/// exists, and returning early avoids creating a second Java instance.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe NetworkTime (global::Android.Content.Context? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance gets GetType() so that a managed subclass is backed by its
				// own Java type. For the exact type it constructs the Java object in this step.
				// For a subclass it allocates the object here, and FinishCreateInstance runs the
				// Java constructor after SetHandle has registered this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Per-class table that caches the JNI class and the member IDs, keyed by the
		/// "name.signature" strings used throughout the class. Every accessor above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/ntp/NetworkTime", typeof (NetworkTime));

		/// <summary>
		/// Binding for the nested Java class NetworkTime$Prefs. It wraps the Java fields "a"
		/// (SharedPreferences.Editor) and "b" (SharedPreferences) plus methods that read, store and
		/// delete a long time value and a TimeInfo. All storage logic runs in Java.
		/// </summary>
		[Register ("com/talvozo/commonssdk/ntp/NetworkTime$Prefs", DoNotGenerateAcw=true)]
		public class Prefs : global::Java.Lang.Object {
			/// <summary>
			/// Same get/set and local-reference pattern as NetworkTime.C, for the Java field "a".
			/// </summary>
			[Register ("a")]
			public unsafe global::Android.Content.ISharedPreferencesEditor? A {
				get {
					return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferencesEditor>(_members.InstanceFields.GetObjectValue ("a.Landroid/content/SharedPreferences$Editor;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					var __dest = JNIEnv.ToLocalJniHandle (value);
					try {
						 _members.InstanceFields.SetValue ("a.Landroid/content/SharedPreferences$Editor;", this, new JniObjectReference (__dest));
					} finally {
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			/// <summary>
			/// Same get/set and local-reference pattern as NetworkTime.C, for the Java field "b".
			/// </summary>
			[Register ("b")]
			public unsafe global::Android.Content.ISharedPreferences? B {
				get {
					return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences>(_members.InstanceFields.GetObjectValue ("b.Landroid/content/SharedPreferences;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					var __dest = JNIEnv.ToLocalJniHandle (value);
					try {
						 _members.InstanceFields.SetValue ("b.Landroid/content/SharedPreferences;", this, new JniObjectReference (__dest));
					} finally {
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			/// <summary>
			/// Handle of the Java Prefs class object, taken from this nested type's own _members
			/// table.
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Prefs object that already exists. The transfer argument decides
			/// ownership of javaReference.
			/// </summary>
			protected Prefs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate? cb_getTime;
#pragma warning disable 0169
			static Delegate GetGetTimeHandler ()
			{
				if (cb_getTime is null)
					cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
				return cb_getTime;
			}

			/// <summary>
			/// Callback for a managed override of Time. It resolves the peer without taking
			/// ownership of native__this.
			/// </summary>
			static long n_GetTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Time;
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls getTime()J and returns the Java long unchanged.
			/// </summary>
			public virtual unsafe long Time {
				[Register ("getTime", "()J", "GetGetTimeHandler")]
				get {
					const string __id = "getTime.()J";
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate? cb_getTimeInfo;
#pragma warning disable 0169
			static Delegate GetGetTimeInfoHandler ()
			{
				if (cb_getTimeInfo is null)
					cb_getTimeInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeInfo);
				return cb_getTimeInfo;
			}

			/// <summary>
			/// Returns the managed override's TimeInfo to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetTimeInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.TimeInfo);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls getTimeInfo() and wraps the result. There is no ! here, so a null Java result
			/// comes back as null.
			/// </summary>
			public virtual unsafe global::Com.Talvozo.Commonssdk.Ntp.TimeInfo? TimeInfo {
				[Register ("getTimeInfo", "()Lcom/talvozo/commonssdk/ntp/TimeInfo;", "GetGetTimeInfoHandler")]
				get {
					const string __id = "getTimeInfo.()Lcom/talvozo/commonssdk/ntp/TimeInfo;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same create pattern as the NetworkTime constructor: the early return when a handle
			/// already exists, then the two-step instance creation. No temporary string has to be
			/// released, so the finally block only keeps p0 alive.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Prefs (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear is null)
					cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
				return cb_clear;
			}

			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Clear ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java method clear()V. Managed overrides are reached through n_Clear.
			/// </summary>
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				const string __id = "clear.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate? cb_containsTime;
#pragma warning disable 0169
			static Delegate GetContainsTimeHandler ()
			{
				if (cb_containsTime is null)
					cb_containsTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ContainsTime);
				return cb_containsTime;
			}

			static bool n_ContainsTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ContainsTime ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls containsTime()Z and returns the Java boolean as a .NET bool.
			/// </summary>
			[Register ("containsTime", "()Z", "GetContainsTimeHandler")]
			public virtual unsafe bool ContainsTime ()
			{
				const string __id = "containsTime.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			static Delegate? cb_deleteTime;
#pragma warning disable 0169
			static Delegate GetDeleteTimeHandler ()
			{
				if (cb_deleteTime is null)
					cb_deleteTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteTime);
				return cb_deleteTime;
			}

			static void n_DeleteTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DeleteTime ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java method deleteTime()V with no arguments.
			/// </summary>
			[Register ("deleteTime", "()V", "GetDeleteTimeHandler")]
			public virtual unsafe void DeleteTime ()
			{
				const string __id = "deleteTime.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate? cb_deleteTimeInfo;
#pragma warning disable 0169
			static Delegate GetDeleteTimeInfoHandler ()
			{
				if (cb_deleteTimeInfo is null)
					cb_deleteTimeInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteTimeInfo);
				return cb_deleteTimeInfo;
			}

			static void n_DeleteTimeInfo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DeleteTimeInfo ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java method deleteTimeInfo()V with no arguments.
			/// </summary>
			[Register ("deleteTimeInfo", "()V", "GetDeleteTimeInfoHandler")]
			public virtual unsafe void DeleteTimeInfo ()
			{
				const string __id = "deleteTimeInfo.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate? cb_saveOrUpdateTime_J;
#pragma warning disable 0169
			static Delegate GetSaveOrUpdateTime_JHandler ()
			{
				if (cb_saveOrUpdateTime_J is null)
					cb_saveOrUpdateTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SaveOrUpdateTime_J);
				return cb_saveOrUpdateTime_J;
			}

			/// <summary>
			/// Callback for a managed override of SaveOrUpdateTime. The long argument arrives by
			/// value and is passed straight through.
			/// </summary>
			static void n_SaveOrUpdateTime_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SaveOrUpdateTime (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes the long in a one-slot argument array. No references are created, so no
			/// cleanup is needed.
			/// </summary>
			[Register ("saveOrUpdateTime", "(J)V", "GetSaveOrUpdateTime_JHandler")]
			public virtual unsafe void SaveOrUpdateTime (long p0)
			{
				const string __id = "saveOrUpdateTime.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate? cb_saveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_;
#pragma warning disable 0169
			static Delegate GetSaveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_Handler ()
			{
				if (cb_saveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_ is null)
					cb_saveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_);
				return cb_saveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_;
			}

			/// <summary>
			/// Wraps the incoming TimeInfo reference with DoNotTransfer, because the Java caller
			/// still owns it. A null reference becomes a null argument.
			/// </summary>
			static void n_SaveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs __this = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.NetworkTime.Prefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Talvozo.Commonssdk.Ntp.TimeInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Ntp.TimeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SaveOrUpdateTimeInfo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// A null TimeInfo is sent as IntPtr.Zero. GC.KeepAlive keeps p0's wrapper alive while
			/// Java uses its raw handle.
			/// </summary>
			[Register ("saveOrUpdateTimeInfo", "(Lcom/talvozo/commonssdk/ntp/TimeInfo;)V", "GetSaveOrUpdateTimeInfo_Lcom_talvozo_commonssdk_ntp_TimeInfo_Handler")]
			public virtual unsafe void SaveOrUpdateTimeInfo (global::Com.Talvozo.Commonssdk.Ntp.TimeInfo? p0)
			{
				const string __id = "saveOrUpdateTimeInfo.(Lcom/talvozo/commonssdk/ntp/TimeInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Prefs keeps its own member table, keyed by the nested Java name with "$". It is
			/// separate from NetworkTime's table, so the member IDs of the two classes never mix.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/ntp/NetworkTime$Prefs", typeof (NetworkTime.Prefs));
		}
	}
}
