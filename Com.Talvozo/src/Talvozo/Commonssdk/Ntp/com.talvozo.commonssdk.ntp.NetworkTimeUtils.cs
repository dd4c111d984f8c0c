/*
 * Lets managed code call three static Java boolean queries that each take an Android Context, and
 * create instances of the Java class with a no-argument constructor. Every call goes through the
 * shared _members table, which finds Java members by "name.signature" strings. For example,
 * "isAutoTimeSettingsDisabled.(Landroid/content/Context;)Z" means one Context argument and a
 * boolean result. The static queries need no instance. Each instance is a managed peer bound to
 * one Java object through its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Talvozo.Commonssdk.Ntp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='NetworkTimeUtils']"
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/ntp/NetworkTimeUtils", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class NetworkTimeUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read through _members rather than cached here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of this class. A member is looked up when it is first used, so a
		/// signature string that does not match the Java class fails only at the call that uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/commonssdk/ntp/NetworkTimeUtils", typeof (NetworkTimeUtils));
		/// <summary>
		/// Used when an existing Java object reaches managed code; transfer decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal NetworkTimeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this binding
		/// declares, which the base class uses when invoking members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='NetworkTimeUtils']/constructor[@name='NetworkTimeUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkTimeUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate the Java object, attach it with SetHandle taking over the local reference,
			// then run the Java "()V" constructor. Keep this order, so the peer already has its
			// handle if Java calls back during construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='NetworkTimeUtils']/method[@name='isAutoDateTimeSettingsDisabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAutoDateTimeSettingsDisabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAutoDateTimeSettingsDisabled (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference (IntPtr.Zero); the managed side
				// does no check.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isAutoDateTimeSettingsDisabled.(Landroid/content/Context;)Z", __args);
			} finally {
				// Keeps p0, and so the Java reference behind its handle, alive until the call has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='NetworkTimeUtils']/method[@name='isAutoTimeSettingsDisabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAutoTimeSettingsDisabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAutoTimeSettingsDisabled (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same marshalling as IsAutoDateTimeSettingsDisabled; only the Java method name
				// differs.
				return _members.StaticMethods.InvokeBooleanMethod ("isAutoTimeSettingsDisabled.(Landroid/content/Context;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.ntp']/class[@name='NetworkTimeUtils']/method[@name='isAutoTimeZoneSettingsDisabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAutoTimeZoneSettingsDisabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAutoTimeZoneSettingsDisabled (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isAutoTimeZoneSettingsDisabled.(Landroid/content/Context;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
