/*
 * Exposes two Java enums to managed code: EventType with the constants OperationDone, Status, Task
 * and Undefined, and DatEvents, nested in KDatSdk, with Edat, Ldat, LteNetwork and
 * PrimaryAppParams. Each constant read, ValueOf call and Values call reaches the Java side through
 * JNI using the type's static JniPeerMembers table. Each returned handle is wrapped in a managed
 * peer that takes over the local reference. Both enums give every constant an integer through
 * EventId, read from the Java getEventId method. Code outside this assembly can get instances only
 * from the static constants, ValueOf or Values, because the wrapping constructors are internal.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;

using Com.Talvozo.Datsdk.Kiss;
using Android.Runtime;

namespace Com.Talvozo.Datsdk.Kiss
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']"
	[global::Android.Runtime.Register ("com/talvozo/datsdk/kiss/EventType", DoNotGenerateAcw=true)]
	public sealed class EventType : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI lookup table for the Java class com/talvozo/datsdk/kiss/EventType. Every
		/// field, method and class-handle access in EventType resolves through it, so this string
		/// must match the Java class name exactly or every lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/kiss/EventType", typeof (EventType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/field[@name='OperationDone']"
		[Register ("OperationDone")]
		public static EventType OperationDone {
			get {
				// Each read fetches the Java static field again through JNI, and nothing is cached
				// on the managed side. TransferLocalRef hands the fetched local reference to the
				// wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<EventType> (_members.StaticFields.GetObjectValue ("OperationDone.Lcom/talvozo/datsdk/kiss/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/field[@name='Status']"
		[Register ("Status")]
		public static EventType Status {
			get {
				return global::Java.Lang.Object.GetObject<EventType> (_members.StaticFields.GetObjectValue ("Status.Lcom/talvozo/datsdk/kiss/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/field[@name='Task']"
		[Register ("Task")]
		public static EventType Task {
			get {
				return global::Java.Lang.Object.GetObject<EventType> (_members.StaticFields.GetObjectValue ("Task.Lcom/talvozo/datsdk/kiss/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/field[@name='Undefined']"
		[Register ("Undefined")]
		public static EventType Undefined {
			get {
				return global::Java.Lang.Object.GetObject<EventType> (_members.StaticFields.GetObjectValue ("Undefined.Lcom/talvozo/datsdk/kiss/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java EventType class, taken from the _members table for class-level
		/// JNI calls.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java EventType reference. Because it is internal, code outside this
		/// assembly obtains instances only through the constants, ValueOf or Values.
		/// </summary>
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int EventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/method[@name='getEventId' and count(parameter)=0]"
			[Register ("getEventId", "()I", "")]
			get {
				const string __id = "getEventId.()I";
				// Calls EventType.getEventId on this instance without virtual dispatch, returning
				// the Java int as a C# int.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/datsdk/kiss/EventType;", "")]
		public static unsafe EventType ValueOf (string p0)
		{
			// The name becomes a Java string local reference, which the finally block deletes
			// whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JNI argument slot on the stack carries the string handle, and this
				// stackalloc is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// As with any Java enum, valueOf matches the exact constant name, so "Task" yields
				// Task. A name with no matching constant makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvozo/datsdk/kiss/EventType;", __args);
				return global::Java.Lang.Object.GetObject<EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='EventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talvozo/datsdk/kiss/EventType;", "")]
		public static EventType[] Values ()
		{
			// Java values() returns the constants in declaration order. JNIEnv.GetArray takes
			// ownership of the returned array reference and converts it into a managed EventType
			// array.
			return (EventType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvozo/datsdk/kiss/EventType;", null).Handle,
			                                      JniHandleOwnership.TransferLocalRef, typeof (EventType));
		}
	}

    // Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk']"
	[global::Android.Runtime.Register ("com/talvozo/datsdk/kiss/KDatSdk", DoNotGenerateAcw=true)]
	public sealed class KDatSdk : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for com/talvozo/datsdk/kiss/KDatSdk. KDatSdk has no public constructor
		/// and no calls of its own, so this table backs only the plumbing members below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/kiss/KDatSdk", typeof (KDatSdk));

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

		/// <summary>
		/// Wraps an existing Java KDatSdk reference. It is internal, so managed code outside this
		/// assembly cannot construct one.
		/// </summary>
		internal KDatSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk']/class[@name='DatEvents']"
		[global::Android.Runtime.Register ("com/talvozo/datsdk/kiss/KDatSdk$DatEvents", DoNotGenerateAcw=true)]
		public sealed class DatEvents : global::Java.Lang.Enum {
			/// <summary>
			/// The $ in the Java name marks DatEvents as a nested class of KDatSdk, and the managed
			/// nesting mirrors it. This table is separate from the outer KDatSdk one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/talvozo/datsdk/kiss/KDatSdk$DatEvents", typeof (DatEvents));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/field[@name='EDAT']"
			[Register ("EDAT")]
			public static KDatSdk.DatEvents Edat {
				get {
					// Like the EventType constants, each read fetches the Java static field again
					// and wraps the returned local reference.
					return global::Java.Lang.Object.GetObject<KDatSdk.DatEvents> (_members.StaticFields.GetObjectValue ("EDAT.Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/field[@name='LDAT']"
			[Register ("LDAT")]
			public static KDatSdk.DatEvents Ldat {
				get {
					return global::Java.Lang.Object.GetObject<KDatSdk.DatEvents> (_members.StaticFields.GetObjectValue ("LDAT.Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/field[@name='LTE_NETWORK']"
			[Register ("LTE_NETWORK")]
			public static KDatSdk.DatEvents LteNetwork {
				get {
					return global::Java.Lang.Object.GetObject<KDatSdk.DatEvents> (_members.StaticFields.GetObjectValue ("LTE_NETWORK.Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/field[@name='PrimaryAppParams']"
			[Register ("PrimaryAppParams")]
			public static KDatSdk.DatEvents PrimaryAppParams {
				get {
					return global::Java.Lang.Object.GetObject<KDatSdk.DatEvents> (_members.StaticFields.GetObjectValue ("PrimaryAppParams.Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java KDatSdk$DatEvents class. It is also the class against which the
			/// getEventId method ID below is resolved.
			/// </summary>
			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Wraps an existing Java DatEvents reference, and is internal like the EventType one.
			/// </summary>
			internal DatEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached JNI method ID for getEventId, shared by all DatEvents instances. It stays
			/// IntPtr.Zero until the first EventId read.
			/// </summary>
			static IntPtr id_getEventId;
			public int EventId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/method[@name='getEventId' and count(parameter)=0]"
                [Register ("getEventId", "()I", "")]
                get {
					// On the first read the ID is looked up on the DatEvents class and stored, so
					// later reads skip GetMethodID. The Java method is then called non-virtually
					// on this instance's Handle.
					if (id_getEventId == IntPtr.Zero)
						id_getEventId = JNIEnv.GetMethodID (class_ref, "getEventId", "()I");
					return JNIEnv.CallNonvirtualIntMethod  (Handle, class_ref, id_getEventId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;", "")]
			public static unsafe KDatSdk.DatEvents ValueOf (string p0)
			{
				// The Java constant name is required, so "LTE_NETWORK" yields LteNetwork but the
				// managed name "LteNetwork" does not match. The string local reference is deleted
				// in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The static valueOf is invoked with the single string argument, and its
					// result reference is taken over by the wrapper below.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;", __args);
					return global::Java.Lang.Object.GetObject<KDatSdk.DatEvents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvozo.datsdk.kiss']/class[@name='KDatSdk.DatEvents']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;", "")]
			public static KDatSdk.DatEvents[] Values ()
			{
				// Converts the Java array from values() into a managed DatEvents array in
				// declaration order, taking ownership of the array reference.
				return (KDatSdk.DatEvents[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talvozo/datsdk/kiss/KDatSdk$DatEvents;", null).Handle,
				                                              JniHandleOwnership.TransferLocalRef, typeof (KDatSdk.DatEvents));
			}
		}

	}
}
