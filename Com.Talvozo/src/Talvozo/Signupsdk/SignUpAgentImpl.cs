/*
 * Exposes a Java class's static field a as the property A, and its static getInstance method as
 * Instance, both resolved through the JNI member table in _members. Apart from that table, nothing
 * is cached on the managed side. Each read of A or Instance goes to Java and wraps the reference
 * that comes back, and each write of A stores straight into the Java field.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Talvozo.Signupsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.signupsdk']/class[@name='SignUpAgentImpl']"
	[global::Android.Runtime.Register ("com/talvozo/signupsdk/SignUpAgentImpl", DoNotGenerateAcw=true)]
	public class SignUpAgentImpl : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/signupsdk/SignUpAgentImpl", typeof (SignUpAgentImpl));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.signupsdk']/class[@name='SignUpAgentImpl']/field[@name='a']"
		[Register ("a")]
		public static unsafe global::Com.Talvozo.Signupsdk.SignUpAgentImpl A {
			get {
				const string __id = "a.Lcom/talvozo/signupsdk/SignUpAgentImpl;";

				// Reads the static field by name and JNI type; TransferLocalRef gives the returned
				// local reference to the wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.SignUpAgentImpl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "a.Lcom/talvozo/signupsdk/SignUpAgentImpl;";

				// A local reference is made just for this call and deleted in the finally. The
				// Java field holds its own reference to the object, so deleting this one leaves
				// the stored value in place.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected SignUpAgentImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.signupsdk']/class[@name='SignUpAgentImpl']/constructor[@name='SignUpAgentImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SignUpAgentImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java object is already bound, so the wrapper never gets a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.signupsdk']/class[@name='SignUpAgentImpl']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Talvozo.Signupsdk.SignUpAgentImpl Instance {
			[Register ("getInstance", "()Lcom/talvozo/signupsdk/SignUpAgentImpl;", "")]
			get {
				const string __id = "getInstance.()Lcom/talvozo/signupsdk/SignUpAgentImpl;";

				// Calls the static Java getInstance with no arguments. The result is not cached
				// here, so every read of Instance makes a JNI call and wraps the returned local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Signupsdk.SignUpAgentImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
