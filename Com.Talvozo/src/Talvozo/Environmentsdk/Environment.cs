/*
 * Presents a Java enum of environments as a sealed managed class. Each static property reads one
 * Java static enum constant by field name and JNI type descriptor and returns its managed wrapper.
 * GetName, ValueOf and Values call the matching static Java methods through the _members cache.
 * Java references created for arguments or results are released before returning: results are
 * taken over with TransferLocalRef, and the argument string in ValueOf is deleted in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talvozo.Environmentsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='Environment']"
	[global::Android.Runtime.Register ("com/talvozo/environmentsdk/Environment", DoNotGenerateAcw = true)]
	public sealed partial class Environment : global::Java.Lang.Enum {

		/// <summary>
		/// Cache for the Java enum class. The static field reads and static method calls below all
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/environmentsdk/Environment", typeof (Environment));

		/// <summary>The class that is backing this Android runtime peer.</summary>
		internal static new IntPtr class_ref {
			get {
				// JNI handle of the Java enum class, taken from the cache.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Routes member lookups made by the base class to this enum's cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java enum class and the managed type to the base Java.Lang.Enum.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type whose members this cache describes.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an enum constant it received from Java.
		/// </summary>
		internal Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("ILAB01")]
		public static global::Com.Talvozo.Environmentsdk.Environment Ilab01 {
			get {
				// The field id is the Java field name, a dot, and its JNI type descriptor. Nothing
				// is cached on the managed side, so every get performs a JNI static field read.
				// GetObject takes over the returned local reference and gives back a wrapper for
				// that constant.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("ILAB01.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PLAB01")]
		public static global::Com.Talvozo.Environmentsdk.Environment Plab01 {
			get {
				// Same lookup as Ilab01, reading the static field PLAB01 instead.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("PLAB01.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PPD")]
		public static global::Com.Talvozo.Environmentsdk.Environment Ppd {
			get {
				// Reads the PPD constant. The field id must match the Java field name exactly, or
				// the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("PPD.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PPD2")]
		public static global::Com.Talvozo.Environmentsdk.Environment Ppd2 {
			get {
				// Reads PPD2 the same way, with a fresh JNI field read on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("PPD2.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROD")]
		public static global::Com.Talvozo.Environmentsdk.Environment Prod {
			get {
				// Reads the PROD constant from the Java enum.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("PROD.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("QA2")]
		public static global::Com.Talvozo.Environmentsdk.Environment Qa2 {
			get {
				// Reads the QA2 constant.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("QA2.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("QLAB01")]
		public static global::Com.Talvozo.Environmentsdk.Environment Qlab01 {
			get {
				// Reads QLAB01. Each of these properties differs only in the field name before the
				// dot.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("QLAB01.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("QLAB02")]
		public static global::Com.Talvozo.Environmentsdk.Environment Qlab02 {
			get {
				// Reads QLAB02.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("QLAB02.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("QLAB06")]
		public static global::Com.Talvozo.Environmentsdk.Environment Qlab06 {
			get {
				// Reads QLAB06.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("QLAB06.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("QLAB07")]
		public static global::Com.Talvozo.Environmentsdk.Environment Qlab07 {
			get {
				// Reads QLAB07.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("QLAB07.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STAGING")]
		public static global::Com.Talvozo.Environmentsdk.Environment Staging {
			get {
				// Reads the STAGING constant.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("STAGING.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STAGING2")]
		public static global::Com.Talvozo.Environmentsdk.Environment Staging2 {
			get {
				// Reads STAGING2.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("STAGING2.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TV_TMM")]
		public static global::Com.Talvozo.Environmentsdk.Environment TvTmm {
			get {
				// The managed name TvTmm maps to the Java field TV_TMM.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment>(_members.StaticFields.GetObjectValue ("TV_TMM.Lcom/talvozo/environmentsdk/Environment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='Environment']/method[@name='getName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getName", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetName (int p0)
		{
			// Static method id: getName, taking one int (I) and returning a Java String.
			const string __id = "getName.(I)Ljava/lang/String;";

			// A single stack-allocated argument slot holds p0 as a JNI int, so no managed array is
			// allocated.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetString copies the Java string and frees its local reference. The `!` only
			// silences the nullable warning; a null Java result still comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='Environment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/environmentsdk/Environment;", "")]
		public static unsafe global::Com.Talvozo.Environmentsdk.Environment ValueOf (string p0)
		{
			// NewString creates a local Java string from p0. A null p0 yields a null Java
			// reference, which Java's enum valueOf rejects with an exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The finally block frees the argument string even when the Java call throws, as Java
			// enum valueOf does for a name that matches no constant.
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/talvozo/environmentsdk/Environment;";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Environmentsdk.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.environmentsdk']/class[@name='Environment']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/talvozo/environmentsdk/Environment;", "")]
		public static unsafe global::Com.Talvozo.Environmentsdk.Environment[] Values ()
		{
			// Static method values, with no arguments, returning an array of the enum type.
			const string __id = "values.()[Lcom/talvozo/environmentsdk/Environment;";
			try {
				// GetArray turns the Java array into a managed array of wrappers and frees the
				// array reference. Java returns the constants in declaration order, and each call
				// yields a new array.
				return (global::Com.Talvozo.Environmentsdk.Environment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talvozo.Environmentsdk.Environment));
			} finally {
			}
		}
	}
}
