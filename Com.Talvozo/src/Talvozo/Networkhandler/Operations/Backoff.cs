/*
 * Lets C# create and use a Java Backoff object. It can be built with no arguments or from an int
 * and a double, its retry count can be read and set, and NextBackoffInMills returns the long that
 * the Java method produces. The instance fields a, b and c and the static string d are reached
 * directly by field name and JNI type signature rather than through Java methods. Retries and
 * NextBackoffInMills invoke Backoff's own Java methods nonvirtually, and the shared member table
 * caches every ID they use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Networkhandler.Operations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']"
	[global::Android.Runtime.Register ("com/talvozo/networkhandler/operations/Backoff", DoNotGenerateAcw=true)]
	public sealed class Backoff : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/field[@name='a']"
		[Register ("a")]
		public double A {
			get {
				// The key "a.D" names Java field a with JNI type D, which is double. The type
				// letter must match the field's declaration for the lookup to find it.
				return _members.InstanceFields.GetDoubleValue ("a.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("a.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/field[@name='b']"
		[Register ("b")]
		public double B {
			get {
				return _members.InstanceFields.GetDoubleValue ("b.D", this);
			}
			set {
				// Writes straight into the Java field, so no Java setter logic runs.
				_members.InstanceFields.SetValue ("b.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/field[@name='c']"
		[Register ("c")]
		public long C {
			get {
				// J is the JNI code for long, so C is read and written as a 64-bit value.
				return _members.InstanceFields.GetInt64Value ("c.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("c.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/field[@name='d']"
		[Register ("d")]
		public static string D {
			get {
				// Reads the static field as a local reference, converts it to a C# string and
				// releases the reference. The C# side has no setter.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("d.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// One table is shared by every Backoff peer. Field and method IDs are looked up by the
		/// keys above and then cached in it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/talvozo/networkhandler/operations/Backoff", typeof (Backoff));

		internal static new IntPtr class_ref { 
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Backoff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/constructor[@name='Backoff' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Backoff () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so the constructor stops
			// rather than create another one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object, binds its reference to this peer, then completes
			// construction. The handle must be set before FinishCreateInstance, which receives
			// this.
			var __r  = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/constructor[@name='Backoff' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register (".ctor", "(ID)V", "")]
		public unsafe Backoff (int p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two argument slots filled in the order of the signature (ID)V: p0 as int, then p1 as
			// double.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r  = _members.InstanceMethods.StartCreateInstance ("(ID)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ID)V", this, __args);
		}

		public unsafe int Retries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/method[@name='getRetries' and count(parameter)=0]"
			[Register ("getRetries", "()I", "")]
			get {
				// A nonvirtual call always runs Backoff's own getRetries, whatever class the Java
				// object actually has.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getRetries.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/method[@name='setRetries' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRetries", "(I)V", "")]
			set {
				// The new retry count travels in one int slot matching setRetries(I)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRetries.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.networkhandler.operations']/class[@name='Backoff']/method[@name='nextBackoffInMills' and count(parameter)=0]"
		[Register ("nextBackoffInMills", "()J", "")]
		public unsafe long NextBackoffInMills ()
		{
			// J in the signature means the result is a Java long, returned unchanged as a C# long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("nextBackoffInMills.()J", this, null);
		}
	}
}
