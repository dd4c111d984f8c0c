/*
 * Binds a Java singleton class that implements the environment agent interface. Instance reads its
 * static INSTANCE field on every access. The two instance methods each turn their two string
 * arguments into JNI local references, call into Java, and free those references in a finally
 * block. GetEnvironmentConfig returns the Java string result as a managed string.
 * LoadEnvironmentConfigurations returns nothing. Because the class implements
 * IEnvironmentSdkAgent, Instance can be passed wherever that interface is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Environmentsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='EnvironmentSdkImpl']"
	[global::Android.Runtime.Register ("com/talvozo/environmentsdk/EnvironmentSdkImpl", DoNotGenerateAcw = true)]
	public sealed partial class EnvironmentSdkImpl : global::Java.Lang.Object, global::Com.Talvozo.Environmentsdk.IEnvironmentSdkAgent {

		/// <summary>
		/// Caches the Java class, its static INSTANCE field and its two instance methods by JNI
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/environmentsdk/EnvironmentSdkImpl", typeof (EnvironmentSdkImpl));

		/// <summary>The class that is backing this Android runtime peer.</summary>
		internal static new IntPtr class_ref {
			get {
				// JNI class handle of the implementation class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member lookups made by the base Object resolve through this class's cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Tells the base Object which Java class and managed type this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The getter of Instance reaches it through GetObject.
		/// </summary>
		internal EnvironmentSdkImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='EnvironmentSdkImpl']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Talvozo.Environmentsdk.EnvironmentSdkImpl Instance {
			get {
				// Field id: the Java field name INSTANCE followed by its JNI type descriptor.
				var __id = "INSTANCE.Lcom/talvozo/environmentsdk/EnvironmentSdkImpl;";
				// Reads the static field again on each access. No managed copy is kept between
				// calls.
				var __fe = _members.StaticFields.GetObjectValue (__id);
				// Takes over the local reference and returns the wrapper for the Java singleton.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.EnvironmentSdkImpl> (__fe.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='EnvironmentSdkImpl']/method[@name='getEnvironmentConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getEnvironmentConfig", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetEnvironmentConfig (string p0, string p1)
		{
			// Both strings become local JNI references. A null argument becomes a null Java
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The finally block frees both argument strings whether or not the call throws.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Invoked as an interface method, with a lookup that dispatches virtually on this
				// object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEnvironmentConfig.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Copies the result into a managed string and frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='EnvironmentSdkImpl']/method[@name='loadEnvironmentConfigurations' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadEnvironmentConfigurations", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void LoadEnvironmentConfigurations (string p0, string p1)
		{
			// Same argument handling as GetEnvironmentConfig, with two local strings released in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The call is nonvirtual, so the Java method declared on this class runs directly,
				// and it returns no value.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadEnvironmentConfigurations.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted after the call because Java reads both strings during it.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
