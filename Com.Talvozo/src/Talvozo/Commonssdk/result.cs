/*
 * Wraps the Java class com/talvozo/commonssdk/Result and its nested classes Error, Loading and
 * Success, so C# can create, read and copy them through JNI. Each class keeps its own _members
 * table keyed by its JNI name, and every field read, method call and constructor looks up its
 * target there by the "name.signature" string in __id. The constructors all follow one pattern.
 * Each starts with no handle, asks StartCreateInstance for a Java object of the runtime type,
 * adopts it with SetHandle and then runs the Java constructor with FinishCreateInstance. Arguments
 * stay alive or hold a temporary local reference until the call ends, and GetObject takes over and
 * releases any returned reference.
 */
using Com.Talvozo.Commonssdk;
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talvozo.Commonssdk {
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/Result", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
	public abstract partial class Result : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result']"
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table, so code working through a Result reference uses the
			// Result class's IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and the managed type this
			// wrapper binds; the Java.Lang.Object base reads them when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Each nested class declares its own _members, so its lookups resolve against its own Java
		// class and not against Result.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/Result", typeof (Result));
		
		// Wraps an existing Java reference without creating a Java object; ResultInvoker and the
		// nested classes reach it through their own handle constructors.
		protected Result (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result']/constructor[@name='Result' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Result (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p0) : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, because the runtime sets
			// it before the constructor runs when Java itself created the instance; making another
			// would tie two Java objects to one wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 is passed as a zero handle. Otherwise the wrapper's own reference is
				// passed without a new local reference, which is why p0 is kept alive in the
				// finally.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() rather than typeof(Result) makes StartCreateInstance allocate the Java
				// class of the managed subclass that is actually being built.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// The handle is adopted before FinishCreateInstance runs the Java constructor, so
				// the Java object is already tied to this wrapper while its constructor executes.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns, so the GC cannot release its Java
				// reference in the middle of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("com/talvozo/commonssdk/Result$Error", DoNotGenerateAcw=true)]
		public sealed partial class Error : global::Com.Talvozo.Commonssdk.Result {
			/// <summary>
			/// Reads and writes the Java instance field a, of type Exception, directly through JNI
			/// field access rather than through a Java method.
			/// </summary>
			[global::Android.Runtime.Register ("a")]
			public global::Java.Lang.Exception A {
				get {
					const string __id = "a.Ljava/lang/Exception;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The ! adds no check: if the field holds null, null comes back.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "a.Ljava/lang/Exception;";
					// ToLocalJniHandle makes a fresh local reference for the value, and the
					// finally frees it after SetValue has stored it; the Java field holds its own
					// reference from then on.
					var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Error']"
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				// Reports the Java class Result$Error for this wrapper, since this type uses its
				// own table and not the Result table.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Table for the nested Java class Result$Error; JNI writes a nested class name with $.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/Result$Error", typeof (global::Com.Talvozo.Commonssdk.Result.Error));
			/// <summary>
			/// Lets the runtime wrap an existing Result$Error handle without running the Java
			/// constructor.
			/// </summary>
			internal Error (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Error']/constructor[@name='Result.Error' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Exception;)V", "")]
			public unsafe Error (global::Java.Lang.Exception p0) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same guard and creation sequence as the Result constructor, but here the Java
				// constructor takes an Exception.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// p0 is declared non-nullable but is still checked: a null argument is passed
					// as a zero handle, and the Java side decides whether to accept it. The cast
					// to Throwable reaches the handle of the wrapper.
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Exception;)V", GetType (), __args);
					SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Exception;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Calls the Java method getException, whereas A reads the field a directly; the two
			/// take separate routes to the Java object.
			/// </summary>
			public unsafe global::Java.Lang.Exception Exception {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Error']/method[@name='getException' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getException", "()Ljava/lang/Exception;", "")]
				get {
					const string __id = "getException.()Ljava/lang/Exception;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Error']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/Exception;", "")]
			public unsafe global::Java.Lang.Exception Component1 ()
			{
				// Calls the Java method component1 on this object with no arguments and wraps the
				// Exception it returns.
				const string __id = "component1.()Ljava/lang/Exception;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Error']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/Exception;)Lcom/talvozo/commonssdk/Result$Error;", "")]
			public unsafe global::Com.Talvozo.Commonssdk.Result.Error Copy (global::Java.Lang.Exception p0)
			{
				// Calls the Java copy method on this instance with p0 and wraps the Result$Error
				// it returns; whether that is a distinct Java object is up to copy.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
					var __id = "copy.(Ljava/lang/Exception;)Lcom/talvozo/commonssdk/Result$Error;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Result.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// p0 is only kept alive, not deleted, because its raw handle was passed and no
					// new local reference was made.
					global::System.GC.KeepAlive (p0);
				}
			}
		}

		[global::Android.Runtime.Register ("com/talvozo/commonssdk/Result$Loading", DoNotGenerateAcw=true)]
		public sealed partial class Loading : global::Com.Talvozo.Commonssdk.Result {

			/// <summary>
			/// Reads the static Java field INSTANCE on every access, and GetObject maps the handle
			/// to a managed Loading.
			/// </summary>
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::Com.Talvozo.Commonssdk.Result.Loading Instance {
				get {
					const string __id = "INSTANCE.Lcom/talvozo/commonssdk/Result$Loading;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Result.Loading> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Loading']"
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				// Reports the Java class Result$Loading, which this type's own table is bound to.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/Result$Loading", typeof (global::Com.Talvozo.Commonssdk.Result.Loading));
			/// <summary>
			/// Lets the runtime wrap an existing Result$Loading handle, such as the one read from
			/// INSTANCE.
			/// </summary>
			internal Loading (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Loading']/constructor[@name='Result.Loading' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Loading () : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// No arguments are needed, so null replaces the argument array in both creation
				// calls. There is no try/finally because nothing has to be kept alive or freed.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// The public constructor makes a new Java Loading object, separate from the object
				// held in INSTANCE.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		[global::Android.Runtime.Register ("com/talvozo/commonssdk/Result$Success", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed partial class Success : global::Com.Talvozo.Commonssdk.Result {
			// Direct access to the Java field a. It is typed as Object because the Java type
			// parameter T does not carry over into C#, and null is allowed in both directions.
			[global::Android.Runtime.Register ("a")]
			public global::Java.Lang.Object? A {
				get {
					const string __id = "a.Ljava/lang/Object;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "a.Ljava/lang/Object;";
					// value may be null; ToLocalJniHandle then gives a zero handle and the field
					// is set to null.
					var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Success']"
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Table for the nested Java class Result$Success, bound to this managed type.
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/Result$Success", typeof (global::Com.Talvozo.Commonssdk.Result.Success));
			// Lets the runtime wrap an existing Result$Success handle without running the Java
			// constructor.
			internal Success (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Success']/constructor[@name='Result.Success' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
			public unsafe Success (global::Java.Lang.Object? p0) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Unlike the Error constructor, p0 gets its own local reference here. That
				// reference is freed in the finally, and p0 is also kept alive there.
				var native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
					SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}

			// Calls the Java method getData. With T erased, the value comes back as
			// Java.Lang.Object, and the caller must cast or convert it, for example with JavaCast.
			public unsafe global::Java.Lang.Object? Data {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Success']/method[@name='getData' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getData", "()Ljava/lang/Object;", "")]
				get {
					const string __id = "getData.()Ljava/lang/Object;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Success']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? Component1 ()
			{
				// Calls the Java method component1 and wraps whatever object it returns, including
				// null.
				const string __id = "component1.()Ljava/lang/Object;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='Result.Success']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/Object;)Lcom/talvozo/commonssdk/Result$Success;", "")]
			public unsafe global::Com.Talvozo.Commonssdk.Result.Success Copy (global::Java.Lang.Object? p0)
			{
				// The local reference for p0 is made before the try, so the finally can always
				// delete it.
				var native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					var __id = "copy.(Ljava/lang/Object;)Lcom/talvozo/commonssdk/Result$Success;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject wraps the returned Result$Success; the ! hides no check, so a null
					// return would pass through as null.
					return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Result.Success> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}
		}
	}
	
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/Result", DoNotGenerateAcw=true)]
	internal partial class ResultInvoker : global::Com.Talvozo.Commonssdk.Result {
		
		/// <summary>
		/// The concrete subclass the runtime instantiates when a Java Result reaches C# and no more
		/// specific managed type is known; it only passes the handle on to the base.
		/// </summary>
		public ResultInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as Result, but bound to ResultInvoker as the managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/Result", typeof (ResultInvoker));
	}
}
