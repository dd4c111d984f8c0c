/*
 * Binds the Java BuildConfig class of the environmentsdk library. Its release flag, package name
 * and version values are C# constants, copied into calling code at compile time. _members resolves
 * the Java class by name and serves the class handle and the constructor. A new managed instance
 * creates a matching Java object and takes ownership of its reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Environmentsdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/talvozo/environmentsdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.talvozo.environmentsdk";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0.34.0";

		/// <summary>
		/// Wraps a Java object that already exists. The runtime passes the raw reference and says
		/// whether ownership of it moves to this wrapper.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name, this cache holds the class handle and the constructor
		/// lookup that every member below goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/environmentsdk/BuildConfig", typeof (BuildConfig));

		/// <summary>The class that is backing this Android runtime peer.</summary>
		internal static new IntPtr class_ref {
			get {
				// Returns the Java class handle for this type, taken from the cache.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Object reads members through this cache, so lookups resolve against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class and managed type this wrapper stands for, reported to the base
			// Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java instance is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java constructor with no parameters.
			const string __id = "()V";
			try {
				// The Java object is allocated first. Its local reference is handed to SetHandle,
				// which makes this wrapper its owner. Only then does FinishCreateInstance run the
				// constructor against the bound peer.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
