/*
 * Binds Java classes from an Android library as .NET peer types. The outer CustomException peer
 * derives from Java.Lang.Object and wraps a Java object made by a no-argument constructor. Each
 * nested sealed class derives from ASDKException, wraps one Java nested class named with a '$' in
 * its Register attribute, and takes two strings, p0 and p1, in that order. Every type keeps its
 * own static JniPeerMembers, built from a JNI class name and the managed type, and its class_ref,
 * JniPeerMembers, ThresholdClass and ThresholdType members all read it. A peer comes into being in
 * one of two ways: the runtime wraps an existing Java reference through the internal (IntPtr,
 * JniHandleOwnership) constructor, or managed code calls the public constructor. The public
 * constructor converts its arguments to Java strings, creates the Java object, binds it with
 * SetHandle and finishes it, then frees the temporary string references in a finally block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Exceptionhandlersdk.Exception.Custom {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException']"
	[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException", DoNotGenerateAcw=true)]
	public sealed partial class CustomException : Java.Lang.Object {

		/// <summary>
		/// Declared with new so it hides any inherited class_ref; code in this assembly gets the
		/// JNI class handle of the Java CustomException class from it instead of the handle of a
		/// base class. The handle is read through _members, so the JNI name in that field decides
		/// which Java class it refers to.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference.Handle is the raw JNI handle of the class reference that _members
				// holds. It belongs to _members, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because only the interop runtime needs
		/// it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base peer machinery reads this override to look up Java methods, fields and
			// constructors. Returning this type's _members ties those lookups to the
			// CustomException Java class rather than to java.lang.Object.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Names the Java class at which dispatch stops. When a call has to target this class's
			// own implementation rather than a virtual override, the runtime uses this handle. It
			// is the same handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed side of the ThresholdClass pair. The runtime compares a peer's actual
			// managed type with this one to choose between a virtual and a non-virtual Java call.
			// The class is sealed, so the two match for every instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one that Java code hands to managed
		/// code, and runs no Java constructor. transfer tells the base whether this peer takes over
		/// javaReference or only makes its own reference to it.
		/// </summary>
		internal CustomException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException']/constructor[@name='CustomException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
		public unsafe CustomException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is set here only when the
			// runtime has already bound a Java object, for instance while it builds the managed
			// peer for an object that Java created. Returning early keeps the peer from creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of a constructor with no parameters that returns void. The same string
			// goes to both StartCreateInstance and FinishCreateInstance so that both resolve the
			// same Java constructor.
			const string __id = "()V";
			// null stands for the empty argument list that "()V" calls for. Passing GetType() lets
			// the interop layer compare the runtime type with the registered one when it decides
			// how to create the Java object.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference held by __o to this peer. The peer keeps
			// its own longer-lived reference and releases the local one. After this call Handle is
			// non-zero, which the guard above relies on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and the same (empty) arguments. It
			// must come after SetHandle because it works on this peer's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static and shared by every CustomException instance. Its JNI name has to match the
		/// Register attribute and the Java class, or class_ref and the constructor cannot find the
		/// class. It is initialized before any static or instance use of the type.
		/// </summary>
		static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException", typeof (CustomException));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.AlreadyHaveDatException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$AlreadyHaveDatException", DoNotGenerateAcw=true)]
		public sealed partial class AlreadyHaveDatException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Each nested class declares its own class_ref with new, backed by its own _members.
			/// The handle here is therefore the JNI class of the nested Java class whose name has a
			/// '$' in the Register attribute, not the class of CustomException or ASDKException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Read through this class's own _members, not the outer class's field, because
					// nested types see the outer static but declare a field of the same name that
					// shadows it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this nested type's _members keeps the base's method and field lookups
				// on this Java class. A base peer type such as ASDKException would otherwise look
				// them up against its own class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary for this nested Java class. When a call must run this class's
				// own Java implementation, the runtime uses this handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Compared with the instance's runtime type to decide between virtual and
				// non-virtual calls. The class is sealed, so GetType() of any instance equals this
				// type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to build the managed peer around an existing Java
			/// object, such as one that Java code created and passed to managed code. transfer says
			/// whether javaReference becomes owned by this peer.
			/// </summary>
			internal AlreadyHaveDatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.AlreadyHaveDatException']/constructor[@name='CustomException.AlreadyHaveDatException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe AlreadyHaveDatException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is non-zero here when a Java object has already been bound to this peer.
				// In that case the Java object was created elsewhere, and running the creation
				// steps below would make a second one.
				if (Handle != IntPtr.Zero)
					return;

				// Creates a JNI local reference to a new Java string holding p0; a null p0 is
				// passed as a Java null reference. This method owns the reference until the
				// finally block deletes it.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// p1 is converted the same way and becomes the second constructor argument. The
				// order of p0 and p1 must match the order of the String parameters in __id.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots, one for each String parameter in __id. The buffer is valid
					// only until this constructor returns, which is why both StartCreateInstance
					// and FinishCreateInstance receive it inside this block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// JniArgumentValue wraps the JNI handle so the call passes it as an object
					// argument. Slot 0 is p0.
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// JNI signature of a constructor that takes two java.lang.String values and
					// returns void. Both creation calls must use this same string so they resolve
					// the same Java constructor.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object for GetType() with the two string arguments. __o
					// carries a local reference to the new object, which SetHandle takes over
					// next.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new Java object to this peer and releases the local reference in
					// __o. From here on Handle is non-zero.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction using the same signature and arguments that
					// StartCreateInstance used. It has to come after SetHandle because it operates
					// on this peer.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// In the finally block so that both string references are freed even when
					// creation throws. Without this, each construction would leave two local
					// references behind in the JNI local reference table. The Java object keeps
					// its own references to any strings it stores.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// One static instance is shared by all AlreadyHaveDatException objects. The JNI name
			/// carries the '$' nested-class form and must match the Register attribute above.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$AlreadyHaveDatException", typeof (AlreadyHaveDatException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BadDeviceException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BadDeviceException", DoNotGenerateAcw=true)]
		public sealed partial class BadDeviceException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Hides any inherited class_ref. The handle comes from BadDeviceException's own
			/// _members, so it names the CustomException$BadDeviceException Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes the base peer's member lookups to this nested Java class instead of
				// ASDKException's.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref. The runtime uses it for non-virtual calls into this
				// class's own Java code.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor: it wraps an existing Java object and no Java constructor
			/// runs. Ownership of javaReference follows transfer.
			/// </summary>
			internal BadDeviceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BadDeviceException']/constructor[@name='CustomException.BadDeviceException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe BadDeviceException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound, for example when the runtime
				// is making a peer for a Java-created instance.
				if (Handle != IntPtr.Zero)
					return;

				// Makes p0 a Java string held as a local reference; the finally block deletes it.
				// A null p0 reaches Java as null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java BadDeviceException object with the two strings. __o must be
					// passed to SetHandle next so the local reference is not lost.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes ownership of the new object; Handle becomes non-zero here.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deleting the string references in finally keeps them from piling up when
					// construction fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// The field name _members in this nested class shadows the outer one, so each nested
			/// type's overrides refer to their own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BadDeviceException", typeof (BadDeviceException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioAlreadyRegisteredException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioAlreadyRegisteredException", DoNotGenerateAcw=true)]
		public sealed partial class BioAlreadyRegisteredException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Returns the JNI handle of CustomException$BioAlreadyRegisteredException, looked up
			/// through this type's _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member lookups made by the base peer code go through this field, so they resolve
				// against this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType together tell the runtime where non-virtual
				// dispatch stops for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Because this class is sealed, an instance's runtime type always equals this
				// value.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when a Java object of this class reaches managed code and needs
			/// a peer; transfer controls who owns javaReference.
			/// </summary>
			internal BioAlreadyRegisteredException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioAlreadyRegisteredException']/constructor[@name='CustomException.BioAlreadyRegisteredException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe BioAlreadyRegisteredException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already attached, so the creation steps
				// below are skipped.
				if (Handle != IntPtr.Zero)
					return;

				// p0 becomes the first String argument as a JNI local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// p1 becomes the second String argument. Both references belong to this method.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Exactly two slots, matching the two parameters of the constructor signature
					// below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Constructor signature with two java.lang.String parameters and a void
					// return.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object; GetType() lets the interop layer check the runtime
					// type against the registered class.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same __id and __args as the start call.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both string references whether or not construction succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// The JNI name and the managed type tie this class to its Java class; it must stay
			/// equal to the Register attribute's name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioAlreadyRegisteredException", typeof (BioAlreadyRegisteredException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioNotEnabledException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioNotEnabledException", DoNotGenerateAcw=true)]
		public sealed partial class BioNotEnabledException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Class handle of CustomException$BioNotEnabledException, read from this nested type's
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base machinery this type's members, so method and constructor lookups
				// use this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class handle used when the runtime needs a non-virtual call into this
				// class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type matching ThresholdClass; for this sealed type it is also the
				// type of every instance.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference the runtime already holds. No new Java object is created, and
			/// transfer decides ownership.
			/// </summary>
			internal BioNotEnabledException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioNotEnabledException']/constructor[@name='CustomException.BioNotEnabledException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe BioNotEnabledException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Prevents a second Java object when one is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 with JNIEnv.NewString; the resulting local reference is freed in the
				// finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// The stack buffer lives only for this call, so both creation calls below run
					// inside the same block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation for the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Hands the local reference to the peer and makes Handle valid.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Cleanup of the temporary Java strings runs on success and on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Shared, static peer information for this nested class, keyed by its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioNotEnabledException", typeof (BioNotEnabledException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioNotEnrolledException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioNotEnrolledException", DoNotGenerateAcw=true)]
		public sealed partial class BioNotEnrolledException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$BioNotEnrolledException. Code in the assembly
			/// uses it when it needs this class object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base's method and field lookups at this class's JNI type.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary used for non-virtual Java calls on this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builds a peer around an existing Java instance without calling a Java constructor.
			/// </summary>
			internal BioNotEnrolledException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioNotEnrolledException']/constructor[@name='CustomException.BioNotEnrolledException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe BioNotEnrolledException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// p0 becomes a Java string held as a local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// p1 is the second argument and is converted the same way.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java instance through the constructor named by __id.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// After this line Handle refers to the new Java object, held by the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The two string references are deleted in finally so that a failed
					// construction does not leak them.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// The JNI name here must match the Register attribute; the peer members are resolved
			/// from it.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioNotEnrolledException", typeof (BioNotEnrolledException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioNotRegisteredException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioNotRegisteredException", DoNotGenerateAcw=true)]
		public sealed partial class BioNotRegisteredException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// The class handle for CustomException$BioNotRegisteredException, resolved through
			/// this type's _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this type's peer members so inherited interop code resolves members
				// against this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual calls into this class's Java implementation use this handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The runtime compares this with GetType(); the class is sealed, so they are equal
				// for every instance.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation path: no Java constructor runs, and transfer decides whether this peer
			/// owns javaReference.
			/// </summary>
			internal BioNotRegisteredException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.BioNotRegisteredException']/constructor[@name='CustomException.BioNotRegisteredException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe BioNotRegisteredException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set Handle means the Java side already exists, so creating it again is
				// skipped.
				if (Handle != IntPtr.Zero)
					return;

				// First argument, p0, as a Java string local reference; null becomes a Java null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two argument slots on the stack, one for each String parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// A two-String, void-returning constructor signature, used by both creation
					// calls.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Allocates and constructs the Java object for this managed type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Takes ownership of the new Java object's reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases both temporary string references on every exit path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-type static peer data. Each nested class has its own, which is why its overrides
			/// resolve to its own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$BioNotRegisteredException", typeof (BioNotRegisteredException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.CommunicationException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$CommunicationException", DoNotGenerateAcw=true)]
		public sealed partial class CommunicationException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$CommunicationException, from this nested type's
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lookups made through the base class use this nested type's Java class because of
				// this override.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Used for non-virtual dispatch into this Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Type side of the dispatch boundary; it equals GetType() for every instance of
				// this sealed class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java CommunicationException object. transfer governs ownership of
			/// javaReference.
			/// </summary>
			internal CommunicationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.CommunicationException']/constructor[@name='CustomException.CommunicationException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe CommunicationException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java-side creation when this peer already has a handle.
				if (Handle != IntPtr.Zero)
					return;

				// Creates a Java string for p0; the local reference is deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// The stack-allocated buffer must stay in scope through both creation calls,
					// which it does inside this try block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// The Java object is created here with p0 and p1.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object to this peer and releases the local reference in __o.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Freed in finally so that an exception from creation still releases both
					// strings.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// JNI name and managed type for this nested class; keep it in step with the Register
			/// attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$CommunicationException", typeof (CommunicationException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DatTokenMisMatchException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DatTokenMisMatchException", DoNotGenerateAcw=true)]
		public sealed partial class DatTokenMisMatchException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DatTokenMisMatchException, held by this type's
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs member lookups by the base peer code to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class used when the runtime makes a non-virtual call into this type's Java
				// methods.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed counterpart of ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java DatTokenMisMatchException; it creates no
			/// new Java object.
			/// </summary>
			internal DatTokenMisMatchException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DatTokenMisMatchException']/constructor[@name='CustomException.DatTokenMisMatchException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DatTokenMisMatchException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is non-zero if a Java object was already bound; then nothing more is
				// done.
				if (Handle != IntPtr.Zero)
					return;

				// p0 becomes a Java string. The local reference must be deleted, which the finally
				// block does.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Holds two arguments, matching the parameter count in __id.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Signature of the constructor that takes two Strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Creates the Java instance using __id, GetType() and the two arguments.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Hands ownership of the new object to this peer; Handle is now set.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Deletes both string references whether construction succeeded or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// One static field per nested class, named by the JNI '$' form of the nested Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DatTokenMisMatchException", typeof (DatTokenMisMatchException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DuplicateNetworkOperationException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DuplicateNetworkOperationException", DoNotGenerateAcw=true)]
		public sealed partial class DuplicateNetworkOperationException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from RENTERAErrorDuplicateRequest, declared further down; the two types are
			/// unrelated except through ASDKException.
			/// </summary>
			internal static new IntPtr class_ref {
				// Reached through this nested type's own _members, not the outer class's field,
				// which it shadows.
				get {
					// Handle of CustomException$DuplicateNetworkOperationException as held by
					// _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes base-class lookups use this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The same handle that class_ref returns, used by the runtime for non-virtual
				// calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// For this sealed type it equals GetType() of every instance.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer determines whether the reference
			/// is owned or copied.
			/// </summary>
			internal DuplicateNetworkOperationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DuplicateNetworkOperationException']/constructor[@name='CustomException.DuplicateNetworkOperationException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DuplicateNetworkOperationException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The creation steps are skipped when the peer already has a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// First Java string argument, from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// Second Java string argument, from p1.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object for this managed type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds it to the peer so Handle is valid from this point.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Temporary string references are released even on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for this class; the name string must match its Register
			/// attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DuplicateNetworkOperationException", typeof (DuplicateNetworkOperationException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.FcmTimeoutException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$FcmTimeoutException", DoNotGenerateAcw=true)]
		public sealed partial class FcmTimeoutException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from DRANONOErrorNetworkTimeOut further down; a catch for one does not
			/// match the other.
			/// </summary>
			internal static new IntPtr class_ref {
				// Returns the FcmTimeoutException class handle, read through this type's _members.
				get {
					// The handle belongs to _members and stays valid for the life of that field;
					// callers do not delete it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member lookups by inherited interop code resolve against this Java class because
				// of this override.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual call target class for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type that pairs with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java FcmTimeoutException already exists and only a managed peer is
			/// needed.
			/// </summary>
			internal FcmTimeoutException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.FcmTimeoutException']/constructor[@name='CustomException.FcmTimeoutException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe FcmTimeoutException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Prevents duplicate Java object creation when a handle is already present.
				if (Handle != IntPtr.Zero)
					return;

				// p0 converted to a Java string local reference; null stays null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots; the pointer is valid only inside this constructor.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation with the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Transfers the local reference into the peer's ownership.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the string references on every path out of the try block.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// JNI class name and managed type for this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$FcmTimeoutException", typeof (FcmTimeoutException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.InvalidArgumentException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$InvalidArgumentException", DoNotGenerateAcw=true)]
		public sealed partial class InvalidArgumentException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$InvalidArgumentException via _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The base peer uses this to look up methods on the right Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle used for non-virtual Java calls into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no Java constructor is invoked, and ownership of
			/// javaReference follows transfer.
			/// </summary>
			internal InvalidArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.InvalidArgumentException']/constructor[@name='CustomException.InvalidArgumentException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe InvalidArgumentException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists for this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Builds the first Java string argument from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object; GetType() equals this sealed type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Takes over the new object's reference; Handle is non-zero afterwards.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Same __id and __args as the start call, so both refer to one constructor.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Finally block: frees the two string references even if creation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer data for InvalidArgumentException; the JNI name must match the Register
			/// attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$InvalidArgumentException", typeof (InvalidArgumentException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.LoginInProgressException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$LoginInProgressException", DoNotGenerateAcw=true)]
		public sealed partial class LoginInProgressException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Class handle of CustomException$LoginInProgressException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this type's _members makes base lookups target this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary for non-virtual calls into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Equal to GetType() for all instances, since the class is sealed.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java LoginInProgressException; transfer sets the ownership of the
			/// handle.
			/// </summary>
			internal LoginInProgressException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.LoginInProgressException']/constructor[@name='CustomException.LoginInProgressException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe LoginInProgressException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops here if a Java object is already bound, so none is created twice.
				if (Handle != IntPtr.Zero)
					return;

				// Java string for p0 as a local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Argument buffer with one slot per parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object; from here on the peer owns a reference to it.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both local references are deleted whatever the outcome.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Shared static peer members, keyed by the '$' JNI name of this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$LoginInProgressException", typeof (LoginInProgressException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.MissingAppContextException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$MissingAppContextException", DoNotGenerateAcw=true)]
		public sealed partial class MissingAppContextException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle for CustomException$MissingAppContextException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member lookups by the base peer code use this nested type's Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the runtime uses for non-virtual calls on this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object without running a constructor; transfer says who owns
			/// the reference.
			/// </summary>
			internal MissingAppContextException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.MissingAppContextException']/constructor[@name='CustomException.MissingAppContextException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe MissingAppContextException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the peer is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string; null stays a Java null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// p1 to a Java string, second in the argument order.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java MissingAppContextException object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes ownership of the new object's reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The temporary strings are released in finally so that failures do not leak
					// them.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer information; the name must agree with the Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$MissingAppContextException", typeof (MissingAppContextException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.MissingInputException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$MissingInputException", DoNotGenerateAcw=true)]
		public sealed partial class MissingInputException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Class handle of CustomException$MissingInputException from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Keeps the base peer's lookups on this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref, used for non-virtual dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type that matches ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java MissingInputException.
			/// </summary>
			internal MissingInputException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.MissingInputException']/constructor[@name='CustomException.MissingInputException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe MissingInputException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips the creation steps when Handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the p0 Java string, freed in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Stack buffer sized for the two String arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Signature for two String parameters and a void return.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation happens here.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Handle becomes valid; the local reference in __o is released.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes both string references even when creation fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// JNI name and managed type; each nested class has its own such field.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$MissingInputException", typeof (MissingInputException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoAkaTokenException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoAkaTokenException", DoNotGenerateAcw=true)]
		public sealed partial class NoAkaTokenException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Returns the JNI handle of CustomException$NoAkaTokenException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited interop code look up members on this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls into this Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java NoAkaTokenException reaches managed code and needs a peer.
			/// </summary>
			internal NoAkaTokenException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoAkaTokenException']/constructor[@name='CustomException.NoAkaTokenException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoAkaTokenException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle already set means the Java side exists; return without creating another.
				if (Handle != IntPtr.Zero)
					return;

				// First argument as a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// One slot per String parameter in __id.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Calls the two-String Java constructor for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the created object to this peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same signature and arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the two Java string references on all paths.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for NoAkaTokenException, keyed by its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoAkaTokenException", typeof (NoAkaTokenException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoCarrierPrivilegesException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoCarrierPrivilegesException", DoNotGenerateAcw=true)]
		public sealed partial class NoCarrierPrivilegesException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$NoCarrierPrivilegesException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes member lookups to this Java class instead of ASDKException's.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle for this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Equals the runtime type of every instance of this sealed class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; transfer decides whether this peer owns javaReference.
			/// </summary>
			internal NoCarrierPrivilegesException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoCarrierPrivilegesException']/constructor[@name='CustomException.NoCarrierPrivilegesException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoCarrierPrivilegesException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No Java object is created if one is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// p0 as a Java string; the reference is deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Stack buffer that both creation calls read.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with the two arguments.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer keeps the new object; Handle is now non-zero.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Cleanup of the local string references, run even on exceptions.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// The JNI name here must stay identical to the Register attribute's name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoCarrierPrivilegesException", typeof (NoCarrierPrivilegesException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoDeviceAuthTokenException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoDeviceAuthTokenException", DoNotGenerateAcw=true)]
		public sealed partial class NoDeviceAuthTokenException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle for CustomException$NoDeviceAuthTokenException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Ensures member lookups resolve against this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle the runtime uses for non-virtual Java calls on this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; no constructor runs.
			/// </summary>
			internal NoDeviceAuthTokenException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoDeviceAuthTokenException']/constructor[@name='CustomException.NoDeviceAuthTokenException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoDeviceAuthTokenException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when this peer already has a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 to a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// Converts p1; the two conversions follow the parameter order of __id.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation through the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Ownership of the new reference moves to this peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with matching signature and arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both temporary references, including when creation threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer data keyed by this nested class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoDeviceAuthTokenException", typeof (NoDeviceAuthTokenException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoFcmException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoFcmException", DoNotGenerateAcw=true)]
		public sealed partial class NoFcmException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Class handle of CustomException$NoFcmException, read from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups use this nested type's Java class because of this override.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Used for non-virtual dispatch into this class's Java code.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation path for an existing Java NoFcmException; ownership follows transfer.
			/// </summary>
			internal NoFcmException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoFcmException']/constructor[@name='CustomException.NoFcmException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoFcmException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// p0 as a Java string; null becomes a Java null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two-slot argument buffer on the stack, valid until the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes ownership of the created object.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the temporary string references in every case.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Peer members for NoFcmException; the JNI name must match its Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoFcmException", typeof (NoFcmException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoKeyFoundException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoKeyFoundException", DoNotGenerateAcw=true)]
		public sealed partial class NoKeyFoundException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$NoKeyFoundException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base peer this class's members for method and field lookups.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class used for non-virtual calls on this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass; equal to GetType() for this sealed
				// class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object the runtime already holds, without constructing a new one.
			/// </summary>
			internal NoKeyFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoKeyFoundException']/constructor[@name='CustomException.NoKeyFoundException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoKeyFoundException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle ends the constructor here.
				if (Handle != IntPtr.Zero)
					return;

				// First String argument, from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Holds exactly the two arguments the constructor signature expects.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation with p0 and p1.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object; Handle is valid afterwards.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// In finally so that both references are freed even if creation fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static per-class peer data for NoKeyFoundException.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoKeyFoundException", typeof (NoKeyFoundException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NokNokException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NokNokException", DoNotGenerateAcw=true)]
		public sealed partial class NokNokException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Class handle for the Java nested class named by NokNokException's Register
			/// attribute.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs inherited member lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle used when a call must run this Java class's own implementation.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no Java constructor is called here.
			/// </summary>
			internal NokNokException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NokNokException']/constructor[@name='CustomException.NokNokException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NokNokException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if the peer is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// p0 becomes a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Argument buffer for the two String parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object through the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Peer takes ownership; Handle becomes non-zero.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both local references are released even on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-type static peer members keyed by the '$' JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NokNokException", typeof (NokNokException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoLteNetworkException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoLteNetworkException", DoNotGenerateAcw=true)]
		public sealed partial class NoLteNetworkException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from NoNetworkException and DRANONOErrorNoInternetConnection; a catch for
			/// one matches neither of the others.
			/// </summary>
			internal static new IntPtr class_ref {
				// The getter reads this nested type's own _members, so the handle is for the
				// NoLteNetworkException Java class.
				get {
					// Returns the JNI class handle held by _members; callers must not delete it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups use this type's Java class because of this override.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual dispatch target for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides ownership of javaReference.
			/// </summary>
			internal NoLteNetworkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoLteNetworkException']/constructor[@name='CustomException.NoLteNetworkException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoLteNetworkException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No second Java object is created when Handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string, deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots holding the JNI handles of the strings.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Ownership of the new object's reference moves to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The temporary strings are freed whether or not creation succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for NoLteNetworkException.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoLteNetworkException", typeof (NoLteNetworkException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoNetworkException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoNetworkException", DoNotGenerateAcw=true)]
		public sealed partial class NoNetworkException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$NoNetworkException, from this type's _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Member lookups through the base are resolved against this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls into this Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for a Java NoNetworkException that already exists.
			/// </summary>
			internal NoNetworkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoNetworkException']/constructor[@name='CustomException.NoNetworkException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoNetworkException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns without creating anything when already bound.
				if (Handle != IntPtr.Zero)
					return;

				// First argument string from p0; null reaches Java as null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// Second argument string from p1.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Finally block: releases both string references on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// The JNI name must stay equal to the one in the Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoNetworkException", typeof (NoNetworkException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoSessionException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoSessionException", DoNotGenerateAcw=true)]
		public sealed partial class NoSessionException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$NoSessionException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Keeps the base peer's lookups on this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle, the same value class_ref returns.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java NoSessionException; transfer governs ownership.
			/// </summary>
			internal NoSessionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoSessionException']/constructor[@name='CustomException.NoSessionException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoSessionException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java object creation when one is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Java string for p0, held as a local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Buffer for the two arguments; valid only inside this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer now owns a reference to the new object.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes the temporary string references even when creation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer data for this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoSessionException", typeof (NoSessionException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NotMeUserBioException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NotMeUserBioException", DoNotGenerateAcw=true)]
		public sealed partial class NotMeUserBioException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$NotMeUserBioException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited lookups target this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle used for non-virtual calls on this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Equal to GetType() of every instance, since the class is sealed.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no new Java object is made.
			/// </summary>
			internal NotMeUserBioException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NotMeUserBioException']/constructor[@name='CustomException.NotMeUserBioException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NotMeUserBioException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Two-String, void-returning constructor signature shared by both creation
					// calls.
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new object to this peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the string references on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer members for NotMeUserBioException.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NotMeUserBioException", typeof (NotMeUserBioException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoWebViewException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoWebViewException", DoNotGenerateAcw=true)]
		public sealed partial class NoWebViewException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$NoWebViewException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base-class member lookups resolve against this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class targeted by non-virtual calls for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java NoWebViewException; ownership of javaReference follows
			/// transfer.
			/// </summary>
			internal NoWebViewException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.NoWebViewException']/constructor[@name='CustomException.NoWebViewException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe NoWebViewException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Nothing is created when Handle is already non-zero.
				if (Handle != IntPtr.Zero)
					return;

				// p0 as a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Stack buffer for the two arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Transfers the new reference to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases both local references, including after a failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members; the JNI name matches the Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$NoWebViewException", typeof (NoWebViewException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RequestCanceledException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RequestCanceledException", DoNotGenerateAcw=true)]
		public sealed partial class RequestCanceledException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from RENTERAErrorUserClosedUI and RENTERAErrorSystemClosedUI; app code that
			/// treats them alike must catch all three or catch ASDKException.
			/// </summary>
			internal static new IntPtr class_ref {
				// Reads this nested type's _members, so the handle names the
				// RequestCanceledException Java class.
				get {
					// JNI class handle owned by _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes the base's member lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual dispatch into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type side of the dispatch boundary.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java RequestCanceledException.
			/// </summary>
			internal RequestCanceledException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RequestCanceledException']/constructor[@name='CustomException.RequestCanceledException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe RequestCanceledException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops here when the peer is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// First string argument, from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// Second string argument, from p1.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both arguments.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Peer takes ownership; Handle becomes valid.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Local string references are released in all cases.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for RequestCanceledException.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RequestCanceledException", typeof (RequestCanceledException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.SitalvoZoDataConnectionException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$SitalvoZoDataConnectionException", DoNotGenerateAcw=true)]
		public sealed partial class SitalvoZoDataConnectionException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$SitalvoZoDataConnectionException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups use this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual dispatch target handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer controls ownership.
			/// </summary>
			internal SitalvoZoDataConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.SitalvoZoDataConnectionException']/constructor[@name='CustomException.SitalvoZoDataConnectionException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe SitalvoZoDataConnectionException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string, freed in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two argument slots on the stack.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation through the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both temporary references even if creation threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer data; keep the JNI name in step with Register.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$SitalvoZoDataConnectionException", typeof (SitalvoZoDataConnectionException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.TimeNotAvailableException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$TimeNotAvailableException", DoNotGenerateAcw=true)]
		public sealed partial class TimeNotAvailableException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$TimeNotAvailableException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited lookups use this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle used for non-virtual calls into this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no Java constructor runs.
			/// </summary>
			internal TimeNotAvailableException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.TimeNotAvailableException']/constructor[@name='CustomException.TimeNotAvailableException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe TimeNotAvailableException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 to a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Buffer whose two slots match the parameters of __id.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java TimeNotAvailableException object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes the new object's reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the string references on success and on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for TimeNotAvailableException.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$TimeNotAvailableException", typeof (TimeNotAvailableException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorAgentNotInitialized']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorAgentNotInitialized", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorAgentNotInitialized : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// The DRANONO types are separate Java classes with no common base below
			/// ASDKException, so there is no narrower type for catching them as a group.
			/// </summary>
			internal static new IntPtr class_ref {
				// The getter reads DRANONOErrorAgentNotInitialized's own _members, so the handle
				// names that Java class.
				get {
					// Raw JNI class handle held by _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups go through this override to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls into this Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; ownership follows transfer.
			/// </summary>
			internal DRANONOErrorAgentNotInitialized (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorAgentNotInitialized']/constructor[@name='CustomException.DRANONOErrorAgentNotInitialized' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorAgentNotInitialized (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// p0 as a Java string; null becomes a Java null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots for the String arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Hands the new reference to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes both string references in every case.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members keyed by this class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorAgentNotInitialized", typeof (DRANONOErrorAgentNotInitialized));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNetworkTimeOut']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNetworkTimeOut", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorNetworkTimeOut : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DRANONOErrorNetworkTimeOut.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes the base peer's lookups use this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java object of this class.
			/// </summary>
			internal DRANONOErrorNetworkTimeOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNetworkTimeOut']/constructor[@name='CustomException.DRANONOErrorNetworkTimeOut' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorNetworkTimeOut (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound means no further creation.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// p1 to a Java string, second in argument order.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation with the two strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new object; Handle is now set.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Finally block frees the temporary strings even on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class peer members; the name must match Register.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNetworkTimeOut", typeof (DRANONOErrorNetworkTimeOut));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoClientIdFound']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoClientIdFound", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorNoClientIdFound : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DRANONOErrorNoClientIdFound.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes inherited lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer decides ownership.
			/// </summary>
			internal DRANONOErrorNoClientIdFound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoClientIdFound']/constructor[@name='CustomException.DRANONOErrorNoClientIdFound' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorNoClientIdFound (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this peer already has a handle.
				if (Handle != IntPtr.Zero)
					return;

				// First argument as a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Argument buffer with two slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Transfers ownership of the new reference to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both string references are freed on every exit.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoClientIdFound", typeof (DRANONOErrorNoClientIdFound));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoEnvironmentSet']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoEnvironmentSet", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorNoEnvironmentSet : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DRANONOErrorNoEnvironmentSet.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups resolve against this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual dispatch target for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no Java constructor runs.
			/// </summary>
			internal DRANONOErrorNoEnvironmentSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoEnvironmentSet']/constructor[@name='CustomException.DRANONOErrorNoEnvironmentSet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorNoEnvironmentSet (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// p0 converted to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Stack buffer for the two String arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Peer takes ownership; Handle becomes non-zero.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the temporary string references even after an exception.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static per-type peer members keyed by the JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoEnvironmentSet", typeof (DRANONOErrorNoEnvironmentSet));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoInternetConnection']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoInternetConnection", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorNoInternetConnection : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DRANONOErrorNoInternetConnection.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited lookups use this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object of this class; transfer sets ownership.
			/// </summary>
			internal DRANONOErrorNoInternetConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoInternetConnection']/constructor[@name='CustomException.DRANONOErrorNoInternetConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorNoInternetConnection (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No creation when the peer already has a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Java string for p0, deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two-slot stack buffer for the arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation through the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object to this peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both local references whatever happens.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer data; the name matches Register.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoInternetConnection", typeof (DRANONOErrorNoInternetConnection));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoTransactionIdFound']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoTransactionIdFound", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorNoTransactionIdFound : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DRANONOErrorNoTransactionIdFound.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base member lookups are resolved on this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java object.
			/// </summary>
			internal DRANONOErrorNoTransactionIdFound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorNoTransactionIdFound']/constructor[@name='CustomException.DRANONOErrorNoTransactionIdFound' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorNoTransactionIdFound (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound means return without creating.
				if (Handle != IntPtr.Zero)
					return;

				// First string argument from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Buffer holding the two arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer now owns the new object's reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes the temporary string references on all paths.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for this class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorNoTransactionIdFound", typeof (DRANONOErrorNoTransactionIdFound));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorServerDown']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorServerDown", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorServerDown : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from DRANONOErrorServerError just below; code that handles both the same
			/// way must catch each of them.
			/// </summary>
			internal static new IntPtr class_ref {
				// Reads DRANONOErrorServerDown's own _members, so the handle is for that Java
				// class.
				get {
					// JNI class handle owned by _members; callers must not delete it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes base lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual dispatch into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides ownership.
			/// </summary>
			internal DRANONOErrorServerDown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorServerDown']/constructor[@name='CustomException.DRANONOErrorServerDown' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorServerDown (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// p0 as a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots for the arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Hands the new reference to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both strings even when creation fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for DRANONOErrorServerDown.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorServerDown", typeof (DRANONOErrorServerDown));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorServerError']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorServerError", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOErrorServerError : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from DRANONOErrorServerDown above; neither type matches a catch for the
			/// other.
			/// </summary>
			internal static new IntPtr class_ref {
				// The getter uses DRANONOErrorServerError's own _members, so the handle names its
				// Java class.
				get {
					// Raw JNI class handle held by _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited lookups target this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle used for non-virtual calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no new Java object is made.
			/// </summary>
			internal DRANONOErrorServerError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOErrorServerError']/constructor[@name='CustomException.DRANONOErrorServerError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOErrorServerError (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when already bound.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Argument buffer with one slot per String parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the created object to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the temporary references on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer members keyed by the JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOErrorServerError", typeof (DRANONOErrorServerError));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RENTERAErrorDuplicateRequest']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RENTERAErrorDuplicateRequest", DoNotGenerateAcw=true)]
		public sealed partial class RENTERAErrorDuplicateRequest : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$RENTERAErrorDuplicateRequest.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups resolve against this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; ownership follows transfer.
			/// </summary>
			internal RENTERAErrorDuplicateRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RENTERAErrorDuplicateRequest']/constructor[@name='CustomException.RENTERAErrorDuplicateRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe RENTERAErrorDuplicateRequest (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object already exists for this peer.
				if (Handle != IntPtr.Zero)
					return;

				// p0 converted to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Stack buffer for the two arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Peer takes ownership of the new reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both string references even on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer data; keep the name equal to Register's.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RENTERAErrorDuplicateRequest", typeof (RENTERAErrorDuplicateRequest));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RENTERAErrorSystemClosedUI']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RENTERAErrorSystemClosedUI", DoNotGenerateAcw=true)]
		public sealed partial class RENTERAErrorSystemClosedUI : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from RENTERAErrorUserClosedUI and RequestCanceledException; each must be
			/// caught on its own.
			/// </summary>
			internal static new IntPtr class_ref {
				// Reads RENTERAErrorSystemClosedUI's own _members, so the handle names that Java
				// class.
				get {
					// JNI class handle held by _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes inherited member lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java object of this class.
			/// </summary>
			internal RENTERAErrorSystemClosedUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RENTERAErrorSystemClosedUI']/constructor[@name='CustomException.RENTERAErrorSystemClosedUI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe RENTERAErrorSystemClosedUI (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// First Java string argument, from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two-slot argument buffer, valid only within this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds it to the peer; Handle becomes valid.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes the temporary string references on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for RENTERAErrorSystemClosedUI.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RENTERAErrorSystemClosedUI", typeof (RENTERAErrorSystemClosedUI));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RENTERAErrorUserClosedUI']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RENTERAErrorUserClosedUI", DoNotGenerateAcw=true)]
		public sealed partial class RENTERAErrorUserClosedUI : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from RENTERAErrorSystemClosedUI above; a catch for one does not match the
			/// other.
			/// </summary>
			internal static new IntPtr class_ref {
				// Uses RENTERAErrorUserClosedUI's own _members, so the handle names its Java
				// class.
				get {
					// Raw class handle owned by _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes base lookups resolve against this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual dispatch handle for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides ownership.
			/// </summary>
			internal RENTERAErrorUserClosedUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.RENTERAErrorUserClosedUI']/constructor[@name='CustomException.RENTERAErrorUserClosedUI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe RENTERAErrorUserClosedUI (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when already bound.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Buffer for the two String arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation through the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes ownership of the new object.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both string references whatever the outcome.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer members keyed by the JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$RENTERAErrorUserClosedUI", typeof (RENTERAErrorUserClosedUI));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOUnknownError']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOUnknownError", DoNotGenerateAcw=true)]
		public sealed partial class DRANONOUnknownError : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$DRANONOUnknownError.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes base lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no Java constructor runs.
			/// </summary>
			internal DRANONOUnknownError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.DRANONOUnknownError']/constructor[@name='CustomException.DRANONOUnknownError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe DRANONOUnknownError (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots for the arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new object to this peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the temporary references, including after a failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for DRANONOUnknownError.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$DRANONOUnknownError", typeof (DRANONOUnknownError));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.TooManyDatRequestException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$TooManyDatRequestException", DoNotGenerateAcw=true)]
		public sealed partial class TooManyDatRequestException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$TooManyDatRequestException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited lookups use this nested Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; ownership follows transfer.
			/// </summary>
			internal TooManyDatRequestException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.TooManyDatRequestException']/constructor[@name='CustomException.TooManyDatRequestException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe TooManyDatRequestException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No creation when Handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				// First string argument from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Argument buffer with two slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Peer takes the new object's reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees both string references on every exit.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class peer members; the JNI name matches Register.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$TooManyDatRequestException", typeof (TooManyDatRequestException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnauthenticatedPaymentFlowException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnauthenticatedPaymentFlowException", DoNotGenerateAcw=true)]
		public sealed partial class UnauthenticatedPaymentFlowException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$UnauthenticatedPaymentFlowException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base member lookups are resolved on this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls on this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java object.
			/// </summary>
			internal UnauthenticatedPaymentFlowException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnauthenticatedPaymentFlowException']/constructor[@name='CustomException.UnauthenticatedPaymentFlowException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe UnauthenticatedPaymentFlowException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if the peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string, deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two-slot stack buffer for the arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation for this type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the object to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Temporary strings are released even when creation fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnauthenticatedPaymentFlowException", typeof (UnauthenticatedPaymentFlowException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnknownCustomException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnknownCustomException", DoNotGenerateAcw=true)]
		public sealed partial class UnknownCustomException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// Separate from DRANONOUnknownError above; a catch for one does not match the other.
			/// </summary>
			internal static new IntPtr class_ref {
				// Reads UnknownCustomException's own _members, so the handle names its Java class.
				get {
					// JNI class handle owned by _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes inherited lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Non-virtual dispatch handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides ownership.
			/// </summary>
			internal UnknownCustomException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnknownCustomException']/constructor[@name='CustomException.UnknownCustomException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe UnknownCustomException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// p0 as a Java string local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Buffer for the two arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Peer takes ownership of the new reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Deletes both string references on all paths.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members keyed by this class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnknownCustomException", typeof (UnknownCustomException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnSupportedSprintUserException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnSupportedSprintUserException", DoNotGenerateAcw=true)]
		public sealed partial class UnSupportedSprintUserException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$UnSupportedSprintUserException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base lookups resolve against this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual dispatch into this class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor; no new Java object is created.
			/// </summary>
			internal UnSupportedSprintUserException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnSupportedSprintUserException']/constructor[@name='CustomException.UnSupportedSprintUserException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe UnSupportedSprintUserException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when already bound.
				if (Handle != IntPtr.Zero)
					return;

				// Converts p0 to a Java string.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two stack slots for the String arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Java object creation with both strings.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new object; Handle is now set.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the temporary string references on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Per-class static peer members.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnSupportedSprintUserException", typeof (UnSupportedSprintUserException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnSupportedUserException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnSupportedUserException", DoNotGenerateAcw=true)]
		public sealed partial class UnSupportedUserException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$UnSupportedUserException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes inherited lookups target this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Dispatch boundary handle for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; ownership follows transfer.
			/// </summary>
			internal UnSupportedUserException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.UnSupportedUserException']/constructor[@name='CustomException.UnSupportedUserException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe UnSupportedUserException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// First string argument from p0.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Argument buffer with two slots.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Transfers the new reference to the peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases both strings even if creation threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members; the JNI name must match Register.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$UnSupportedUserException", typeof (UnSupportedUserException));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.WriterException']"
		[global::Android.Runtime.Register ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$WriterException", DoNotGenerateAcw=true)]
		public sealed partial class WriterException : global::Com.Talvozo.Exceptionhandlersdk.Exception.Custom.ASDKException {

			/// <summary>
			/// JNI class handle of CustomException$WriterException, read from this type's _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes the base peer's lookups to this Java class.
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle for non-virtual calls into this Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Equal to GetType() for every instance of this sealed class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor for an existing Java WriterException; transfer decides
			/// ownership.
			/// </summary>
			internal WriterException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.exceptionhandlersdk.exception.custom']/class[@name='CustomException.WriterException']/constructor[@name='CustomException.WriterException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy registration generator.")]
			public unsafe WriterException (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// p0 to a Java string local reference; null stays null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				// p1 to a Java string, second in argument order.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Two-slot stack buffer, valid only within this constructor.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					// Creates the Java object through the two-String constructor.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes ownership; Handle becomes non-zero.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Finally block frees both temporary string references on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Static peer members for WriterException, keyed by its '$' JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/talvozo/exceptionhandlersdk/exception/custom/CustomException$WriterException", typeof (WriterException));
		}
	}
}
