/*
 * Binds the Java class com/talvozo/datsdk/kiss/KissProcessor so managed code can read its static
 * fields a, b, d and e, write d, and create new instances. Every access goes through the shared
 * _members lookup table, which resolves each field by its name and JNI type signature. The
 * object-field getters wrap the field's current Java value anew on each read.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Com.Talvozo.Datsdk.Kiss;
using Android.Runtime;
using Java.Util.Concurrent;
using GoogleGson;

namespace Com.Talvozo.Datsdk.Kiss
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KissProcessor']"
    [global::Android.Runtime.Register("com/talvozo/datsdk/kiss/KissProcessor", DoNotGenerateAcw = true)]
	public sealed class KissProcessor : global::Java.Lang.Object {
		/// <summary>
		/// The class name string must match the Java class, because all static field keys below are
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/kiss/KissProcessor", typeof (KissProcessor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal KissProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KissProcessor']/field[@name='a']"
        [Register("a")]
		public static global::Com.Talvozo.Datsdk.Kiss.KissProcessor A {
			get {
				// Reads the Java static field a, whose JNI type is the KissProcessor class itself,
				// and wraps it as a managed KissProcessor.
				return global::Java.Lang.Object.GetObject<global::Com.Talvozo.Datsdk.Kiss.KissProcessor> (_members.StaticFields.GetObjectValue ("a.Lcom/talvozo/datsdk/kiss/KissProcessor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KissProcessor']/field[@name='b']"
        [Register("b")]
		public static global::GoogleGson.Gson B {
			get {
				// The field signature names com.google.gson.Gson, so the value is wrapped through
				// the GoogleGson binding.
				return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (_members.StaticFields.GetObjectValue ("b.Lcom/google/gson/Gson;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KissProcessor']/field[@name='d']"
		[Register ("d")]
		public static int D {
			// Both accessors act on the Java static int d directly, so a value set here is what
			// Java code reads next, and a change made on the Java side shows up on the next get.
			get { return _members.StaticFields.GetInt32Value ("d.I"); }
			set { _members.StaticFields.SetValue ("d.I", value); }
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KissProcessor']/field[@name='e']"
		[Register ("e")]
		public static global::Java.Util.Concurrent.PriorityBlockingQueue E {
			get {
				// The returned wrapper refers to the java.util.concurrent.PriorityBlockingQueue
				// currently held in the Java static field e.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.PriorityBlockingQueue> (_members.StaticFields.GetObjectValue ("e.Ljava/util/concurrent/PriorityBlockingQueue;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KissProcessor']/constructor[@name='KissProcessor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KissProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				

				if (GetType () != typeof (KissProcessor)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Creation is split in two. StartCreateInstance yields the new Java object's
				// handle, and SetHandle binds it to this wrapper by taking over the local
				// reference. FinishCreateInstance then runs the Java no-argument constructor on
				// that object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("com/talvozo/datsdk/kiss/KissProcessor", "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}

	}
}
