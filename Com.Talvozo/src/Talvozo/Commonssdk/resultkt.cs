/*
 * Gives C# access to static helper methods that the Java class com/talvozo/commonssdk/ResultKt
 * defines for Result values. Each method packs its arguments into a stack-allocated JNI argument
 * array, calls the static Java method through _members and wraps the reply. No state is kept
 * between calls. Result arguments are passed as their existing handles and kept alive until the
 * call returns. The plain object argument of SuccessOr instead gets its own local reference, which
 * is deleted afterwards.
 */
using Com.Talvozo.Commonssdk;
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Talvozo.Commonssdk {
	[global::Android.Runtime.Register ("com/talvozo/commonssdk/ResultKt", DoNotGenerateAcw=true)]
	public sealed partial class ResultKt : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='ResultKt']"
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

		/// <summary>
		/// Binds ResultKt's JNI name; the helpers below call through its StaticMethods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/talvozo/commonssdk/ResultKt", typeof (ResultKt));
		/// <summary>
		/// Wraps an existing handle; the helpers are static, so callers need no instance.
		/// </summary>
		internal ResultKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='ResultKt']/method[@name='getData' and count(parameter)=1 and parameter[1][@type='com.talvozo.commonssdk.Result']]"
		[global::Android.Runtime.Register ("getData", "(Lcom/talvozo/commonssdk/Result;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object? GetData (global::Com.Talvozo.Commonssdk.Result? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Result is passed as a zero handle, and the Java method decides how to
				// handle it.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The "name.signature" key is written inline instead of in an __id constant; the
				// lookup works the same way.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getData.(Lcom/talvozo/commonssdk/Result;)Ljava/lang/Object;", __args);
				// The value comes back as Java.Lang.Object because the type parameter T is erased,
				// and a null reply gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='ResultKt']/method[@name='getSucceeded' and count(parameter)=1 and parameter[1][@type='com.talvozo.commonssdk.Result']]"
		[global::Android.Runtime.Register ("getSucceeded", "(Lcom/talvozo/commonssdk/Result;)Z", "")]
		public static unsafe bool GetSucceeded (global::Com.Talvozo.Commonssdk.Result? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java boolean arrives by value as a bool, so nothing has to be released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("getSucceeded.(Lcom/talvozo/commonssdk/Result;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.commonssdk']/class[@name='ResultKt']/method[@name='successOr' and count(parameter)=2 and parameter[1][@type='com.talvozo.commonssdk.Result'] and parameter[2][@type='T']]"
		[global::Android.Runtime.Register ("successOr", "(Lcom/talvozo/commonssdk/Result;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object SuccessOr (global::Com.Talvozo.Commonssdk.Result? p0, global::Java.Lang.Object? p1)
		{
			// p1 may be null, in which case a zero handle is passed; the fresh local reference is
			// deleted in the finally.
			var native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// p0 goes in as its wrapper's own handle, so it is only kept alive, never deleted.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("successOr.(Lcom/talvozo/commonssdk/Result;Ljava/lang/Object;)Ljava/lang/Object;", __args);
				// The ! only silences the nullable warning; the value is whatever the Java
				// successOr returns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// p1's local reference is freed and both arguments stay reachable whether or not
				// the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
