/*
 * Exposes a Java enum to C#: each member forwards through JNI to the Java class
 * com/talvozo/commonssdk/utils/AppLocale and wraps what comes back. The static _members table
 * resolves the "name.signature" string in each __id to a field or method ID and caches it, so
 * every getter and method looks up its target there before calling. Returned object references
 * arrive as JNI local references. GetObject or JNIEnv.GetString takes them over with
 * TransferLocalRef and releases them, so callers never manage JNI references themselves. Strings
 * passed in become local Java strings, which are deleted once the call returns.
 */
using Com.Talvozo.Commonssdk.Utils;
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talvozo.Commonssdk.Utils {
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/utils/AppLocale", DoNotGenerateAcw=true)]
	public sealed partial class AppLocale : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the static Java field ENGLISH on every access instead of caching it; GetObject
		/// maps the handle to a managed AppLocale peer, and a zero handle comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("ENGLISH")]
		public static global::Com.Talvozo.Commonssdk.Utils.AppLocale? English {
			get {
				const string __id = "ENGLISH.Lcom/talvozo/commonssdk/utils/AppLocale;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Utils.AppLocale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as English, against the static field SPANISH.
		/// </summary>
		[global::Android.Runtime.Register ("SPANISH")]
		public static global::Com.Talvozo.Commonssdk.Utils.AppLocale? Spanish {
			get {
				const string __id = "SPANISH.Lcom/talvozo/commonssdk/utils/AppLocale;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Utils.AppLocale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']"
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
			// ThresholdClass and ThresholdType report the Java class and the managed type this
			// wrapper binds; the Java.Lang.Object base reads them when dispatching calls for the
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every field and method access in the
		/// class goes through this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/utils/AppLocale", typeof (AppLocale));
		/// <summary>
		/// The runtime uses this to wrap an existing Java handle as an AppLocale; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal AppLocale (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='getId' and count(parameter)=0]"
		public unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
			
				// The int comes back by value, so unlike the string and object members there is no
				// JNI reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string? Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// getValue returns a local string reference; GetString converts it to a .NET
				// string and frees it, and a Java null gives a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='getLanguage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLanguage", "(I)Lcom/talvozo/commonssdk/utils/AppLocale;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Utils.AppLocale GetLanguage (int p0)
		{
			const string __id = "getLanguage.(I)Lcom/talvozo/commonssdk/utils/AppLocale;";
			try {
				// stackalloc holds the single JNI argument on the stack for the length of the
				// call; the int p0 is passed unchanged.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! only silences the nullable warning: if the Java method returns null,
				// GetObject still yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Utils.AppLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='getName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getName", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetName (int p0)
		{
			const string __id = "getName.(I)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Same call shape as GetLanguage, but the reply is a string, so GetString converts
				// it and frees the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetValue (int p0)
		{
			// Unlike the Value property, this calls the static Java getValue(int) with p0 instead
			// of calling a method on an instance.
			const string __id = "getValue.(I)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/commonssdk/utils/AppLocale;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Utils.AppLocale? ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/talvozo/commonssdk/utils/AppLocale;";
			// NewString makes a Java string as a local reference before the try, so the finally
			// always has a value to delete.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Java's enum valueOf throws for a name that matches no constant, and that
				// exception reaches the caller instead of a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Commonssdk.Utils.AppLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally so the local reference does not leak when the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk.utils']/class[@name='AppLocale']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/talvozo/commonssdk/utils/AppLocale;", "")]
		public static unsafe global::Com.Talvozo.Commonssdk.Utils.AppLocale[] Values ()
		{
			const string __id = "values.()[Lcom/talvozo/commonssdk/utils/AppLocale;";
			try {
				// values takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a new managed AppLocale[] from the Java array and releases the
				// local array reference, so writing to the result does not change anything on the
				// Java side.
				return (global::Com.Talvozo.Commonssdk.Utils.AppLocale[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Commonssdk.Utils.AppLocale));
			} finally {
			}
		}
	}
}
