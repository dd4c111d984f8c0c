/*
 * Exposes the Java BuildConfig class of the datsdk library to .NET through JNI. Its build values
 * are C# constants, so callers read them without any Java call. The static member cache in
 * _members resolves the Java class by its JNI name the first time a member or the constructor
 * needs it. The public constructor allocates a Java instance, binds its handle to this managed
 * peer, and then runs the Java constructor, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Datsdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/talvozo/datsdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.talvozo.datsdk";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0.34.0";

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// states whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved lazily by name, and the lookup fails on first use if
		/// com/talvozo/datsdk/BuildConfig is absent from the packaged libraries.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/BuildConfig", typeof (BuildConfig));

		/// <summary>The class that is backing this Android runtime peer.</summary>
		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle held by the member cache. The `new` modifier hides
				// the base class_ref, so code in this type uses its own Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points member lookups made by the base Java.Lang.Object at this type's cache instead
			// of the base one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base Object which Java class and which
			// managed type this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer. Creating
			// another would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java constructor that takes no arguments and returns void.
			const string __id = "()V";
			try {
				// StartCreateInstance allocates the Java object for the runtime type given by
				// GetType(). SetHandle takes over its local reference before FinishCreateInstance
				// invokes the "()V" constructor, so the peer is bound by the time that constructor
				// runs.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
