/*
 * Exposes Java classes from a commons and an NTP package to C# through JNI: a constants holder, a
 * network-time object with its companion factory and preferences store, a network-utility
 * singleton, and an SNTP client interface with an invoker and a singleton implementation. Each
 * class owns a static JniPeerMembers table built from its JNI class name. Members look up the Java
 * method or field there by name and signature, pack arguments into a stack-allocated
 * JniArgumentValue array and call it nonvirtually. Returned local references pass to the wrapper
 * that receives them. Constructors that build a Java object call StartCreateInstance, SetHandle
 * and FinishCreateInstance in that order.
 */
using System;
using Android.Runtime;

namespace Com.Talvozo.Asdkcommons {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.asdkcommons']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/talvozo/asdkcommons/Constants", DoNotGenerateAcw=true)]
	public sealed partial class Constants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.asdkcommons']/class[@name='Constants']/field[@name='BASE64_DAT_FLAGS' and count(@value)=1 and @value='2']"
		[global::Android.Runtime.RegisterAttribute ("BASE64_DAT_FLAGS")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Conditionally compiled code may use the value.")]
		public const int Base64DatFlags = (int) 2;

		/// <summary>
		/// Each read fetches the Java static INSTANCE field again through _members and wraps it.
		/// Nothing is cached on the C# side. The null-forgiving operator treats the field as
		/// non-null, unlike SntpClientImpl.Instance, whose type is nullable.
		/// </summary>
		public static global::Com.Talvozo.Asdkcommons.Constants Instance {
			[global::Android.Runtime.Register ("INSTANCE")]
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to
				// GetObject, so this getter must not delete that reference itself.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Asdkcommons.Constants> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/talvozo/asdkcommons/Constants;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Reads the class handle held by _members. The new modifier hides the inherited member of
		/// the same name, so Constants.class_ref gives this class's handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes the Java.Lang.Object base resolve members against the
		/// Constants class instead of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
		protected override nint ThresholdClass {
			// Reports the Constants class handle to the Java.Lang.Object base, which reads it
			// together with ThresholdType; both must name the same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is typeof(Constants); it pairs with
			// ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer states whether this wrapper takes
		/// over the reference or leaves it with the caller. The constructor adds no work beyond the
		/// base constructor.
		/// </summary>
		internal Constants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI name must match the Java class exactly, because every member lookup through this
		/// table resolves against it. A wrong name makes those lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/Constants", typeof (global::Com.Talvozo.Asdkcommons.Constants));
	}
}

namespace Com.Talvozo.Asdkcommons.Ntp {

	[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/SntpClient", DoNotGenerateAcw=true)]
	internal partial class ISntpClientInvoker : global::Java.Lang.Object, global::Com.Talvozo.Asdkcommons.Ntp.ISntpClient {
		/// <summary>
		/// Per-instance global reference to the runtime class of the wrapped Java object. It is
		/// created in the constructor and released in Dispose. Unlike the static class_ref of the
		/// other classes here, it does not come from _members.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Built from the interface name, so java_class_ref below is the interface class, not any
		/// class that implements it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/SntpClient", typeof (ISntpClientInvoker));

		/// <summary>
		/// The interface's class handle. Validate uses it to test handles before they are adopted.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the interface's member table, so calls made through this invoker resolve
			// against the SntpClient interface.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object held in class_ref rather than the
			// interface handle. Once Dispose has run, it returns IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		protected override global::System.Type ThresholdType {
			// Here the threshold type is the invoker type itself, not the interface.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle as ISntpClient. It hides the base GetObject through new, and the
		/// null-forgiving operator asserts a non-null result.
		/// </summary>
		public static new global::Com.Talvozo.Asdkcommons.Ntp.ISntpClient GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Asdkcommons.Ntp.ISntpClient> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle whose object is not an instance
		/// of the interface throws InvalidCastException before the base constructor adopts it. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The test is against the interface class, so a handle to any Java class implementing
			// it passes.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.talvozo.asdkcommons.ntp.SntpClient"));
			// Hands the same handle back unchanged, so the validated value flows straight into
			// base(...).
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base cleanup.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose call skip DeleteGlobalRef, so the reference
			// is never deleted twice.
			this.class_ref = IntPtr.Zero;
			// The base call then releases the wrapped object's own reference.
			base.Dispose (disposing);
		}

	/// <summary>
	/// The handle is validated before the base stores it. The class lookup below can only run after
	/// that, since it reads this wrapper's Handle.
	/// </summary>
	public ISntpClientInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, which stops being valid when the current JNI
		// frame ends.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		// Promoted to a global reference so class_ref stays valid across later calls until Dispose
		// deletes it.
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		// The local copy is not needed once the global one exists. Deleting it keeps repeated
		// wrapping from filling the local reference table.
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	}

	[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/NetworkTime", DoNotGenerateAcw=true)]
	public sealed partial class NetworkTime : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/field[@name='GOOGLE' and count(@value)=1 and @value='&quot;time.google.com&quot;']"
		[global::Android.Runtime.RegisterAttribute ("GOOGLE")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Conditionally compiled code may use the value.")]
		public const string? Google = "time.google.com";
		/// <summary>
		/// Static class handle for NetworkTime, read from its member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base type resolve calls against NetworkTime.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
		protected override nint ThresholdClass {
			// Same class handle as class_ref, reported to the base as the threshold class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java NetworkTime, such as the one Companion.GetInstance returns,
		/// without creating a new Java object.
		/// </summary>
		internal NetworkTime (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every NetworkTime constructor, property and method signature below is resolved against
		/// this JNI name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/NetworkTime", typeof (global::Com.Talvozo.Asdkcommons.Ntp.NetworkTime));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/constructor[@name='NetworkTime' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe NetworkTime (string host, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so Handle is normally zero here. A
			// non-zero handle means the wrapper is already bound to a Java object, and returning
			// early keeps a second one from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts host to a JNI string local reference. The finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_host = global::Android.Runtime.JNIEnv.NewString (host);
			try {
				// Two slots, one for each parameter in the signature, filled in signature order:
				// first the host string, then the marker.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_host);
				// A null marker is sent as a JNI null reference instead of being dereferenced.
				__args [1] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Starts creation for this wrapper's runtime type and returns a reference to the
				// new Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				// Binds and takes ownership of the new reference before FinishCreateInstance runs.
				// The signature string passed to both steps must be identical.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Runs on every path, so the string reference does not leak when
				// StartCreateInstance or FinishCreateInstance throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
				// Only the marker's raw handle was placed in __args, so its wrapper is kept
				// reachable until the Java call has returned.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/property[@name='host']"
		public unsafe string Host {
			[global::Android.Runtime.Register ("getHost", "()Ljava/lang/String;", "")]
			get {
				// Nonvirtual getHost call. GetString converts the Java string and, under
				// TransferLocalRef, releases its local reference. The ! treats the result as
				// non-null.
				const string __id = "getHost.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setHost", "(Ljava/lang/String;)V", "")]
			set {
				// setHost takes one Java string argument, built below from value.
				const string __id = "setHost.(Ljava/lang/String;)V";
				// This local reference is deleted in the finally block even if the Java setter
				// throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Nonvirtual call, so the NetworkTime class's own setHost runs.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/property[@name='isAutoDateTimeSettingsDisabled']"
		public unsafe bool IsAutoDateTimeSettingsDisabled {
			[global::Android.Runtime.Register ("isAutoDateTimeSettingsDisabled", "()Z", "")]
			get {
				// Each read calls into Java again; the property stores nothing on the C# side.
				const string __id = "isAutoDateTimeSettingsDisabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/property[@name='systemOrCachedTime']"
		public unsafe long SystemOrCachedTime {
			[global::Android.Runtime.Register ("getSystemOrCachedTime", "()J", "")]
			get {
				const string __id = "getSystemOrCachedTime.()J";
				// Returns the Java long as is, with no conversion on the C# side; every read makes
				// a fresh Java call.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/method[@name='captureRemoteTime' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("captureRemoteTime", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? CaptureRemoteTime (global::Kotlin.Coroutines.IContinuation? p0)
		{
			// The signature matches the compiled form of a Kotlin suspending function: the
			// continuation p0 is the only argument. The returned Object is either the result or
			// Kotlin's suspension marker; in the latter case, the result is later delivered to p0.
			const string __id = "captureRemoteTime.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null continuation is sent as a JNI null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Whatever Java returns is wrapped as a plain Java.Lang.Object, so callers must
				// check or cast it themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper reachable until the call returns, since only its raw handle
				// went into __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime']/method[@name='captureTimeOnNetworkChange' and count(parameter)=0]"
		[global::Android.Runtime.Register ("captureTimeOnNetworkChange", "()V", "")]
		public unsafe void CaptureTimeOnNetworkChange ()
		{
			const string __id = "captureTimeOnNetworkChange.()V";
			// There are no arguments, so no array, string conversion or cleanup is needed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/NetworkTime$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			internal static new nint class_ref {
				get {
					// Class handle of the nested Java class NetworkTime$Companion.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Resolves Companion members against the nested class, not against NetworkTime.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion object without creating one.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI name uses $ for nesting, matching Java's binary name for the inner class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/NetworkTime$Companion", typeof (global::Com.Talvozo.Asdkcommons.Ntp.NetworkTime.Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Companion']/constructor[@name='NetworkTime.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in the NetworkTime constructor: an already bound wrapper does not
				// create a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker becomes a JNI null reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					// The handle is bound between the start and finish steps, which share one
					// signature string.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive past the Java call that used its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Companion']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/String;)Lcom/talvozo/asdkcommons/ntp/NetworkTime;", "")]
			public unsafe global::Com.Talvozo.Asdkcommons.Ntp.NetworkTime? GetInstance (string host)
			{
				// GetInstance is an instance method, so a Companion wrapper is needed before a
				// NetworkTime can be obtained this way.
				const string __id = "getInstance.(Ljava/lang/String;)Lcom/talvozo/asdkcommons/ntp/NetworkTime;";
				// The host string reference is freed in the finally block on success and on
				// failure.
				IntPtr native_host = global::Android.Runtime.JNIEnv.NewString (host);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_host);
					// Nonvirtual call on this companion object, passing the host string.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned NetworkTime and takes ownership of its local reference.
					// The return type is nullable and carries no ! assertion, so callers handle
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Asdkcommons.Ntp.NetworkTime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']"
		[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/NetworkTime$Prefs", DoNotGenerateAcw=true)]
		public sealed partial class Prefs : global::Java.Lang.Object {

			internal static new nint class_ref {
				get {
					// Class handle of NetworkTime$Prefs.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Resolves Prefs members against the nested Prefs class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Prefs object; no Java construction happens here.
			/// </summary>
			internal Prefs (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/constructor[@name='NetworkTime.Prefs' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Prefs (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when the wrapper is already bound to a handle.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null context is sent as a JNI null reference rather than dereferenced.
					__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Start, bind and finish must run in this order with the same Context
					// signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// The context wrapper stays reachable until the Java constructor has used its
					// handle.
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/property[@name='time']"
			public unsafe long Time {
				[global::Android.Runtime.Register ("getTime", "()J", "")]
				get {
					const string __id = "getTime.()J";
					// Calls getTime each time it is read; no value is kept in C#.
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clear", "()V", "")]
			public unsafe void Clear ()
			{
				const string __id = "clear.()V";
				// Nonvirtual call with no arguments; there is nothing to free afterwards.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/method[@name='containsTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("containsTime", "()Z", "")]
			public unsafe bool ContainsTime ()
			{
				const string __id = "containsTime.()Z";
				// Each call crosses into Java; its answer is not stored here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/method[@name='deleteTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("deleteTime", "()V", "")]
			public unsafe void DeleteTime ()
			{
				const string __id = "deleteTime.()V";
				// DeleteTime and DeleteTimeInfo reach two separate Java methods by their own
				// signatures; nothing on the C# side links them.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/method[@name='deleteTimeInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("deleteTimeInfo", "()V", "")]
			public unsafe void DeleteTimeInfo ()
			{
				const string __id = "deleteTimeInfo.()V";
				// Calls deleteTimeInfo with no arguments through the Prefs member table.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs']/method[@name='saveOrUpdateTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("saveOrUpdateTime", "(J)V", "")]
			public unsafe void SaveOrUpdateTime (long time)
			{
				// time is a primitive passed by value. There is no local reference to delete and
				// no wrapper to keep alive, so no try/finally is needed.
				const string __id = "saveOrUpdateTime.(J)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (time);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Every Prefs member signature above resolves against this nested class name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/NetworkTime$Prefs", typeof (global::Com.Talvozo.Asdkcommons.Ntp.NetworkTime.Prefs));

			[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/NetworkTime$Prefs$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Java.Lang.Object {

				internal static new nint class_ref {
					get {
						// Class handle of the doubly nested NetworkTime$Prefs$Companion.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Resolves against the Prefs companion class, not the NetworkTime one.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
				protected override nint ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference to the Prefs companion.
				/// </summary>
				internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Two levels of $ nesting, one for each enclosing Java class.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/NetworkTime$Prefs$Companion", typeof (global::Com.Talvozo.Asdkcommons.Ntp.NetworkTime.Prefs.Companion));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkTime.Prefs.Companion']/constructor[@name='NetworkTime.Prefs.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// An already bound wrapper returns here without creating another Java object.
					if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
						return;

					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null marker is sent as JNI null.
						__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
						// Takes ownership of the new object's reference before the finish step.
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						// Holds the marker's wrapper until the construction calls are done.
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkUtils']"
	[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/NetworkUtils", DoNotGenerateAcw=true)]
	public sealed partial class NetworkUtils : global::Java.Lang.Object {

		public static global::Com.Talvozo.Asdkcommons.Ntp.NetworkUtils Instance {
			[global::Android.Runtime.Register ("INSTANCE")]
			get {
				// Reads the static INSTANCE field on each access. TransferLocalRef gives its local
				// reference to the wrapper, and ! treats it as non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Asdkcommons.Ntp.NetworkUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/talvozo/asdkcommons/ntp/NetworkUtils;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		internal static new nint class_ref {
			get {
				// Class handle of NetworkUtils from its member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base type resolve calls against NetworkUtils.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference, as the Instance getter does for INSTANCE.
		/// </summary>
		internal NetworkUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkUtils']/property[@name='isNetworkAvailable']"
		public unsafe bool IsNetworkAvailable {
			[global::Android.Runtime.Register ("isNetworkAvailable", "()Z", "")]
			get {
				const string __id = "isNetworkAvailable.()Z";
				// A live Java call on every read; the C# property keeps no state.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkUtils']/property[@name='isSystemApplication']"
		public unsafe bool IsSystemApplication {
			[global::Android.Runtime.Register ("isSystemApplication", "()Z", "")]
			get {
				const string __id = "isSystemApplication.()Z";
				// Also a fresh nonvirtual Java call on each read.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkUtils']/property[@name='isWifi']"
		public unsafe bool IsWifi {
			[global::Android.Runtime.Register ("isWifi", "()Z", "")]
			get {
				const string __id = "isWifi.()Z";
				// Like the other flags, it is answered by Java each time and not cached.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkUtils']/method[@name='registerNetworkCallback' and count(parameter)=1 and parameter[1][@type='android.net.ConnectivityManager.NetworkCallback']]"
		[global::Android.Runtime.Register ("registerNetworkCallback", "(Landroid/net/ConnectivityManager$NetworkCallback;)V", "")]
		public unsafe void RegisterNetworkCallback (global::Android.Net.ConnectivityManager.NetworkCallback networkCallback)
		{
			// The Java method receives the callback's Handle. Passing the same managed object here
			// and to UnregisterNetworkCallback gives Java the same object both times.
			const string __id = "registerNetworkCallback.(Landroid/net/ConnectivityManager$NetworkCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null callback is sent as a JNI null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((networkCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper reachable until the Java call returns.
				global::System.GC.KeepAlive (networkCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='NetworkUtils']/method[@name='unregisterNetworkCallback' and count(parameter)=1 and parameter[1][@type='android.net.ConnectivityManager.NetworkCallback']]"
		[global::Android.Runtime.Register ("unregisterNetworkCallback", "(Landroid/net/ConnectivityManager$NetworkCallback;)V", "")]
		public unsafe void UnregisterNetworkCallback (global::Android.Net.ConnectivityManager.NetworkCallback networkCallback)
		{
			// Uses the same argument packing as RegisterNetworkCallback, with a different Java
			// method name.
			const string __id = "unregisterNetworkCallback.(Landroid/net/ConnectivityManager$NetworkCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Reads the Handle of the object passed in, so its identity must match the
				// registered callback's.
				__args [0] = new global::Java.Interop.JniArgumentValue ((networkCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCallback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the callback wrapper alive through the call.
				global::System.GC.KeepAlive (networkCallback);
			}
		}

		/// <summary>
		/// All NetworkUtils member lookups resolve against this class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/NetworkUtils", typeof (global::Com.Talvozo.Asdkcommons.Ntp.NetworkUtils));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.asdkcommons.ntp']/class[@name='SntpClientImpl']"
	[global::Android.Runtime.Register ("com/talvozo/asdkcommons/ntp/SntpClientImpl", DoNotGenerateAcw=true)]
	public sealed partial class SntpClientImpl : global::Java.Lang.Object, global::Com.Talvozo.Asdkcommons.Ntp.ISntpClient {

		public static global::Com.Talvozo.Asdkcommons.Ntp.SntpClientImpl? Instance {
			[global::Android.Runtime.Register ("INSTANCE")]
			get {
				// Unlike the other Instance getters, this one has no ! assertion, matching its
				// nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Asdkcommons.Ntp.SntpClientImpl> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/talvozo/asdkcommons/ntp/SntpClientImpl;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new nint class_ref {
			get {
				// Class handle of SntpClientImpl, read from its member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Resolves calls against SntpClientImpl rather than the interface.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Dispatch to base type should be kept.")]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to base type should be kept.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SntpClientImpl; there is no public constructor, so Instance is
		/// the way to get one.
		/// </summary>
		internal SntpClientImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every SntpClientImpl member lookup resolves against this JNI name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/asdkcommons/ntp/SntpClientImpl", typeof (global::Com.Talvozo.Asdkcommons.Ntp.SntpClientImpl));
	}
}
