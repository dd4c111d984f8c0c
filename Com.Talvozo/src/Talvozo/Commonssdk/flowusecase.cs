/*
 * Wraps the abstract Java class com/talvozo/commonssdk/FlowUseCase so C# code can hold and pass
 * its instances. FlowUseCase carries the Java type parameters P and R only as metadata, so values
 * of those types appear here as plain Java.Lang.Object. Because FlowUseCase is abstract,
 * FlowUseCaseInvoker is the concrete type the runtime instantiates when it must wrap a Java object
 * of this class, or of a subclass with no managed type.
 */
using Com.Talvozo.Commonssdk;
using System;
namespace Com.Talvozo.Commonssdk {
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/FlowUseCase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"P", "R"})]
	public abstract partial class FlowUseCase : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='FlowUseCase']"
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

		// Binds the JNI name of the Java class to FlowUseCase; peer lookups for this type resolve
		// through it.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/FlowUseCase", typeof (FlowUseCase));
		
		// Protected so that subclasses and the invoker can wrap an existing Java reference; it
		// does not create a Java object.
		protected FlowUseCase (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
	
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/FlowUseCase", DoNotGenerateAcw=true)]
	internal partial class FlowUseCaseInvoker : FlowUseCase {
		
		/// <summary>
		/// Passes the handle and its ownership mode straight to the base, which stores the
		/// reference.
		/// </summary>
		public FlowUseCaseInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports FlowUseCaseInvoker rather than FlowUseCase, because the table below is bound to
		/// the invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registers the same Java class name as the base, but with FlowUseCaseInvoker as the
		/// managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/FlowUseCase", typeof (FlowUseCaseInvoker));
	}
}
