/*
 * Wraps two Java objects from the com.talvozo.datsdk.networkauth.models package so C# code can
 * create them, read their values and call their copy methods through JNI. Each class keeps one
 * static JniPeerMembers table, and every constructor, getter and method finds its Java member
 * through that table by a "name.signature" key. Arguments go out as JNI local references that are
 * deleted in finally blocks, and returned references are taken over with TransferLocalRef and
 * released once they have been turned into C# strings, dictionaries or wrapper objects. No values
 * are cached on the C# side, so every read is a fresh call into Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Datsdk.Networkauth.Models {
	/// <summary>
	/// Binds this sealed class to the Java class named in the attribute; DoNotGenerateAcw means no
	/// Java-side callable wrapper is produced, so the Java class itself must exist at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/talvozo/datsdk/networkauth/models/NDASAuthenticateSuccessResponseV1", DoNotGenerateAcw=true)]
	public sealed class NDASAuthenticateSuccessResponseV1 : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle resolved by the shared member table; the same handle also
		/// backs ThresholdClass.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		internal NDASAuthenticateSuccessResponseV1 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for every Java member used below; the class name string must match the Java
		/// class exactly or every member lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/talvozo/datsdk/networkauth/models/NDASAuthenticateSuccessResponseV1", typeof (NDASAuthenticateSuccessResponseV1));

		/// <summary>
		/// Gives the runtime the member table this wrapper's calls resolve against.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the runtime compares against to decide whether a call goes through
		/// the nonvirtual path.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the member table, which the runtime pairs with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/constructor[@name='NDASAuthenticateSuccessResponseV1' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe NDASAuthenticateSuccessResponseV1 (string? p0, string? p1, string? p2, string? p3, string? p4, string? p5)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, creating a second one would
			// orphan it, so construction stops here.
			if (base.Handle != global::System.IntPtr.Zero)
				return;

			// Each C# string becomes a JNI local reference in the same order as the six String
			// slots of the constructor signature; the finally block must delete every one of them.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			var native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			var native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			try {
				// Six argument slots on the stack, one per parameter; index i must hold the value
				// for the i-th String in the signature or Java receives fields in the wrong
				// places.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				// Passing this.GetType() lets the runtime choose between creating the Java object
				// outright or only allocating it when the actual type is a managed subtype.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The new reference is attached to this wrapper before FinishCreateInstance, so
				// the wrapper already owns the Java object if its constructor still has to run;
				// TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; changing the
				// signature here without changing it in StartCreateInstance makes the two calls
				// disagree.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when construction throws, so no local string references pile up; the
				// Java object keeps its own references to the strings it received.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='getApg_txn_id' and count(parameter)=0]"
		public unsafe string? Apg_txn_id {
			// Registration ties this getter to the Java method getApg_txn_id with no arguments and
			// a String result.
			[global::Android.Runtime.Register ("getApg_txn_id", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApg_txn_id.()Ljava/lang/String;";
				// Nonvirtual call: the exact Java method of this class runs, which fits a sealed
				// wrapper with no overrides.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a C# string and releases the local
					// reference; a null Java result comes back as null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='getAuthorization_code' and count(parameter)=0]"
		public unsafe string? Authorization_code {
			// Same pattern as Apg_txn_id, bound to getAuthorization_code; each read calls into
			// Java again.
			[global::Android.Runtime.Register ("getAuthorization_code", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAuthorization_code.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='getCorrelation_id' and count(parameter)=0]"
		public unsafe string? Correlation_id {
			// Bound to getCorrelation_id with a String result; nothing is cached on the C# side.
			[global::Android.Runtime.Register ("getCorrelation_id", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCorrelation_id.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='getSession_id' and count(parameter)=0]"
		public unsafe string? Session_id {
			// Bound to getSession_id; the returned local reference is released by GetString.
			[global::Android.Runtime.Register ("getSession_id", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSession_id.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='getSys_txn_id' and count(parameter)=0]"
		public unsafe string? Sys_txn_id {
			// Bound to getSys_txn_id; the nonvirtual call keeps the lookup on this exact class.
			[global::Android.Runtime.Register ("getSys_txn_id", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSys_txn_id.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='getUsn' and count(parameter)=0]"
		public unsafe string? Usn {
			// Bound to getUsn, the last of the six String getters.
			[global::Android.Runtime.Register ("getUsn", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUsn.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Returns whatever Java's component1 gives; which stored value that is depends on the
			// Java class, not on this wrapper.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Calls Java component2 with no arguments and converts its String result the same way
			// as the getters.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Calls Java component3; the result reference is released once converted.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// Calls Java component4 with no arguments.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Calls Java component5 with no arguments.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Calls Java component6, the last of the six positional readers.
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NDASAuthenticateSuccessResponseV1']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/talvozo/datsdk/networkauth/models/NDASAuthenticateSuccessResponseV1;", "")]
		public unsafe global::Com.Talvozo.Datsdk.Networkauth.Models.NDASAuthenticateSuccessResponseV1? Copy (string? authorization_code, string? correlation_id, string? apg_txn_id, string? sys_txn_id, string? session_id, string? usn)
		{
			// Key for Java copy, taking six Strings and returning a new object of this class;
			// argument order is authorization_code, correlation_id, apg_txn_id, sys_txn_id,
			// session_id, usn.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/talvozo/datsdk/networkauth/models/NDASAuthenticateSuccessResponseV1;";
			// Every argument becomes a local reference, and all six are deleted in the finally
			// block whether or not the call succeeds.
			var native_authorization_code = global::Android.Runtime.JNIEnv.NewString (authorization_code);
			var native_correlation_id = global::Android.Runtime.JNIEnv.NewString (correlation_id);
			var native_apg_txn_id = global::Android.Runtime.JNIEnv.NewString (apg_txn_id);
			var native_sys_txn_id = global::Android.Runtime.JNIEnv.NewString (sys_txn_id);
			var native_session_id = global::Android.Runtime.JNIEnv.NewString (session_id);
			var native_usn = global::Android.Runtime.JNIEnv.NewString (usn);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_authorization_code);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_correlation_id);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_apg_txn_id);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_sys_txn_id);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_session_id);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_usn);
				// Runs Java copy on this instance; this object is the receiver, and the six values
				// describe the result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object in this class and takes over its local reference;
				// a null result from Java yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Networkauth.Models.NDASAuthenticateSuccessResponseV1> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument references; the returned object is already owned by
				// its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_authorization_code);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_correlation_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apg_txn_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sys_txn_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_session_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_usn);
			}
		}

	}
}

namespace Com.Talvozo.Datsdk.Networkauth.Models {
	/// <summary>
	/// Binds this class to the Java NetworkAuthRequestConfig class; as above, no Java-side wrapper
	/// is produced.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/talvozo/datsdk/networkauth/models/NetworkAuthRequestConfig", DoNotGenerateAcw=true)]
	public sealed class NetworkAuthRequestConfig : global::Java.Lang.Object {
		/// <summary>
		/// Same class handle that ThresholdClass returns, resolved by this class's own member
		/// table.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java NetworkAuthRequestConfig; transfer decides whether the reference
		/// is taken over or borrowed.
		/// </summary>
		internal NetworkAuthRequestConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Separate member table for this class; its name must match the Java class in the Register
		/// attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/talvozo/datsdk/networkauth/models/NetworkAuthRequestConfig", typeof (NetworkAuthRequestConfig));

		/// <summary>
		/// Gives the runtime this class's member table for every call below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle used by the runtime when choosing how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for the same dispatch decision.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/constructor[@name='NetworkAuthRequestConfig' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/util/HashMap;ZLjava/lang/String;)V", "")]
		public unsafe NetworkAuthRequestConfig (string? p0, global::System.Collections.Generic.IDictionary<string, string>? p1, bool p2, string? p3)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the base constructor has already attached one.
			if (base.Handle != global::System.IntPtr.Zero)
				return;

			// Strings go out as local references; the bool in p2 needs no reference and is not
			// converted.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Turns the C# dictionary into a local reference to a Java map for the HashMap slot of
			// the signature; it is deleted in the finally block like the strings.
			var native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Booleans go into the argument slot by value, matching the Z in the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// Argument order is String, HashMap, boolean, String; the four slots above must
				// follow it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/HashMap;ZLjava/lang/String;)V", this.GetType (), __args);
				// Attaches the new Java object to this wrapper before FinishCreateInstance, taking
				// over its local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/HashMap;ZLjava/lang/String;)V", this, __args);
			} finally {
				// Releases the three argument references even if construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the caller's dictionary reachable until after its local reference is
				// deleted, so the garbage collector cannot reclaim it while the Java call may
				// still be using it.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='getClientId' and count(parameter)=0]"
		public unsafe string? ClientId {
			// Bound to Java getClientId; returns null when Java returns null.
			[global::Android.Runtime.Register ("getClientId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClientId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='getFcmId' and count(parameter)=0]"
		public unsafe string? FcmId {
			// Bound to Java getFcmId, read fresh from Java on each access.
			[global::Android.Runtime.Register ("getFcmId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFcmId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='getOauthParams' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? OauthParams {
			// Bound to getOauthParams, whose Java result is a HashMap of String to String.
			[global::Android.Runtime.Register ("getOauthParams", "()Ljava/util/HashMap;", "")]
			get {
				const string __id = "getOauthParams.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned Java map as an IDictionary and takes over its local
					// reference.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='getUseCurrentDat' and count(parameter)=0]"
		public unsafe bool UseCurrentDat {
			// Bound to getUseCurrentDat with a boolean result.
			[global::Android.Runtime.Register ("getUseCurrentDat", "()Z", "")]
			get {
				const string __id = "getUseCurrentDat.()Z";
				// Primitive results come back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls Java component1 and returns its String result, converted like the getters.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/HashMap;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component2 ()
		{
			// Calls Java component2, whose result is a HashMap wrapped as an IDictionary.
			const string __id = "component2.()Ljava/util/HashMap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			// Calls Java component3; the boolean comes back directly.
			const string __id = "component3.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// Calls Java component4 and converts its String result.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.networkauth.models']/class[@name='NetworkAuthRequestConfig']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/HashMap;ZLjava/lang/String;)Lcom/talvozo/datsdk/networkauth/models/NetworkAuthRequestConfig;", "")]
		public unsafe global::Com.Talvozo.Datsdk.Networkauth.Models.NetworkAuthRequestConfig? Copy (string? clientId, global::System.Collections.Generic.IDictionary<string, string>? oauthParams, bool useCurrentDat, string? fcmId)
		{
			// Key for Java copy taking clientId, oauthParams, useCurrentDat and fcmId in that
			// order and returning a new NetworkAuthRequestConfig.
			const string __id = "copy.(Ljava/lang/String;Ljava/util/HashMap;ZLjava/lang/String;)Lcom/talvozo/datsdk/networkauth/models/NetworkAuthRequestConfig;";
			var native_clientId = global::Android.Runtime.JNIEnv.NewString (clientId);
			// Converts the dictionary to a Java map reference; a null dictionary is passed on to
			// Java as it is.
			var native_oauthParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (oauthParams);
			var native_fcmId = global::Android.Runtime.JNIEnv.NewString (fcmId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_clientId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_oauthParams);
				// The bool goes by value, matching the Z slot of the copy signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (useCurrentDat);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_fcmId);
				// Calls copy on this instance with the four new values; this object only serves as
				// the receiver.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Networkauth.Models.NetworkAuthRequestConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oauthParams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fcmId);
				// Holds oauthParams alive until after its local reference has been deleted, as in
				// the constructor.
				global::System.GC.KeepAlive (oauthParams);
			}
		}

	}
}
