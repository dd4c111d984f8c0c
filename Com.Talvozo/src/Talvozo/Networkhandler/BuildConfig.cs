/*
 * Exposes the library's Java build constants to C# and lets managed code create or wrap a Java
 * BuildConfig object through JNI. The constants are C# const values, so they are copied into any
 * assembly that uses them when it compiles, and a change here only reaches callers once they are
 * rebuilt. The instance members do not carry values of their own. They route every JNI lookup
 * through one shared member table keyed by the Java class name.
 */
using System;
using Android.Runtime;

namespace Com.Talvozo.Networkhandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/talvozo/networkhandler/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.talvozo.networkhandler";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0.34.0";

		/// <summary>
		/// Hands the base Java.Lang.Object the shared table, so its JNI lookups resolve against
		/// com/talvozo/networkhandler/BuildConfig.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// One table serves every instance and is created when the type initializes. It caches the
		/// Java class reference and any member IDs looked up by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/networkhandler/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref { 
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether this peer
		/// takes over that reference and later releases it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.networkhandler']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so the
			// constructor stops rather than create and attach a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the new Java object and SetHandle binds it to this
			// peer, taking over the local reference. FinishCreateInstance receives this, so the
			// handle has to be set before it runs.
			var __r  = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
